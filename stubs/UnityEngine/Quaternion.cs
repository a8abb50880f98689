// Stand-in for the Unity engine: Quaternion (Unity's Z, X, Y Euler order, degrees).
using System;

namespace UnityEngine {
	public struct Quaternion {
		internal float x, y, z, w;
		internal Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }
		const float rad = (float)(Math.PI / 180);

		public static Quaternion Euler(float x, float y, float z) {
			Quaternion qx = new Quaternion((float)Math.Sin(x * rad / 2), 0, 0, (float)Math.Cos(x * rad / 2));
			Quaternion qy = new Quaternion(0, (float)Math.Sin(y * rad / 2), 0, (float)Math.Cos(y * rad / 2));
			Quaternion qz = new Quaternion(0, 0, (float)Math.Sin(z * rad / 2), (float)Math.Cos(z * rad / 2));
			return qy * qx * qz;
		}
		public static Quaternion Euler(Vector3 euler) { return Euler(euler.x, euler.y, euler.z); }

		public Vector3 eulerAngles {
			get {
				double m10 = 2 * (x * y + w * z), m11 = 1 - 2 * (x * x + z * z), c = Math.Sqrt(m10 * m10 + m11 * m11);
				double ex = Math.Atan2(-2 * (y * z - w * x), c), ey, ez = 0;
				if (c > 1e-6) {
					ey = Math.Atan2(2 * (x * z + w * y), 1 - 2 * (x * x + y * y));
					ez = Math.Atan2(m10, m11);
				} else
					ey = Math.Atan2(-2 * (x * z - w * y), 1 - 2 * (y * y + z * z));
				return new Vector3(deg(ex), deg(ey), deg(ez));
			}
		}
		static float deg(double r) { float d = (float)(r * 180 / Math.PI) % 360; return d < 0 ? d + 360 : d; }

		public static Quaternion Inverse(Quaternion q) {
			float n = q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w;
			return new Quaternion(-q.x / n, -q.y / n, -q.z / n, q.w / n);
		}

		public static Quaternion LookRotation(Vector3 forward) { return LookRotation(forward, Vector3.up); }
		public static Quaternion LookRotation(Vector3 forward, Vector3 upwards) {
			// A zero vector gives the identity silently here; Unity also logs that the look
			// rotation vector is zero.
			if (forward.magnitude < 1e-6f)
				return identity;
			Vector3 f = forward / forward.magnitude, r = Vector3.cross(upwards, f);
			if (r.magnitude < 1e-6f)
				r = Vector3.cross(Math.Abs(f.x) < 0.9f ? new Vector3(1, 0, 0) : new Vector3(0, 0, 1), f);
			r = r / r.magnitude;
			Vector3 u = Vector3.cross(f, r);
			float m00 = r.x, m01 = u.x, m02 = f.x, m10 = r.y, m11 = u.y, m12 = f.y, m20 = r.z, m21 = u.z, m22 = f.z, s;
			if (m00 + m11 + m22 > 0) {
				s = (float)Math.Sqrt(1 + m00 + m11 + m22) * 2;
				return new Quaternion((m21 - m12) / s, (m02 - m20) / s, (m10 - m01) / s, s / 4);
			}
			if (m00 > m11 && m00 > m22) {
				s = (float)Math.Sqrt(1 + m00 - m11 - m22) * 2;
				return new Quaternion(s / 4, (m01 + m10) / s, (m02 + m20) / s, (m21 - m12) / s);
			}
			if (m11 > m22) {
				s = (float)Math.Sqrt(1 + m11 - m00 - m22) * 2;
				return new Quaternion((m01 + m10) / s, s / 4, (m12 + m21) / s, (m02 - m20) / s);
			}
			s = (float)Math.Sqrt(1 + m22 - m00 - m11) * 2;
			return new Quaternion((m02 + m20) / s, (m12 + m21) / s, s / 4, (m10 - m01) / s);
		}

		public static Quaternion Slerp(Quaternion from, Quaternion to, float t) { return slerp(from, to, Math.Clamp(t, 0f, 1f)); }
		static Quaternion slerp(Quaternion a, Quaternion b, float t) {
			float d = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
			if (d < 0) {
				d = -d;
				b = new Quaternion(-b.x, -b.y, -b.z, -b.w);
			}
			float ka = 1 - t, kb = t;
			if (d < 0.9995f) {
				double th = Math.Acos(d), sn = Math.Sin(th);
				ka = (float)(Math.Sin((1 - t) * th) / sn);
				kb = (float)(Math.Sin(t * th) / sn);
			}
			Quaternion q = new Quaternion(ka * a.x + kb * b.x, ka * a.y + kb * b.y, ka * a.z + kb * b.z, ka * a.w + kb * b.w);
			float n = (float)Math.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
			return new Quaternion(q.x / n, q.y / n, q.z / n, q.w / n);
		}

		public static Quaternion RotateTowards(Quaternion from, Quaternion to, float maxDegreesDelta) {
			float d = Math.Min(Math.Abs(from.x * to.x + from.y * to.y + from.z * to.z + from.w * to.w), 1f);
			float angle = (float)Math.Acos(d) * 2 / rad;
			return angle == 0 ? to : slerp(from, to, Math.Min(1f, maxDegreesDelta / angle));
		}

		public static Quaternion operator *(Quaternion a, Quaternion b) {
			return new Quaternion(a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y, a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w, a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}
		public static Vector3 operator *(Quaternion q, Vector3 v) {
			Vector3 u = new Vector3(q.x, q.y, q.z), t = Vector3.cross(u, v) * 2;
			return v + t * q.w + Vector3.cross(u, t);
		}
	}
}
