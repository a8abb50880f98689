// Stand-in for the Unity engine: LineRenderer, keeping its points and widths (nothing is drawn).
namespace UnityEngine {
	public sealed class LineRenderer : Renderer {
		// Never changed in place, so copies of this renderer may share it.
		Vector3[] positions = { Vector3.zero, Vector3.forward };
		internal float startWidth = 1, endWidth = 1;
		public bool useWorldSpace { get; set; } = true;
		public void SetPosition(int index, Vector3 position) {
			Vector3[] p = (Vector3[])positions.Clone();
			p[index] = position;
			positions = p;
		}
		public void SetWidth(float start, float end) {
			startWidth = start;
			endWidth = end;
		}
	}
}
