// Stand-in for the Unity engine's value types: vectors, rotations in Unity's order (z, then x,
// then y), the gizmo matrix, colours and screen rectangles, with the members that are called.
using System;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 one { get { return new Vector3(1, 1, 1); } }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

		public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			return a + (b - a) * Math.Clamp(t, 0f, 1f);
		}

		public static Vector3 Scale(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
		}

		public static float Distance(Vector3 a, Vector3 b)
		{
			Vector3 d = a - b;
			return (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	public struct Quaternion
	{
		public float x;
		public float y;
		public float z;
		public float w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

		public static Quaternion Euler(float x, float y, float z)
		{
			return Axis(0, 1, 0, y) * Axis(1, 0, 0, x) * Axis(0, 0, 1, z);
		}

		private static Quaternion Axis(float ax, float ay, float az, float degrees)
		{
			float sin = (float)Math.Sin(degrees * Math.PI / 360);
			return new Quaternion(ax * sin, ay * sin, az * sin, (float)Math.Cos(degrees * Math.PI / 360));
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			Vector3 t = new Vector3(q.y * v.z - q.z * v.y, q.z * v.x - q.x * v.z, q.x * v.y - q.y * v.x) * 2;
			return v + t * q.w + new Vector3(q.y * t.z - q.z * t.y, q.z * t.x - q.x * t.z, q.x * t.y - q.y * t.x);
		}

		// Componentwise along the shorter way, then normalised; t is clamped to 0..1.
		public static Quaternion Lerp(Quaternion a, Quaternion b, float t)
		{
			t = Math.Clamp(t, 0f, 1f);
			float sign = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w < 0 ? -1 : 1;
			Quaternion q = new Quaternion(a.x + (sign * b.x - a.x) * t, a.y + (sign * b.y - a.y) * t, a.z + (sign * b.z - a.z) * t, a.w + (sign * b.w - a.w) * t);
			float length = (float)Math.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
			return new Quaternion(q.x / length, q.y / length, q.z / length, q.w / length);
		}

		// Turns z-forward along the direction with y up; a zero direction gives identity.
		public static Quaternion LookRotation(Vector3 forward)
		{
			double length = Math.Sqrt(forward.x * forward.x + forward.y * forward.y + forward.z * forward.z);
			// Unity also logs a message that the viewing vector is zero; nothing is logged here.
			if (length == 0)
				return identity;
			return Euler(Degrees(-Math.Asin(forward.y / length)), Degrees(Math.Atan2(forward.x, forward.z)), 0);
		}

		public Vector3 eulerAngles
		{
			get
			{
				double sinX = Math.Clamp(-2.0 * (y * z - w * x), -1, 1);
				return new Vector3(Degrees(Math.Asin(sinX)), Degrees(Math.Atan2(2.0 * (x * z + w * y), 1 - 2.0 * (x * x + y * y))), Degrees(Math.Atan2(2.0 * (x * y + w * z), 1 - 2.0 * (x * x + z * z))));
			}
		}

		private static float Degrees(double radians)
		{
			return (float)((radians * 180 / Math.PI + 360) % 360);
		}
	}

	// Carries a point and a size through a translation, rotation and scale.
	public struct Matrix4x4
	{
		/// <summary>
		/// Keeps the three parts apart instead of sixteen entries, and lossyScale is a settable
		/// field, where Unity's Matrix4x4 derives it, read-only, from the entries.
		/// </summary>
		private Vector3 translation;
		private Quaternion rotation;
		public Vector3 lossyScale;

		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			return new Matrix4x4 { translation = pos, rotation = q, lossyScale = s };
		}

		public Vector3 MultiplyPoint(Vector3 point)
		{
			return translation + rotation * Vector3.Scale(lossyScale, point);
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white { get { return new Color(1, 1, 1, 1); } }

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
		}
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector3 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "(x:{0:F2}, y:{1:F2}, width:{2:F2}, height:{3:F2})", x, y, width, height);
		}
	}
}
