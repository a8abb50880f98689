// Stand-in for the Unity engine: TrackedReference.
namespace UnityEngine {
	public class TrackedReference {
		/// <summary>
		/// Only a null reference reads false here; Unity also treats a TrackedReference whose
		/// native object is gone as null.
		/// </summary>
		public static implicit operator bool(TrackedReference exists) { return (object)exists != null; }
		public static bool operator ==(TrackedReference x, TrackedReference y) { return ReferenceEquals(x, y); }
		public static bool operator !=(TrackedReference x, TrackedReference y) { return !ReferenceEquals(x, y); }
	}
}
