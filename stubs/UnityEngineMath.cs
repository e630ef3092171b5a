// Stand-in for Unity's math types (UnityEngine): Vector3, Quaternion, Color, Color32 and Mathf,
// with the real math for the members that the game's scripts call. Unity's left-handed axes:
// x right, y up, z forward; angles in degrees.
using System;

namespace UnityEngine
{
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

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		/// <summary>Approximate, as Unity's: closer than 1e-5 counts as equal.</summary>
		public static bool operator ==(Vector3 a, Vector3 b)
		{
			Vector3 d = a - b;
			return d.x * d.x + d.y * d.y + d.z * d.z < 1e-10f;
		}

		public static bool operator !=(Vector3 a, Vector3 b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return other is Vector3 v && x == v.x && y == v.y && z == v.z;
		}

		public override int GetHashCode()
		{
			return HashCode.Combine(x, y, z);
		}

		public override string ToString()
		{
			// Unity's Vector3.ToString rounds each part to a fixed number of decimals, but this
			// stub writes each float in .NET's default form, so printed positions can differ from
			// Unity's.
			return "(" + x + ", " + y + ", " + z + ")";
		}

		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			Vector3 d = target - current;
			float distance = (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
			if (distance <= maxDistanceDelta || distance == 0)
			{
				return target;
			}
			float step = maxDistanceDelta / distance;
			return new Vector3(current.x + d.x * step, current.y + d.y * step, current.z + d.z * step);
		}
	}

	public struct Quaternion
	{
		readonly float x;
		readonly float y;
		readonly float z;
		readonly float w;

		Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		/// <summary>Approximate, as Unity's: equal when their dot product is within 1e-6 of 1.</summary>
		public static bool operator ==(Quaternion a, Quaternion b)
		{
			return Dot(a, b) > 1 - 1e-6;
		}

		public static bool operator !=(Quaternion a, Quaternion b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return other is Quaternion q && x == q.x && y == q.y && z == q.z && w == q.w;
		}

		public override int GetHashCode()
		{
			return HashCode.Combine(x, y, z, w);
		}

		static double Dot(Quaternion a, Quaternion b)
		{
			return (double)a.x * b.x + (double)a.y * b.y + (double)a.z * b.z + (double)a.w * b.w;
		}

		/// <summary>Rotates z degrees about Z, then x about X, then y about Y.</summary>
		public static Quaternion Euler(float x, float y, float z)
		{
			return Axis(0, 1, 0, y) * Axis(1, 0, 0, x) * Axis(0, 0, 1, z);
		}

		static Quaternion Axis(double ax, double ay, double az, double degrees)
		{
			double half = degrees * Math.PI / 360;
			double s = Math.Sin(half);
			return new Quaternion((float)(ax * s), (float)(ay * s), (float)(az * s), (float)Math.Cos(half));
		}

		/// <summary>Turns +Z to forward with +Y kept up; straight up or down turns about X alone.</summary>
		public static Quaternion LookRotation(Vector3 forward)
		{
			double length = Math.Sqrt((double)forward.x * forward.x + (double)forward.y * forward.y + (double)forward.z * forward.z);
			if (length < 1e-6)
			{
				// A zero forward vector gives identity here without any message, while Unity also
				// logs that the look rotation viewing vector is zero.
				return identity;
			}
			double fx = forward.x / length, fy = forward.y / length, fz = forward.z / length;
			// right = up x forward
			double rx = fz, rz = -fx;
			double rLength = Math.Sqrt(rx * rx + rz * rz);
			if (rLength < 1e-6)
			{
				return Axis(1, 0, 0, fy > 0 ? -90 : 90);
			}
			rx /= rLength;
			rz /= rLength;
			// up = forward x right
			double ux = fy * rz, uy = fz * rx - fx * rz, uz = -fy * rx;
			double m00 = rx, m01 = ux, m02 = fx;
			double m10 = 0, m11 = uy, m12 = fy;
			double m20 = rz, m21 = uz, m22 = fz;
			double trace = m00 + m11 + m22;
			double qx, qy, qz, qw;
			if (trace > 0)
			{
				double s = Math.Sqrt(trace + 1) * 2;
				qw = s / 4; qx = (m21 - m12) / s; qy = (m02 - m20) / s; qz = (m10 - m01) / s;
			}
			else if (m00 > m11 && m00 > m22)
			{
				double s = Math.Sqrt(1 + m00 - m11 - m22) * 2;
				qw = (m21 - m12) / s; qx = s / 4; qy = (m01 + m10) / s; qz = (m02 + m20) / s;
			}
			else if (m11 > m22)
			{
				double s = Math.Sqrt(1 + m11 - m00 - m22) * 2;
				qw = (m02 - m20) / s; qx = (m01 + m10) / s; qy = s / 4; qz = (m12 + m21) / s;
			}
			else
			{
				double s = Math.Sqrt(1 + m22 - m00 - m11) * 2;
				qw = (m10 - m01) / s; qx = (m02 + m20) / s; qy = (m12 + m21) / s; qz = s / 4;
			}
			return new Quaternion((float)qx, (float)qy, (float)qz, (float)qw);
		}

		/// <summary>Spherical interpolation along the shorter arc, t clamped to 0..1.</summary>
		public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
		{
			double k = Math.Clamp(t, 0, 1);
			double dot = Dot(a, b);
			double sign = 1;
			if (dot < 0)
			{
				dot = -dot;
				sign = -1;
			}
			double wa = 1 - k, wb = k;
			if (dot < 0.9995)
			{
				double angle = Math.Acos(dot);
				wa = Math.Sin((1 - k) * angle) / Math.Sin(angle);
				wb = Math.Sin(k * angle) / Math.Sin(angle);
			}
			wb *= sign;
			double qx = wa * a.x + wb * b.x, qy = wa * a.y + wb * b.y, qz = wa * a.z + wb * b.z, qw = wa * a.w + wb * b.w;
			double n = Math.Sqrt(qx * qx + qy * qy + qz * qz + qw * qw);
			return new Quaternion((float)(qx / n), (float)(qy / n), (float)(qz / n), (float)(qw / n));
		}
	}

	public struct Color
	{
		readonly float r;
		readonly float g;
		readonly float b;
		readonly float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		/// <summary>t clamped to 0..1.</summary>
		public static Color Lerp(Color from, Color to, float t)
		{
			t = Math.Clamp(t, 0, 1);
			return new Color(from.r + (to.r - from.r) * t, from.g + (to.g - from.g) * t, from.b + (to.b - from.b) * t, from.a + (to.a - from.a) * t);
		}

		public static implicit operator Color(Color32 c)
		{
			return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
		}
	}

	public struct Color32
	{
		internal readonly byte r;
		internal readonly byte g;
		internal readonly byte b;
		internal readonly byte a;

		public Color32(byte r, byte g, byte b, byte a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public static class Mathf
	{
		/// <summary>Goes from 0 up to length and back down as t grows.</summary>
		public static float PingPong(float t, float length)
		{
			float doubled = length * 2;
			float inCycle = t - (float)Math.Floor(t / doubled) * doubled;
			return length - Math.Abs(inCycle - length);
		}
	}
}
