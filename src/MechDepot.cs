using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The mech viewer of the manor. The mech model stands at modelPosition; every frame the main
/// camera moves toward viewSuperMechPosition and looks at viewSuperMechLookAtPosition.
/// </summary>
public class MechDepot : MonoBehaviour {

	private const float CAMERA_SPEED = 20f;

	public static MechDepot instance;

	public Vector3 viewSuperMechPosition;
	public Vector3 viewSuperMechLookAtPosition;
	// the units of the shown mech that carry each accessory
	public Dictionary<Accessory, List<UnitServlet>> accessoryModels = new Dictionary<Accessory, List<UnitServlet>>();

	public Vector3 modelPosition {
		get { return transform.position; }
	}

	void Awake () {
		instance = this;
		viewSuperMechPosition = GameRoot.mainCamera.transform.position;
		viewSuperMechLookAtPosition = modelPosition;
	}

	void OnDestroy () {
		if (instance == this) {
			instance = null;
		}
	}

	void Update () {
		Transform cameraTr = GameRoot.mainCamera.transform;
		cameraTr.position = Vector3.MoveTowards(cameraTr.position, viewSuperMechPosition, Time.deltaTime * CAMERA_SPEED);
		if (viewSuperMechLookAtPosition != cameraTr.position) {
			cameraTr.rotation = Quaternion.LookRotation(viewSuperMechLookAtPosition - cameraTr.position);
		}
	}
}
