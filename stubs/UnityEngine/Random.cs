// Stand-in for the Unity engine: Random, backed by System.Random (replace `generator` to seed it).
namespace UnityEngine {
	public sealed class Random {
		internal static System.Random generator = new System.Random();
		public static float value { get { return (float)generator.NextDouble(); } }
		public static int Range(int min, int max) { return max <= min ? min : generator.Next(min, max); }
	}
}
