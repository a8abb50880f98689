using UnityEngine;

/// <summary>
/// The manor scene. getInstance is null until the manor is entered; the Universe lives on the same
/// object.
/// </summary>
public class ManorManager : MonoBehaviour {

	private const float LONG_PRESS_TIME = 0.5f;

	private static ManorManager instance;

	public Universe universe;

	private bool pressing;
	private float pressTime;

	public static ManorManager getInstance() {
		return instance;
	}

	void Awake () {
		instance = this;
		universe = gameObject.AddComponent<Universe>();
	}

	void OnDestroy () {
		if (instance == this) {
			instance = null;
		}
	}

	// A press on the manor starts and ends here.
	void OnPress (bool isPressed) {
		pressing = isPressed;
		pressTime = Time.time;
	}

	public bool isLongPressing() {
		return pressing && Time.time - pressTime >= LONG_PRESS_TIME;
	}

	public void addAnnounce(ChatMessage cm) {
		TipUtil.createInfoTip(cm.content, null);
	}

	// The new building stands in the middle of the manor with its move arrows until it is placed.
	public void createNewBuilding(BuildingConfig config) {
		GameObject go = ResourceManager.createGameObjectFromPrefab(config.prefab);
		go.transform.parent = transform;
		go.transform.localPosition = Vector3.zero;
		ManorBuildingServlet mbs = go.AddComponent<ManorBuildingServlet>();
		mbs.building = new Building();
		mbs.building.config = config;
		mbs.newBuilding = true;
		mbs.unitServlet = go.GetComponent<UnitServlet>();
		BuildingMoveArrows.CreateArrow(mbs);
	}

	public void openMechDepot() {
		if (MechDepot.instance == null) {
			gameObject.AddComponent<MechDepot>();
		}
	}
}
