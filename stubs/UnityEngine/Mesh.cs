// Stand-in for the Unity engine: Mesh (only its UVs).
namespace UnityEngine {
	public sealed class Mesh : Object {
		Vector2[] uvs = new Vector2[0];
		// The filter this mesh is the own copy of (see MeshFilter.mesh).
		internal MeshFilter owner;
		internal Mesh() { }
		public Vector2[] uv {
			get { return (Vector2[])uvs.Clone(); }
			set { uvs = (Vector2[])value.Clone(); }
		}
		internal Mesh copyFor(MeshFilter filter) { return new Mesh { name = name, uvs = uvs, owner = filter }; }
	}
}
