// Stand-in for the Unity engine: Resources, read from Resources/ under EngineLoop.dataPath (a .json file is a prefab in the plain view format).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine {
	public sealed class Resources {
		static readonly string[] extensions = { ".json", ".txt", ".bytes", ".xml", ".mat", ".wav", ".ogg", ".mp3" };
		static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();
		static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

		public static Object Load(string path) {
			foreach (string ext in extensions) {
				string file = Path.Combine(EngineLoop.dataPath, "Resources", path + ext);
				Object asset;
				if (!cache.TryGetValue(file, out asset)) {
					if (!File.Exists(file)) continue;
					cache[file] = asset = read(file, ext);
				}
				return asset;
			}
			return null;
		}

		internal static void clear() { cache.Clear(); }

		// An empty file is a blank placeholder of its type.
		static Object read(string file, string ext) {
			byte[] bytes = File.ReadAllBytes(file);
			Object asset;
			// A .mat file gives a material with no properties and a sound file an empty AudioClip,
			// whereas Unity loads what such files hold.
			if (ext == ".json") asset = bytes.Length == 0 ? new GameObject(null, true) : readView(JsonDocument.Parse(bytes).RootElement);
			else if (ext == ".mat") asset = new Material();
			else if (ext == ".wav" || ext == ".ogg" || ext == ".mp3") asset = new AudioClip();
			else asset = new TextAsset(bytes);
			// A prefab keeps the name its view gives, whereas in Unity a prefab's root always
			// bears its file's name.
			if (asset.name == null) asset.name = Path.GetFileNameWithoutExtension(file);
			return asset;
		}

		// Builds the whole tree first, then sets the components' fields, so paths can point anywhere in it.
		static GameObject readView(JsonElement view) {
			List<KeyValuePair<Component, JsonElement>> fields = new List<KeyValuePair<Component, JsonElement>>();
			GameObject root = readObject(view, null, fields);
			foreach (KeyValuePair<Component, JsonElement> c in fields)
				foreach (JsonProperty p in c.Value.EnumerateObject())
					if (p.Name != "type") setMember(c.Key, p.Name, p.Value, root, c.Value);
			return root;
		}

		static GameObject readObject(JsonElement e, Transform parent, List<KeyValuePair<Component, JsonElement>> fields) {
			JsonElement v;
			GameObject go = new GameObject(e.TryGetProperty("name", out v) ? v.GetString() : null, true);
			if (e.TryGetProperty("active", out v)) go.activeSelfField = v.GetBoolean();
			if (e.TryGetProperty("layer", out v)) go.layer = v.GetInt32();
			if (e.TryGetProperty("tag", out v)) go.setTag(v.GetString());
			if (e.TryGetProperty("position", out v)) go.transform.localPositionField = (Vector3)convert(v, typeof(Vector3), go, e);
			if (e.TryGetProperty("scale", out v)) go.transform.localScaleField = (Vector3)convert(v, typeof(Vector3), go, e);
			if (parent != null) go.transform.attachTo(parent);
			if (e.TryGetProperty("components", out v))
				foreach (JsonElement c in v.EnumerateArray()) {
					string name = c.GetProperty("type").GetString();
					Type t = componentType(name);
					if (t == null) Debug.LogError("View " + go.name + ": no component type " + name);
					else fields.Add(new KeyValuePair<Component, JsonElement>(go.attach(t), c));
				}
			if (e.TryGetProperty("children", out v))
				foreach (JsonElement c in v.EnumerateArray()) readObject(c, go.transform, fields);
			return go;
		}

		// Public fields and settable properties; an engine type's own fields may be internal.
		static void setMember(object target, string name, JsonElement value, GameObject root, JsonElement owner) {
			Type t = target.GetType();
			bool engine = t.Assembly == typeof(Object).Assembly;
			BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | (engine ? BindingFlags.NonPublic : 0);
			FieldInfo f = t.GetField(name, flags);
			PropertyInfo p = f == null ? t.GetProperty(name, flags) : null;
			if (f == null && (p == null || p.GetSetMethod(engine) == null)) {
				Debug.LogError("View " + root.name + ": " + t.Name + " has no field " + name);
				return;
			}
			object v = convert(value, f != null ? f.FieldType : p.PropertyType, root, owner);
			if (f != null) f.SetValue(target, v);
			else p.SetValue(target, v);
		}

		static object convert(JsonElement v, Type t, GameObject root, JsonElement owner) {
			if (v.ValueKind == JsonValueKind.Null) return t.IsValueType ? Activator.CreateInstance(t) : null;
			if (t == typeof(string)) return v.GetString();
			if (t == typeof(bool)) return v.GetBoolean();
			if (t.IsEnum) return v.ValueKind == JsonValueKind.String ? Enum.Parse(t, v.GetString()) : Enum.ToObject(t, v.GetInt32());
			if (t.IsPrimitive) return Convert.ChangeType(v.GetDouble(), t);
			if (t == typeof(Vector2) || t == typeof(Vector3) || t == typeof(Color)) {
				float[] n = v.EnumerateArray().Select(e => e.GetSingle()).ToArray();
				if (t == typeof(Vector2)) return new Vector2(n[0], n[1]);
				if (t == typeof(Vector3)) return new Vector3(n[0], n[1], n[2]);
				return n.Length > 3 ? new Color(n[0], n[1], n[2], n[3]) : new Color(n[0], n[1], n[2]);
			}
			if (t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t)) return find(root, v.GetString(), t, owner);
			if (t.IsArray) {
				Array a = Array.CreateInstance(t.GetElementType(), v.GetArrayLength());
				int i = 0;
				foreach (JsonElement e in v.EnumerateArray()) a.SetValue(convert(e, t.GetElementType(), root, owner), i++);
				return a;
			}
			if (typeof(IList).IsAssignableFrom(t)) {
				IList l = (IList)Activator.CreateInstance(t);
				foreach (JsonElement e in v.EnumerateArray()) l.Add(convert(e, t.GetGenericArguments()[0], root, owner));
				return l;
			}
			object o = Activator.CreateInstance(t, true);
			foreach (JsonProperty p in v.EnumerateObject()) setMember(o, p.Name, p.Value, root, v);
			return o;
		}

		// A path inside the prefab; beside a "methodName", the component that has that method.
		static object find(GameObject root, string path, Type t, JsonElement owner) {
			Transform found = path == "" ? root.transform : root.transform.Find(path);
			if (found == null) {
				Debug.LogError("View " + root.name + ": no object " + path);
				return null;
			}
			if (t == typeof(GameObject)) return found.gameObject;
			JsonElement m;
			string method = owner.TryGetProperty("methodName", out m) ? m.GetString() : null;
			BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			foreach (Component c in found.gameObject.components)
				if (t.IsInstanceOfType(c) && (method == null || c.GetType().GetMethods(flags).Any(x => x.Name == method))) return c;
			Debug.LogError("View " + root.name + ": no " + t.Name + " on " + path);
			return null;
		}

		// By simple or full name, in the engine and in every assembly built on it that is loaded or referenced.
		static Type componentType(string name) {
			Type found;
			if (types.TryGetValue(name, out found)) return found;
			List<Assembly> seen = new List<Assembly>();
			Queue<Assembly> next = new Queue<Assembly>(AppDomain.CurrentDomain.GetAssemblies());
			while (next.Count > 0) {
				Assembly a = next.Dequeue();
				if (seen.Contains(a) || a != typeof(Object).Assembly && !a.GetReferencedAssemblies().Any(r => r.Name == "UnityEngine")) continue;
				seen.Add(a);
				Type[] all;
				try { all = a.GetTypes(); }
				catch (ReflectionTypeLoadException e) { all = e.Types; }
				found = all.FirstOrDefault(x => x != null && (x.Name == name || x.FullName == name) && typeof(Component).IsAssignableFrom(x));
				if (found != null) return types[name] = found;
				foreach (AssemblyName r in a.GetReferencedAssemblies())
					try { next.Enqueue(Assembly.Load(r)); }
					catch (IOException) { }
			}
			return null;
		}
	}
}
