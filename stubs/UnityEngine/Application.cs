// Stand-in for the Unity engine: Application (its paths).
using System;
using System.IO;

namespace UnityEngine {
	public sealed class Application {
		public static string persistentDataPath { get { return EngineLoop.persistentDataPath; } }
		public static string streamingAssetsPath { get { return Path.Combine(AppContext.BaseDirectory, "StreamingAssets"); } }
	}
}
