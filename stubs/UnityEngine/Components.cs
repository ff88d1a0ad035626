// Stand-in for the Unity engine's math and components: the math is real, forces change velocities,
// nothing is rendered or simulated, and what a player would see or hear is printed.
using System;
using System.IO;
using System.Linq;

namespace UnityEngine {

public struct Vector3 {
	public float x, y, z;
	public Vector3(float x, float y, float z){ this.x = x; this.y = y; this.z = z; }
	public static readonly Vector3 zero = new Vector3(0, 0, 0), one = new Vector3(1, 1, 1), up = new Vector3(0, 1, 0), down = new Vector3(0, -1, 0), forward = new Vector3(0, 0, 1);
	public float this[int i] => i == 0 ? x : i == 1 ? y : z;
	public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);
	public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
	public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
}

public struct Quaternion {
	public float x, y, z, w;
	public static readonly Quaternion identity = new Quaternion{ w = 1 };
	// The turn about z only.
	public Vector3 eulerAngles => new Vector3(0, 0, (Mathf.Atan2(z, w) * 2 * Mathf.Rad2Deg + 360) % 360);
	public static Quaternion AngleAxis(float degrees, Vector3 axis){
		float s = (float)Math.Sin(degrees * Mathf.Deg2Rad / 2);
		return new Quaternion{ x = axis.x * s, y = axis.y * s, z = axis.z * s, w = (float)Math.Cos(degrees * Mathf.Deg2Rad / 2) };
	}
}

public static class Mathf {
	public const float Deg2Rad = (float)Math.PI / 180, Rad2Deg = 1 / Deg2Rad;
	public static float Atan2(float y, float x) => (float)Math.Atan2(y, x);
	/// <summary>
	/// A difference of exactly 180 gives -180 here, while Unity's DeltaAngle gives 180.
	/// </summary>
	public static float DeltaAngle(float current, float target) => ((target - current) % 360 + 540) % 360 - 180;
	/// <summary>
	/// A negative step makes Math.Clamp throw here, while Unity's MoveTowards then moves away from
	/// the target.
	/// </summary>
	public static float MoveTowards(float from, float to, float step) => from + Math.Clamp(to - from, -step, step);
}

public static class Random {
	static System.Random random = new System.Random();
	public static int Range(int min, int max) => random.Next(min, max);
}

public struct Ray {
	public Vector3 origin, direction;
}

public struct RaycastHit {
	public Collider collider;
	public Vector3 point;
}

public static class Physics {
	public static bool Raycast(Ray ray, out RaycastHit hit, float distance, int layerMask){
		hit = new RaycastHit();
		foreach(Collider c in GameObject.all.Where(g => g.active && (layerMask & 1 << g.layer) != 0).SelectMany(g => g.components.OfType<Collider>())){
			float near = 0, far = distance;
			for(int i = 0; i < 3; i++){
				float low = c.transform.position[i] - c.size[i] / 2 - ray.origin[i], high = low + c.size[i], d = ray.direction[i];
				near = Math.Max(near, d == 0 ? (low > 0 || high < 0 ? float.PositiveInfinity : 0) : Math.Min(low / d, high / d));
				far = Math.Min(far, d == 0 ? far : Math.Max(low / d, high / d));
			}
			if(near > far) continue;
			distance = near;
			hit.collider = c;
			hit.point = ray.origin + ray.direction * near;
		}
		return hit.collider != null;
	}
}

public class Rigidbody : Component {
	public Vector3 velocity, angularVelocity, inertiaTensor;
	/// <summary>
	/// Mass is ignored here, as if it were 1, while Unity's default force mode divides the velocity
	/// change by mass.
	/// </summary>
	public void AddForce(Vector3 force) => velocity = velocity + force * Time.fixedDeltaTime;
	public void AddTorque(Vector3 torque) => angularVelocity = angularVelocity + torque * Time.fixedDeltaTime;
	public void Sleep() => velocity = angularVelocity = Vector3.zero;
}

// A box of size about its object's position.
public class Collider : Component {
	public Vector3 size = Vector3.one;
}

public class Collision {
	public Vector3 relativeVelocity;
	public Collider collider;
	public GameObject gameObject => collider.gameObject;
}

public class CharacterJoint : Component {}
public class HingeJoint : Component {
	public Rigidbody connectedBody;
}

public class Camera : Behaviour {
	/// <summary>
	/// Returns the first Camera found, unlike Unity, which gives the enabled camera tagged
	/// MainCamera.
	/// </summary>
	public static Camera main => (Camera)FindObjectOfType(typeof(Camera));
	// Looks along z, one world unit a pixel from the screen's middle.
	public Ray ScreenPointToRay(Vector3 position) => new Ray{ origin = position - WorldToScreenPoint(Vector3.zero), direction = Vector3.forward };
	public Vector3 WorldToScreenPoint(Vector3 position) => position - transform.position + new Vector3(Screen.width / 2, Screen.height / 2, 0);
}

public static class Screen {
	public static int width = 480, height = 320;
}

public class AudioClip : Object {}

public class AudioSource : Behaviour {
	public AudioClip clip;
	public bool loop, mute, isPlaying;
	/// <summary>
	/// Starts at 0 here, while Unity's AudioSource volume defaults to 1.
	/// </summary>
	public float volume;
	public float pitch { get; set { if(Math.Round(value, 1) != Math.Round(field, 1)) Application.Show(clip.name + " at pitch " + Math.Round(value, 1)); field = value; } } = 1;
	public void Play(){
		isPlaying = true;
		if(!mute) Application.Show("plays " + clip.name + (loop ? " (loop)" : ""));
	}
	public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Application.Show("plays " + clip.name);
	public void Stop(){
		if(isPlaying && !mute) Application.Show("stops " + clip.name);
		isPlaying = false;
	}
}

public class ParticleEmitter : Component {
	public bool emit { get; set { if(value != field) Application.Show(name + (value ? " emits" : " stops emitting")); field = value; } }
}

public class Animation : Component {
	public void Play(string clip = "default") => Application.Show(name + " plays animation " + clip);
	public void PlayQueued(string clip) => Application.Show(name + " then plays animation " + clip);
}

public class Renderer : Component {}
public class PhysicMaterial : Object {}

public class TextMesh : Component {
	public string text { get; set { if(value != field && gameObject.active) Application.Show(name + " shows: " + value); field = value; } } = "";
}

public class TextAsset : Object {
	public string text;
}

public static class Resources {
	public static Object Load(string path){
		string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
		return File.Exists(file) ? new TextAsset{ text = File.ReadAllText(file) } : null;
	}
}
}
