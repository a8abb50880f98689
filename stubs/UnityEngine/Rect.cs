// Stand-in for the Unity engine: Rect.
namespace UnityEngine {
	public struct Rect {
		float left, top, width, height;
		public Rect(float left, float top, float width, float height) { this.left = left; this.top = top; this.width = width; this.height = height; }
	}
}
