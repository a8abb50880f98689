// Stand-in for the Unity engine: Object.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine {
	public class Object {
		internal bool destroyed;
		string objectName;

		public string name {
			get { Component c = this as Component; return c != null && (object)c.gameObject != null ? c.gameObject.name : objectName; }
			set { Component c = this as Component; if (c != null && (object)c.gameObject != null) c.gameObject.name = value; else objectName = value; }
		}

		static bool alive(Object o) { return (object)o != null && !o.destroyed; }

		public static implicit operator bool(Object exists) { return alive(exists); }

		public static bool operator ==(Object x, Object y) {
			if ((object)x == null) return !alive(y);
			if ((object)y == null) return !alive(x);
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y) { return !(x == y); }

		public static void Destroy(Object obj) {
			if (alive(obj)) EngineLoop.pendingDestroy.Add(obj);
		}

		/// <summary>
		/// A loaded asset is destroyed here like a scene object, whereas Unity refuses to destroy
		/// an asset unless its second argument allows it.
		/// </summary>
		public static void DestroyImmediate(Object obj) {
			if (!alive(obj)) return;
			GameObject go = obj as GameObject;
			if (go != null) go.destroyTree();
			else if (obj is Component) ((Component)obj).destroyComponent();
			else obj.destroyed = true;
		}

		// No level is ever unloaded in the stand-in, so every object already outlives level loads.
		public static void DontDestroyOnLoad(Object target) { }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			return instantiate(original, true, position, rotation);
		}

		public static Object Instantiate(Object original) {
			return instantiate(original, false, Vector3.zero, Quaternion.identity);
		}

		// Copies the tree first, then its components' fields (references inside the tree go to the copy), then wakes it.
		static Object instantiate(Object original, bool place, Vector3 position, Quaternion rotation) {
			Component c = original as Component;
			GameObject source = c != null ? c.gameObject : (GameObject)original;
			Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			GameObject root = cloneTree(source, null, map);
			root.name = source.name + "(Clone)";
			if (place) {
				root.transform.localPositionField = position;
				root.transform.localRotationField = rotation;
			}
			foreach (KeyValuePair<object, object> p in new List<KeyValuePair<object, object>>(map))
				if (p.Key is Component && !(p.Key is Transform)) copyComponent((Component)p.Key, (Component)p.Value, map);
			foreach (KeyValuePair<object, object> p in map)
				if (p.Value is GameObject) { ((GameObject)p.Value).asset = false; EngineLoop.objects.Add((GameObject)p.Value); }
			if (root.live) root.activate(true);
			return (Object)map[original];
		}

		static GameObject cloneTree(GameObject g, Transform parent, Dictionary<object, object> map) {
			GameObject n = new GameObject(g.name, true);
			map[g] = n;
			n.activeSelfField = g.activeSelfField;
			n.layer = g.layer;
			n.tagName = g.tagName;
			Transform s = g.transform, t = n.transform;
			map[s] = t;
			t.localPositionField = s.localPositionField;
			t.localRotationField = s.localRotationField;
			t.localScaleField = s.localScaleField;
			if (parent != null) t.attachTo(parent);
			foreach (Component c in g.components)
				if (!(c is Transform)) map[c] = n.attach(c.GetType());
			foreach (Transform child in s.children) cloneTree(child.gameObject, t, map);
			return n;
		}

		// Unity copies a script's serialized (public) fields and an engine component's whole state.
		static void copyComponent(Component s, Component d, Dictionary<object, object> map) {
			bool all = s.GetType().Assembly == typeof(Object).Assembly && !(s is MonoBehaviour);
			if (s is Behaviour) ((Behaviour)d).enabledField = ((Behaviour)s).enabledField;
			copyFields(s, d, map, all);
		}

		static void copyFields(object s, object d, Dictionary<object, object> map, bool all) {
			for (Type t = s.GetType(); t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					// Only a script's public fields are copied, whereas Unity also copies private
					// fields marked SerializeField.
					if (!all && (!f.IsPublic || f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute)))) continue;
					object v;
					if (copyValue(f.GetValue(s), map, all, out v)) f.SetValue(d, v);
				}
		}

		static bool copyValue(object v, Dictionary<object, object> map, bool all, out object r) {
			r = v;
			// A null field stays null in the copy, whereas Unity's serializer gives a null
			// serializable class field a new instance.
			if (v == null || v is string || v.GetType().IsValueType || v is Delegate && all) return true;
			object known;
			if (map.TryGetValue(v, out known)) { r = known; return true; }
			if (v is Object) return true;
			Type vt = v.GetType();
			if (v is Array) {
				Array a = (Array)v, n = Array.CreateInstance(vt.GetElementType(), a.Length);
				for (int i = 0; i < a.Length; i++)
					if (copyValue(a.GetValue(i), map, all, out known)) n.SetValue(known, i);
				r = n;
				return true;
			}
			bool list = vt.IsGenericType && vt.GetGenericTypeDefinition() == typeof(List<>);
			if (!all && !list && (!vt.IsDefined(typeof(SerializableAttribute), false) || vt.IsGenericType || vt == typeof(object) || v is Delegate)) return false;
			if (v is IList || v is IDictionary) {
				object n = Activator.CreateInstance(vt);
				if (v is IList)
					foreach (object e in (IList)v) { copyValue(e, map, all, out known); ((IList)n).Add(known); } else
					foreach (DictionaryEntry e in (IDictionary)v) { copyValue(e.Value, map, all, out known); ((IDictionary)n)[e.Key] = known; }
				r = n;
				return true;
			}
			r = !all && vt.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes) != null
				? Activator.CreateInstance(vt, true) : RuntimeHelpers.GetUninitializedObject(vt);
			// Recording the copy keeps an instance that two fields share shared in the clone;
			// without SerializeReference, Unity gives each field its own copy.
			map[v] = r;
			copyFields(v, r, map, all);
			return true;
		}
	}
}
