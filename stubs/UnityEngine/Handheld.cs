// Stand-in for the Unity engine: Handheld. There is no handheld device, so no movie plays.
namespace UnityEngine {
	public class Handheld {
		public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode) { return false; }
	}
}
