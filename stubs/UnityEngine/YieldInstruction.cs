// Stand-in for the Unity engine: YieldInstruction, with Coroutine and AsyncOperation.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public class YieldInstruction { }

	public sealed class Coroutine : YieldInstruction {
		internal readonly MonoBehaviour owner;
		readonly Stack<IEnumerator> routines = new Stack<IEnumerator>();
		object waitFor;
		internal bool done;
		internal int frame;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine) {
			this.owner = owner;
			routines.Push(routine);
		}

		// null and other values resume on the next frame; a WWW when it is done; a coroutine when it has ended.
		internal bool ready {
			get {
				if (waitFor is WWW) return ((WWW)waitFor).isDone;
				return !(waitFor is Coroutine) || ((Coroutine)waitFor).done;
			}
		}

		internal void step() {
			frame = EngineLoop.frame;
			while (!done) {
				IEnumerator top = routines.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { Debug.LogError(e); end(); return; }
				if (!more) {
					routines.Pop();
					if (routines.Count > 0) continue;
					end();
					// A coroutine waiting for this one goes on in the same frame, as in Unity.
					foreach (Coroutine c in EngineLoop.coroutines.ToArray())
						if (c.waitFor == (object)this && !c.done) c.step();
					return;
				}
				waitFor = top.Current;
				if (!(waitFor is IEnumerator)) return;
				routines.Push((IEnumerator)waitFor);
			}
		}

		internal void end() {
			done = true;
			EngineLoop.coroutines.Remove(this);
		}
	}

	public class AsyncOperation : YieldInstruction {
		// Nothing loads in the background in the stand-in: an operation is complete once it exists.
		public float progress { get { return 1f; } }
	}
}
