// Stand-in for the Unity engine, with no Unity counterpart: EngineLoop, the host's handle on the engine (runs a frame, restarts, delivers messages).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Game.Tests")]

namespace UnityEngine {
	public static class EngineLoop {
		internal sealed class Invocation {
			internal MonoBehaviour target;
			internal string method;
			internal float time, rate;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> pendingDestroy = new List<Object>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<Invocation> invokes = new List<Invocation>();
		internal static int frame;
		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

		public static string dataPath { get; set; } = AppContext.BaseDirectory;
		public static string persistentDataPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "PersistentData");

		public static void RunFrame(float deltaTime) {
			frame++;
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			List<MonoBehaviour> scripts = new List<MonoBehaviour>();
			foreach (GameObject g in objects)
				foreach (Component c in g.components)
					if (c is MonoBehaviour) scripts.Add((MonoBehaviour)c);
			foreach (MonoBehaviour m in scripts)
				if (!m.started && running(m)) { m.started = true; send(m, "Start"); }
			foreach (MonoBehaviour m in scripts)
				if (m.started && running(m)) send(m, "Update");
			foreach (Invocation i in invokes.ToArray())
				if (invokes.Contains(i) && Time.time >= i.time) {
					// A repeat rate of 0 calls once, as Invoke does.
					if (i.rate > 0) i.time += i.rate;
					else invokes.Remove(i);
					send(i.target, i.method);
				}
			foreach (Coroutine c in coroutines.ToArray())
				if (!c.done && c.frame != frame && c.ready) c.step();
			while (pendingDestroy.Count > 0) {
				Object o = pendingDestroy[0];
				pendingDestroy.RemoveAt(0);
				Object.DestroyImmediate(o);
			}
		}

		static bool running(MonoBehaviour m) { return !m.destroyed && m.enabledField && m.awoken && m.gameObject.live; }

		// A restart: every object is destroyed now, time starts again, assets and preferences are read anew.
		public static void Reset() {
			while (objects.Count > 0) {
				Transform t = objects[0].transform;
				while (t.parent != null) t = t.parent;
				t.gameObject.destroyTree();
			}
			pendingDestroy.Clear();
			coroutines.Clear();
			invokes.Clear();
			frame = 0;
			Time.time = 0;
			Time.deltaTime = 0;
			Resources.clear();
			LayerMask.reset();
			PlayerPrefs.Reload();
		}

		/// <summary>
		/// Unlike Unity, whose SendMessage by default logs an error when no component has the
		/// method, this stub then does nothing.
		/// </summary>
		public static void SendMessage(GameObject go, string methodName, object arg = null) {
			foreach (Component c in go.components.ToArray())
				if (c is MonoBehaviour && !c.destroyed && ((MonoBehaviour)c).enabledField && go.live) send((MonoBehaviour)c, methodName, arg);
		}

		internal static void stopCoroutines(MonoBehaviour owner) {
			foreach (Coroutine c in coroutines.ToArray())
				if (c.owner == (object)owner) c.end();
		}

		// Calls a message as Unity does: found by name at any visibility, the most derived declaration first;
		// an IEnumerator result runs as a coroutine; an exception is logged and the frame goes on.
		internal static void send(MonoBehaviour m, string name, object arg = null) {
			MethodInfo method = message(m.GetType(), name);
			if (method == null) return;
			try {
				object r = method.Invoke(m, method.GetParameters().Length == 0 ? null : new object[] { arg });
				if (r is IEnumerator) m.StartCoroutine((IEnumerator)r);
			}
			catch (Exception e) {
				Debug.LogError(e is TargetInvocationException ? e.InnerException : e);
			}
		}

		static MethodInfo message(Type type, string name) {
			MethodInfo found;
			if (messages.TryGetValue((type, name), out found)) return found;
			for (Type t = type; found == null && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (mi.Name == name && mi.GetParameters().Length <= 1 && !mi.IsGenericMethodDefinition) { found = mi; break; }
			messages[(type, name)] = found;
			return found;
		}
	}
}
