// Stand-in for the Unity engine: LineRenderer, keeping its points and widths (nothing is drawn).
namespace UnityEngine {
	public sealed class LineRenderer : Renderer {
		Vector3[] positions = { Vector3.zero, Vector3.forward };
		internal float startWidth = 1, endWidth = 1;
		public bool useWorldSpace { get; set; } = true;
		public void SetPosition(int index, Vector3 position) {
			positions[index] = position;
		}
		public void SetWidth(float start, float end) {
			startWidth = start;
			endWidth = end;
		}
	}
}
