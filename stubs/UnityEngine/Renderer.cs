// Stand-in for the Unity engine: Renderer, holding its materials (nothing is drawn).
namespace UnityEngine {
	public class Renderer : Component {
		internal Material[] shared = new Material[0];

		public Material material {
			get { Material[] m = materials; return m.Length > 0 ? m[0] : null; }
			set { if (shared.Length == 0) shared = new Material[1]; shared[0] = value; }
		}

		// As in Unity, reading gives the renderer its own copy of each material it does not own yet.
		public Material[] materials {
			get {
				for (int i = 0; i < shared.Length; i++)
					if (shared[i] != null && shared[i].owner != this) {
						shared[i] = new Material(shared[i]);
						shared[i].owner = this;
					}
				return (Material[])shared.Clone();
			}
			set { shared = (Material[])value.Clone(); }
		}
	}
}
