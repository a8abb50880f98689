// Stand-in for the Unity engine: AnimationClip (a name only).
namespace UnityEngine {
	public class AnimationClip : Object {
		internal AnimationClip() { }
	}
}
