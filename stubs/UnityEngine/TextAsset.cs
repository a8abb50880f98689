// Stand-in for the Unity engine: TextAsset.
using System.Text;

namespace UnityEngine {
	public class TextAsset : Object {
		byte[] data;
		internal TextAsset(byte[] bytes) { data = bytes; }
		public string text { get { return Encoding.UTF8.GetString(data).TrimStart('\uFEFF'); } }
		public byte[] bytes { get { return data; } }
	}
}
