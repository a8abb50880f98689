// Stand-in for the Unity engine: Collider (no physics).
namespace UnityEngine {
	public class Collider : Component {
		public bool enabled { get; set; } = true;
	}
}
