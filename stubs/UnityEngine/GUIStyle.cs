// Stand-in for the Unity engine: GUIStyle.
namespace UnityEngine {
	public sealed class GUIStyle {
		public GUIStyleState normal { get; set; } = new GUIStyleState();
		public TextAnchor alignment { get; set; }
	}
}
