using UnityEngine;

public static class Const {

	public const int Rider = 8;
	public const int Bike = 9;
	public const int Land = 10;

	public const string Effects = "Effects";
	public const string Music = "Music";
	public const string Control = "Control";
	
	public const int Gui = 30;
	/// <summary>
	/// 1 &lt;&lt; 30 = 1073741824, so this must stay in step with Gui.
	/// </summary>
	public const int GuiMask = (1 << 30);
	/// <summary>
	/// This is the bit for index 10, since 1 &lt;&lt; 10 = 1024, so it must stay in step with Land.
	/// </summary>
	public const int LandMask = (1 << 10);
}
