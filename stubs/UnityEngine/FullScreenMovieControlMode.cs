// Stand-in for the Unity engine: FullScreenMovieControlMode.
namespace UnityEngine {
	public enum FullScreenMovieControlMode { CancelOnInput = 2 }
}
