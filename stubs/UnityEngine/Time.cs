// Stand-in for the Unity engine: Time (simulated; only EngineLoop.RunFrame advances it).
namespace UnityEngine {
	public sealed class Time {
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		// The stand-in loads no level after the start, so the level's time is the game's time.
		public static float timeSinceLevelLoad { get { return time; } }
	}
}
