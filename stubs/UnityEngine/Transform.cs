// Stand-in for the Unity engine: Transform (the hierarchy, local and world placement).
using System.Collections.Generic;

namespace UnityEngine {
	public class Transform : Component {
		internal Vector3 localPositionField;
		internal Quaternion localRotationField = Quaternion.identity;
		internal Vector3 localScaleField = Vector3.one;
		internal Transform parentField;
		internal readonly List<Transform> children = new List<Transform>();

		internal Transform() { }

		public Vector3 localPosition { get { return localPositionField; } set { localPositionField = value; } }
		public Quaternion localRotation { get { return localRotationField; } set { localRotationField = value; } }
		public Vector3 localScale { get { return localScaleField; } set { localScaleField = value; } }
		public Vector3 localEulerAngles { get { return localRotationField.eulerAngles; } set { localRotationField = Quaternion.Euler(value); } }

		public Vector3 position {
			get { return parentField == null ? localPositionField : parentField.point(localPositionField); }
			set { localPositionField = parentField == null ? value : parentField.InverseTransformPoint(value); }
		}

		public Quaternion rotation {
			get { return parentField == null ? localRotationField : parentField.rotation * localRotationField; }
			set { localRotationField = parentField == null ? value : Quaternion.Inverse(parentField.rotation) * value; }
		}

		/// <summary>
		/// This property is private in this stub, whereas Unity's Transform exposes lossyScale
		/// publicly. Here it is the component-wise product of the local scales up the parent chain,
		/// with rotation not taken into account.
		/// </summary>
		Vector3 lossyScale { get { return parentField == null ? localScaleField : scale(parentField.lossyScale, localScaleField); } }

		public Vector3 forward { get { return rotation * new Vector3(0, 0, 1); } }
		public Vector3 right { get { return rotation * new Vector3(1, 0, 0); } }
		public Vector3 up { get { return rotation * new Vector3(0, 1, 0); } }

		// As in Unity, the world placement stays and the local one changes; activity follows the new parent.
		public Transform parent {
			get { return parentField; }
			set {
				for (Transform p = value; p != null; p = p.parentField)
					if (p == this) return;
				Vector3 pos = position, sc = lossyScale;
				Quaternion rot = rotation;
				bool was = gameObject.live;
				if (parentField != null) parentField.children.Remove(this);
				parentField = null;
				if (value != null) attachTo(value);
				position = pos;
				rotation = rot;
				Vector3 ps = value == null ? Vector3.one : value.lossyScale;
				localScaleField = new Vector3(sc.x / ps.x, sc.y / ps.y, sc.z / ps.z);
				if (was != gameObject.live) gameObject.activate(!was);
			}
		}

		internal void attachTo(Transform p) {
			parentField = p;
			p.children.Add(this);
		}

		public int childCount { get { return children.Count; } }

		public Transform GetChild(int index) { return children[index]; }

		public Transform Find(string name) {
			Transform t = this;
			foreach (string part in name.Split('/')) {
				Transform next = null;
				foreach (Transform c in t.children)
					if (c.name == part) { next = c; break; }
				if (next == null) return null;
				t = next;
			}
			return t;
		}

		public Transform FindChild(string name) { return Find(name); }

		public void Rotate(Vector3 eulerAngles) { localRotationField = localRotationField * Quaternion.Euler(eulerAngles); }

		public void LookAt(Transform target, Vector3 worldUp) { rotation = Quaternion.LookRotation(target.position - position, worldUp); }

		public Vector3 TransformDirection(Vector3 direction) { return rotation * direction; }

		public Vector3 InverseTransformPoint(Vector3 position) {
			if (parentField != null) position = parentField.InverseTransformPoint(position);
			Vector3 p = Quaternion.Inverse(localRotationField) * (position - localPositionField);
			return new Vector3(p.x / localScaleField.x, p.y / localScaleField.y, p.z / localScaleField.z);
		}

		Vector3 point(Vector3 p) {
			p = localPositionField + localRotationField * scale(localScaleField, p);
			return parentField == null ? p : parentField.point(p);
		}

		static Vector3 scale(Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z); }
	}
}
