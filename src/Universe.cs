using UnityEngine;

/// <summary>
/// The galaxy view of the manor, seen through the main camera. status is STATUS_STELLAR while a star
/// system is shown, else 0.
/// </summary>
public class Universe : MonoBehaviour {

	public const int STATUS_STELLAR = 1;
	private const float VIEW_DISTANCE = 30f;

	private static Universe instance;

	public int status;
	public Transform cameraTr;
	private Vector3 manorCameraPosition;

	public static Universe getInstance() {
		return instance;
	}

	void Awake () {
		instance = this;
		cameraTr = GameRoot.mainCamera.transform;
		manorCameraPosition = cameraTr.position;
	}

	void OnDestroy () {
		if (instance == this) {
			instance = null;
		}
	}

	// Same mapping as UnitServlet.getPositionOnUI: screen pixels from the middle, in UI units.
	public Vector2 getPositionOnUI(Vector3 worldPosition) {
		Vector2 ret = (Vector2)GameRoot.mainCamera.WorldToScreenPoint(worldPosition);
		ret -= new Vector2(Screen.width/2, Screen.height/2);
		ret /= GameRoot.uiToScreenScale;
		return ret;
	}

	public void showStar(StarServlet star) {
		showStellar(star.transform);
	}

	public void jumpSolar(Solar solar) {
		SolarAction.jumpSolar(solar.getStringId(), jumpSolarCallback);
	}

	// Leaves the galaxy: the camera looks at the manor again.
	public void showManor() {
		status = 0;
		cameraTr.position = manorCameraPosition;
	}

	// Shows the system the player has jumped to, found on the galaxy laid out under this object.
	private void jumpSolarCallback(Result r) {
		Solar solar = r.objects[0] as Solar;
		GalaxyServlet galaxy = GetComponentInChildren<GalaxyServlet>();
		StellarServlet stellar;
		if (solar != null && galaxy != null && galaxy.solarMap.TryGetValue(solar, out stellar)) {
			showStellar(stellar.transform);
		}
	}

	// The camera keeps its angle and moves back from the star, so the star is in the middle of the view.
	private void showStellar(Transform star) {
		status = STATUS_STELLAR;
		cameraTr.position = star.position - cameraTr.forward * VIEW_DISTANCE;
	}
}
