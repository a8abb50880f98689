// Stand-in for the Unity engine: SkinnedMeshRenderer.
namespace UnityEngine {
	public class SkinnedMeshRenderer : Renderer { }
}
