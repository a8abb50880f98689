// Stand-in for the Unity engine: HideInInspector (the field stays serialized; only the editor hides it).
using System;

namespace UnityEngine {
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute { }
}
