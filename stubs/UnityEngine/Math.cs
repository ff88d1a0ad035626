// Stand-in for the Unity engine's math types (Vector3, Quaternion, Mathf), computed for real.
using System;

namespace UnityEngine {

public struct Vector3 {
	public float x, y, z;
	public Vector3(float x, float y, float z){ this.x = x; this.y = y; this.z = z; }
	public static readonly Vector3 zero = new Vector3(0, 0, 0), up = new Vector3(0, 1, 0);
	public static Vector3 operator +(Vector3 a, Vector3 b){ return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
	public static Vector3 operator -(Vector3 a, Vector3 b){ return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
	public static Vector3 operator *(Vector3 a, float d){ return new Vector3(a.x * d, a.y * d, a.z * d); }
	public override string ToString(){ return "(" + x + ", " + y + ", " + z + ")"; }
}

public struct Quaternion {
	public float x, y, z, w;
	public Quaternion(float x, float y, float z, float w){ this.x = x; this.y = y; this.z = z; this.w = w; }
	public static readonly Quaternion identity = new Quaternion(0, 0, 0, 1);
}

public static class Mathf {
}
}
