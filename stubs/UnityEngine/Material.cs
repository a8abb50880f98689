// Stand-in for the Unity engine: Material, a store of shader property values.
using System.Collections.Generic;

namespace UnityEngine {
	public class Material : Object {
		internal Dictionary<string, object> properties = new Dictionary<string, object>();
		// The renderer this material is the own copy of (see Renderer.materials).
		internal Renderer owner;
		internal Material() { }
		public Material(Material source) {
			name = source.name;
			properties = new Dictionary<string, object>(source.properties);
		}
		public void SetColor(string propertyName, Color color) { properties[propertyName] = color; }
		public void SetFloat(string propertyName, float value) { properties[propertyName] = value; }
	}
}
