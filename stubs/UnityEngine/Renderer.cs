// Stand-in for the Unity engine: Renderer, holding its materials (nothing is drawn).
namespace UnityEngine {
	public class Renderer : Component {
		// Never changed in place, so copies of this renderer may share it.
		internal Material[] shared = new Material[0];

		public Material material {
			get { Material[] m = materials; return m.Length > 0 ? m[0] : null; }
			set { Material[] m = shared.Length > 0 ? (Material[])shared.Clone() : new Material[1]; m[0] = value; shared = m; }
		}

		// As in Unity, reading gives the renderer its own copy of each material it does not own yet.
		public Material[] materials {
			get {
				Material[] m = (Material[])shared.Clone();
				for (int i = 0; i < m.Length; i++)
					if (m[i] != null && m[i].owner != this) {
						m[i] = new Material(m[i]);
						m[i].owner = this;
					}
				shared = m;
				return (Material[])m.Clone();
			}
			set { shared = (Material[])value.Clone(); }
		}
	}
}
