using UnityEngine;
using System.Collections.Generic;

public static class Strings {

	/// <summary>
	/// Starts null. The Dictionary indexer throws for a missing key, while TryGetValue does not.
	/// </summary>
	private static Dictionary<string, string> localized;
}
