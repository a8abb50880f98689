// Stand-in for the Unity engine: Animation, a state per clip name that keeps what was played (nothing moves).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public sealed class Animation : Behaviour, IEnumerable {
		// The clip names; a view gives them as "clips": ["idle", ...].
		public string[] clips = new string[0];
		// Seconds a clip lasts at speed 1 (a view may give "clipLength"); 0 plays a clip until another is played.
		public float clipLength;
		AnimationState[] built;
		string[] builtFrom;
		List<AnimationState> queue;

		public WrapMode wrapMode { get; set; }

		// Built from clips when first needed, and anew when clips is another array (a copy of this component copies it).
		AnimationState[] states {
			get {
				if (builtFrom != clips) {
					built = Array.ConvertAll(clips, c => new AnimationState(c));
					builtFrom = clips;
					queue = new List<AnimationState>();
				}
				advance();
				return built;
			}
		}

		// A clip that has run its length ends (unless looping), and the first queued one starts where it ended.
		void advance() {
			AnimationState s = Array.Find(built, o => o.playing);
			while (s != null && clipLength > 0 && wrapMode != WrapMode.Loop && Time.time >= s.start + clipLength / s.speed) {
				float end = s.start + clipLength / s.speed;
				s.playing = false;
				s = queue.Count > 0 ? queue[0] : null;
				if (s != null) {
					queue.RemoveAt(0);
					s.playing = true;
					s.start = end;
				}
			}
		}

		public AnimationState this[string name] { get { return Array.Find(states, s => s.name == name); } }
		public AnimationClip GetClip(string name) { AnimationState s = this[name]; return s == null ? null : s.clip; }
		public int GetClipCount() { return states.Length; }
		public IEnumerator GetEnumerator() { return states.GetEnumerator(); }
		public bool IsPlaying(string name) { AnimationState s = this[name]; return s != null && s.playing; }

		public bool Play(string animation) {
			AnimationState s = this[animation];
			if (s == null) {
				Debug.Log("The animation state " + animation + " could not be played because it couldn't be found!");
				return false;
			}
			foreach (AnimationState o in states)
				o.playing = o == s;
			s.start = Time.time;
			queue.Clear();
			return true;
		}
		// Without time the fade is over at once.
		public void CrossFade(string animation) { Play(animation); }
		// Plays now if nothing plays; otherwise the clip waits for the ones before it to end.
		public AnimationState PlayQueued(string animation) {
			AnimationState s = this[animation];
			if (s != null && Array.TrueForAll(states, o => !o.playing)) {
				s.playing = true;
				s.start = Time.time;
			}
			else if (s != null)
				queue.Add(s);
			return s;
		}
		public AnimationState CrossFadeQueued(string animation) { return PlayQueued(animation); }
		public AnimationState CrossFadeQueued(string animation, float fadeLength) { return PlayQueued(animation); }
		public void Stop() {
			foreach (AnimationState s in states)
				s.playing = false;
			queue.Clear();
		}
	}
}
