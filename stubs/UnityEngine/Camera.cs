// Stand-in for the Unity engine: Camera, a perspective projection onto the whole Screen (nothing is drawn).
using System;

namespace UnityEngine {
	public sealed class Camera : Behaviour {
		public float fieldOfView { get; set; } = 60;

		// Pixels from the bottom-left corner; z is the distance in front of the camera.
		public Vector3 WorldToScreenPoint(Vector3 position) {
			Vector3 p = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float w = Screen.width, h = Screen.height, d = p.z * (float)Math.Tan(fieldOfView * Math.PI / 360);
			return new Vector3((p.x * h / (d * w) + 1) * w / 2, (p.y / d + 1) * h / 2, p.z);
		}
	}
}
