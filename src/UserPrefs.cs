using UnityEngine;

public static class UserPrefs {

	/// <summary>
	/// These have the same text as Const.Effects, Const.Music and Const.Control.
	/// </summary>
	private const string effects = "Effects";
	private const string music = "Music";
	private const string buttons  = "Control";
	
	/// <summary>
	/// These are write-only, since C# rejects reading a property that has no get accessor.
	/// </summary>
	public static bool Effects{
		set{
			PlayerPrefs.SetInt(effects, value ? 1 : 0);
			global::Effects.NeedUpdate();
		}
	}
	public static bool MusicEnabled{
		set{
			PlayerPrefs.SetInt(music, value ? 1 : 0);
			Music.NeedUpdate();
		}
	}
	public static bool OpenFeintEnabled{
		set{
			PlayerPrefs.SetInt("OpenFeint", value ? 1 : 0);
		}
	}
	public static bool Buttons{
		set{
			PlayerPrefs.SetInt(buttons, value ? 1 : 0);
		}
	}
}
