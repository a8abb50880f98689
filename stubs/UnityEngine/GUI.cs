// Stand-in for the Unity engine: GUI (nothing is drawn).
namespace UnityEngine {
	public class GUI {
		public static GUISkin skin { get; set; } = new GUISkin();
		public static void Box(Rect position, string text) { }
	}
}
