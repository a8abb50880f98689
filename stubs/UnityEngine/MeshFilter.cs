// Stand-in for the Unity engine: MeshFilter.
namespace UnityEngine {
	public sealed class MeshFilter : Component {
		Mesh shared;
		// As in Unity, a filter without a mesh gets a new one, and a mesh it does not own yet is copied for it.
		public Mesh mesh {
			get {
				if (shared == null || shared.owner != this)
					shared = shared == null ? new Mesh { owner = this } : shared.copyFor(this);
				return shared;
			}
			set {
				shared = value;
				if (value != null)
					value.owner = this;
			}
		}
	}
}
