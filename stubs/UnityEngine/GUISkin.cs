// Stand-in for the Unity engine: GUISkin.
namespace UnityEngine {
	public sealed class GUISkin : Object {
		public GUIStyle box { get; set; } = new GUIStyle();
	}
}
