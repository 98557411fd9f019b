// Stand-in for the game engine's (UnityEngine) math types: vectors, rotations in degrees, Mathf,
// Random, Color and Rect, as the engine defines them.
using System;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero => new Vector3(0, 0, 0);
		public static Vector3 up => new Vector3(0, 1, 0);
		public static Vector3 down => new Vector3(0, -1, 0);
		public static Vector3 forward => new Vector3(0, 0, 1);
		public float magnitude => (float) Math.Sqrt(Dot(this, this));

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator -(Vector3 a) => new Vector3(-a.x, -a.y, -a.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);
		public static bool operator ==(Vector3 a, Vector3 b) => Dot(a - b, a - b) < 1e-10f;
		public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);
		public override bool Equals(object other) => other is Vector3 v && this == v;
		public override int GetHashCode() => (x, y, z).GetHashCode();

		public static float Distance(Vector3 a, Vector3 b) => (a - b).magnitude;

		public static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;

		public static float Angle(Vector3 from, Vector3 to)
		{
			float length = from.magnitude * to.magnitude;
			return length == 0 ? 0 : (float) Math.Acos(Math.Clamp(Dot(from, to) / length, -1, 1)) * Mathf.Rad2Deg;
		}

		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1})", x, y);
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity => new Quaternion(0, 0, 0, 1);

		// Turns z first, then x, then y, as the engine does.
		public static Quaternion Euler(float x, float y, float z) => Axis(0, 1, 0, y) * Axis(1, 0, 0, x) * Axis(0, 0, 1, z);

		static Quaternion Axis(float ax, float ay, float az, float degrees)
		{
			float half = degrees * Mathf.Deg2Rad / 2, sin = (float) Math.Sin(half);
			return new Quaternion(ax * sin, ay * sin, az * sin, (float) Math.Cos(half));
		}

		/// <summary>
		/// A zero vector gives NaN angles here, whereas Unity logs that the viewing vector is zero
		/// and returns identity.
		/// </summary>
		public static Quaternion LookRotation(Vector3 forward) =>
			Euler((float) Math.Asin(-forward.y / forward.magnitude) * Mathf.Rad2Deg, (float) Math.Atan2(forward.x, forward.z) * Mathf.Rad2Deg, 0);

		public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
			a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
			a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
			a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
			a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			Quaternion r = q * new Quaternion(v.x, v.y, v.z, 0) * new Quaternion(-q.x, -q.y, -q.z, q.w);
			return new Vector3(r.x, r.y, r.z);
		}

		public Vector3 eulerAngles
		{
			get
			{
				Vector3 forward = this * Vector3.forward;
				float right = (this * new Vector3(1, 0, 0)).y, up = (this * Vector3.up).y;
				return new Vector3(Degrees(Math.Asin(Math.Clamp(-forward.y, -1, 1))), Degrees(Math.Atan2(forward.x, forward.z)), Degrees(Math.Atan2(right, up)));
			}
		}

		static float Degrees(double radians)
		{
			float degrees = (float) radians * Mathf.Rad2Deg;
			return degrees < 0 ? degrees + 360 : degrees;
		}
	}

	public static class Mathf
	{
		public const float PI = (float) Math.PI;
		public const float Deg2Rad = PI / 180;
		public const float Rad2Deg = 180 / PI;

		public static float Abs(float f) => Math.Abs(f);

		public static float Round(float f) => (float) Math.Round(f);

		public static int RoundToInt(float f) => (int) Math.Round(f);

		public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0, 1);

		/// <summary>
		/// For a negative t the C# remainder stays negative, so PingPong(-1, 2) gives -1 here,
		/// where Unity gives 1.
		/// </summary>
		public static float PingPong(float t, float length) => length - Math.Abs(t % (length * 2) - length);
	}

	public static class Random
	{
		static System.Random generator = new System.Random();

		public static int Range(int min, int max) => generator.Next(min, max);
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color red => new Color(1, 0, 0, 1);
		public static Color green => new Color(0, 1, 0, 1);
		public static Color white => new Color(1, 1, 1, 1);
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "(x:{0:F1}, y:{1:F1}, width:{2:F1}, height:{3:F1})", x, y, width, height);
	}
}
