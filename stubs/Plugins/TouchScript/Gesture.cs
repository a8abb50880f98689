// Replaces TouchScript's Gesture: the base of gestures.
using UnityEngine;

namespace TouchScript.Gestures
{
	public class Gesture : MonoBehaviour
	{
	}
}
