// Stand-in for the Unity engine: AudioClip (no sound data).
namespace UnityEngine {
	public sealed class AudioClip : Object {
		internal AudioClip() { }
	}
}
