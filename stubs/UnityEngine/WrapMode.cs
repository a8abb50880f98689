// Stand-in for the Unity engine: WrapMode.
namespace UnityEngine {
	public enum WrapMode { Loop = 2 }
}
