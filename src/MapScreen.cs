using UnityEngine;

/// <summary>
/// The campaign map; instance is set while the map is shown.
/// </summary>
public class MapScreen : MonoBehaviour {

	private const float VIEW_DISTANCE = 30f;

	public static MapScreen instance;

	void Awake () {
		instance = this;
	}

	void OnDestroy () {
		if (instance == this) {
			instance = null;
		}
	}

	// The camera keeps its angle and moves back from the icon, so the icon is in the middle of the view.
	public void focusCampaign (CampaignIcon icon) {
		Transform cameraTr = GameRoot.mainCamera.transform;
		cameraTr.position = icon.transform.position - cameraTr.forward * VIEW_DISTANCE;
	}
}
