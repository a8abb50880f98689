// Stand-in for the Unity engine: AudioSource, keeping what it was told (nothing is heard).
namespace UnityEngine {
	public sealed class AudioSource : Behaviour {
		internal bool playing;
		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1;
		public float time { get; set; }
		public bool loop { get; set; }
		public void Play() { playing = clip != null; }
		public void Stop() {
			playing = false;
			time = 0;
		}
	}
}
