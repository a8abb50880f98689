// Stand-in for the Unity engine: FullScreenMovieScalingMode.
namespace UnityEngine {
	public enum FullScreenMovieScalingMode { AspectFill = 2 }
}
