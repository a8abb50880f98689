// Stand-in for the Unity engine: ParticleSystem, keeping its play state (no particles).
namespace UnityEngine {
	public sealed class ParticleSystem : Component {
		public struct Particle { }
		// Unity's systems play on awake by default.
		bool playing = true;
		public bool isPlaying { get { return playing; } }
		public bool isStopped { get { return !playing; } }
		public float time { get; set; }
		public Color startColor { get; set; } = Color.white;
		// Like Unity's, Play and Stop also act on the systems below this one.
		public void Play() { setPlaying(true); }
		public void Stop() { setPlaying(false); }
		void setPlaying(bool value) {
			playing = value;
			foreach (ParticleSystem p in GetComponentsInChildren<ParticleSystem>())
				p.playing = value;
		}
	}
}
