using UnityEngine;

public static class UserPrefs {

	/// <summary>
	/// These have the same text as Const.Effects and Const.Music.
	/// </summary>
	private const string effects = "Effects";
	private const string music = "Music";
	private const string buttons  = "Buttons";
	
	/// <summary>
	/// These are write-only, since C# rejects reading a property that has no get accessor.
	/// </summary>
	public static bool Effects{
		set{
		}
	}
	public static bool MusicEnabled{
		set{
		}
	}
	public static bool OpenFeintEnabled{
		set{
		}
	}
	public static bool Buttons{
		set{
		}
	}
}
