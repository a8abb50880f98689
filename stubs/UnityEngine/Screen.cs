// Stand-in for the Unity engine: Screen (a 1280x720 screen).
namespace UnityEngine {
	public sealed class Screen {
		public static int width { get; } = 1280;
		public static int height { get; } = 720;
		public static int sleepTimeout { get; set; }
	}
}
