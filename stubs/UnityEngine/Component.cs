// Stand-in for the Unity engine: Component.
namespace UnityEngine {
	public class Component : Object {
		internal GameObject go;

		public GameObject gameObject { get { return go; } }
		public Transform transform { get { return go != null ? go.transform : null; } }
		public string tag { get { return go.tagName; } set { go.setTag(value); } }
		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }

		/// <summary>
		/// T must be a Component here, while Unity's GetComponent&lt;T&gt; also accepts an
		/// interface type.
		/// </summary>
		public T GetComponent<T>() where T : Component { return go.GetComponent<T>(); }
		public T GetComponentInChildren<T>() where T : Component { return go.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive = false) where T : Component { return go.GetComponentsInChildren<T>(includeInactive); }

		internal void destroyComponent() {
			if (this is Transform) return;
			if (this is MonoBehaviour) ((MonoBehaviour)this).die();
			if (go != null) go.components.Remove(this);
			destroyed = true;
		}
	}
}
