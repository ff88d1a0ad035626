// Stand-in for the Unity engine's components (audio, physics, rendering): their state is kept,
// what a player would hear is printed, and nothing is rendered or simulated.
namespace UnityEngine {

public class AudioClip : Object {}

public class AudioSource : Behaviour {
	public AudioClip clip;
	public bool loop, mute;
	public float volume = 1, pitch = 1;
	public bool isPlaying { get; private set; }

	public void Play(){
		isPlaying = true;
		if(!mute) Application.Show("plays " + clip.name + (loop ? " (loop)" : ""));
	}
	public static void PlayClipAtPoint(AudioClip clip, Vector3 position){
		Application.Show("plays " + clip.name);
	}
	public void Stop(){
		if(isPlaying && !mute) Application.Show("stops " + clip.name);
		isPlaying = false;
	}
}

public class Rigidbody : Component {}
public class Collider : Component {}
public class Collision {}
public class TextMesh : Component {
	string shown = "";
	public string text {
		get { return shown; }
		set { if(value != shown && !gameObject.loading) Application.Show(name + " shows: " + value); shown = value; }
	}
}

public class TextAsset : Object {
	public string text;
}

public static class Resources {
	/// <summary>Reads Resources/PATH.txt beside the game's assembly.</summary>
	public static Object Load(string path){
		string file = System.IO.Path.Combine(System.AppContext.BaseDirectory, "Resources", path + ".txt");
		return System.IO.File.Exists(file) ? new TextAsset{ text = System.IO.File.ReadAllText(file) } : null;
	}
}
public class ParticleEmitter : Component {}
public class Camera : Behaviour {}
public class CharacterJoint : Component {}
public class HingeJoint : Component {}
public class Renderer : Component {}
public class PhysicMaterial : Object {}
}
