// Replaces NGUI's RealTime: the frame time, which here is the engine's simulated frame time.
using UnityEngine;

public class RealTime : MonoBehaviour
{
	public static float deltaTime {
		get { return Time.deltaTime; }
	}
}
