// Stands in for the Unity engine: vectors and rotations, with System.Numerics doing the math.
using System;
using System.Globalization;
using N = System.Numerics;

namespace UnityEngine {
public struct Vector3 {
	public float x, y, z;
	public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	public static Vector3 forward => new Vector3(0, 0, 1);
	public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);
	public static Vector3 operator *(float f, Vector3 v) => v * f;
	public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
	internal N.Vector3 numerics => new N.Vector3(x, y, z);
	// Rounded first, so that -0.001 prints 0.00.
	public override string ToString() => $"({F(x)}, {F(y)}, {F(z)})";
	static string F(float f) => (MathF.Round(f, 2) + 0f).ToString("0.00", CultureInfo.InvariantCulture);
}

public struct Quaternion {
	/// <summary>
	/// The value is held only in System.Numerics form, with no public x, y, z and w fields as
	/// Unity's Quaternion has.
	/// </summary>
	internal N.Quaternion numerics;
	public static Quaternion identity => new Quaternion { numerics = N.Quaternion.Identity };
	// Z, then X, then Y, in degrees, as the engine turns.
	public static Quaternion Euler(float x, float y, float z) =>
		new Quaternion { numerics = N.Quaternion.CreateFromYawPitchRoll(y * MathF.PI / 180, x * MathF.PI / 180, z * MathF.PI / 180) };
	public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion { numerics = a.numerics * b.numerics };
	public static Vector3 operator *(Quaternion q, Vector3 v) {
		var r = N.Vector3.Transform(v.numerics, q.numerics);
		return new Vector3(r.X, r.Y, r.Z);
	}
}
}
