// Replaces TouchScript's TouchLayer; nothing of it is used, it only gives src/'s `using TouchScript.Layers;` a namespace.
using UnityEngine;

namespace TouchScript.Layers
{
	public abstract class TouchLayer : MonoBehaviour
	{
	}
}
