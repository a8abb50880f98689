// Stand-in for the Unity engine: GameObject.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		internal bool asset;
		internal bool activeSelfField = true;
		internal string tagName = "Untagged";
		readonly Transform t;

		public GameObject(string name) : this(name, false) { }

		// An asset (a loaded prefab) is no part of the scene: it gets no messages until it is instantiated.
		internal GameObject(string name, bool asset) {
			this.name = name;
			this.asset = asset;
			t = (Transform)attach(typeof(Transform));
			if (!asset) EngineLoop.objects.Add(this);
		}

		public Transform transform { get { return t; } }
		public GameObject gameObject { get { return this; } }
		/// <summary>
		/// Any int is kept here, whereas Unity accepts only layers 0 to 31 and logs an error for
		/// any other value.
		/// </summary>
		public int layer { get; set; }
		public bool activeSelf { get { return activeSelfField; } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }

		internal bool activeInHierarchy { get { return activeSelfField && (t.parent == null || t.parent.gameObject.activeInHierarchy); } }
		internal bool live { get { return !asset && !destroyed && activeInHierarchy; } }

		public void SetActive(bool value) {
			if (value == activeSelfField) return;
			bool was = live;
			activeSelfField = value;
			if (was != live) activate(live);
		}

		// Runs the messages of a subtree whose activity in the hierarchy has just changed.
		internal void activate(bool on) {
			foreach (Component c in components.ToArray()) {
				MonoBehaviour m = c as MonoBehaviour;
				if (m == null) continue;
				if (on) m.wake();
				else m.deactivate();
			}
			foreach (Transform child in t.children.ToArray())
				if (child.gameObject.activeSelfField) child.gameObject.activate(on);
		}

		internal void setTag(string value) {
			if (!LayerMask.hasTag(value)) throw new ArgumentException("Tag: " + value + " is not defined.");
			tagName = value;
		}

		/// <summary>
		/// Only each object's own name is compared, so a name with slashes matches only an object
		/// that bears it; Unity reads slashes as a path through the hierarchy.
		/// </summary>
		public static GameObject Find(string name) {
			foreach (GameObject g in EngineLoop.objects)
				if (g.name == name && g.activeInHierarchy) return g;
			return null;
		}

		public T GetComponent<T>() where T : Component {
			foreach (Component c in components)
				if (c is T) return (T)c;
			return null;
		}

		public T GetComponentInChildren<T>() where T : Component {
			if (!activeInHierarchy) return null;
			T found = GetComponent<T>();
			for (int i = 0; found == null && i < t.children.Count; i++) found = t.children[i].gameObject.GetComponentInChildren<T>();
			return found;
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive = false) where T : Component {
			List<T> found = new List<T>();
			collect(found, includeInactive);
			return found.ToArray();
		}

		void collect<T>(List<T> found, bool includeInactive) where T : Component {
			if (!includeInactive && !activeInHierarchy) return;
			foreach (Component c in components)
				if (c is T) found.Add((T)c);
			foreach (Transform child in t.children) child.gameObject.collect(found, includeInactive);
		}

		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType) {
			Component c = attach(componentType);
			if (c is MonoBehaviour && live) ((MonoBehaviour)c).wake();
			return c;
		}

		internal Component attach(Type type) {
			Component c = (Component)Activator.CreateInstance(type, true);
			c.go = this;
			components.Add(c);
			return c;
		}

		internal void destroyTree() {
			foreach (Transform child in t.children.ToArray()) child.gameObject.destroyTree();
			// As in Unity, every script is disabled before any component goes.
			foreach (Component c in components.ToArray()) if (c is MonoBehaviour) ((MonoBehaviour)c).deactivate();
			foreach (Component c in components.ToArray()) c.destroyComponent();
			t.destroyed = true;
			destroyed = true;
			if (t.parent != null) t.parent.children.Remove(t);
			t.parentField = null;
			EngineLoop.objects.Remove(this);
		}
	}
}
