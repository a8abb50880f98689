// Stand-in for the Unity engine: MonoBehaviour.
using System.Collections;

namespace UnityEngine {
	public class MonoBehaviour : Behaviour {
		internal bool awoken, started;
		bool enableSent;

		public Coroutine StartCoroutine(IEnumerator routine) {
			if (go == null || !go.live) {
				Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
				return null;
			}
			Coroutine c = new Coroutine(this, routine);
			EngineLoop.coroutines.Add(c);
			c.step();
			return c;
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate) {
			EngineLoop.invokes.Add(new EngineLoop.Invocation { target = this, method = methodName, time = Time.time + time, rate = repeatRate });
		}

		public void CancelInvoke() {
			EngineLoop.invokes.RemoveAll(i => i.target == (object)this);
		}

		// Awake once the object is first active, then OnEnable while enabled.
		internal void wake() {
			if (!go.live) return;
			if (!awoken) {
				awoken = true;
				EngineLoop.send(this, "Awake");
			}
			if (enabledField && !enableSent && !destroyed && go.live) {
				enableSent = true;
				EngineLoop.send(this, "OnEnable");
			}
		}

		internal void disable() {
			if (!enableSent) return;
			enableSent = false;
			EngineLoop.send(this, "OnDisable");
		}

		// An inactive object's coroutines end, as in Unity.
		internal void deactivate() {
			EngineLoop.stopCoroutines(this);
			disable();
		}

		internal void die() {
			deactivate();
			CancelInvoke();
			if (awoken) EngineLoop.send(this, "OnDestroy");
		}
	}
}
