// Stand-in for the Unity engine: AnimationState.
namespace UnityEngine {
	public sealed class AnimationState : TrackedReference {
		public string name { get; set; }
		/// <summary>
		/// Unlike Unity's state, this one has no time, length or weight.
		/// </summary>
		public float speed { get; set; } = 1;
		internal bool playing;
		internal float start;
		internal AnimationClip clip;
		internal AnimationState(string name) {
			this.name = name;
			clip = new AnimationClip { name = name };
		}
	}
}
