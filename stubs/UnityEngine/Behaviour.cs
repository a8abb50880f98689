// Stand-in for the Unity engine: Behaviour.
namespace UnityEngine {
	public class Behaviour : Component {
		internal bool enabledField = true;

		public bool enabled {
			get { return enabledField; }
			set {
				if (value == enabledField) return;
				enabledField = value;
				MonoBehaviour m = this as MonoBehaviour;
				if (m == null || go == null) return;
				if (value) m.wake();
				else m.disable();
			}
		}
	}
}
