using UnityEngine;

/// <summary>
/// Its children, in order, are the waypoints FlyCam loops through.
/// </summary>
public class WaypointCam : MonoBehaviour {

	public static Transform[] waypoints = new Transform[0];

	void Awake () {
		waypoints = new Transform[transform.childCount];
		for (int i = 0; i < waypoints.Length; i++) {
			waypoints[i] = transform.GetChild(i);
		}
	}

	void OnDestroy () {
		waypoints = new Transform[0];
	}
}
