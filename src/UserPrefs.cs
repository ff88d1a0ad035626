/*
 * Provides write-only setters that store settings in PlayerPrefs as 1 or 0 under the shared keys.
 * The effects and music setters also flag their players to reread the value, while the controls
 * choice takes effect the next time a level's Controller starts.
 */
using UnityEngine;

public static class UserPrefs {

	private const string effects = Const.Effects;
	private const string music = Const.Music;
	private const string buttons = Const.Control;
	
	public static bool Effects{
		set{
			PlayerPrefs.SetInt(effects, value ? 1 : 0);
			// global:: reaches the Effects class, which the name of this property hides.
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
