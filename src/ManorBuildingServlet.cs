using UnityEngine;

/// <summary>
/// A building placed in the manor: its model data and selection state, and the unit that draws it.
/// </summary>
public class ManorBuildingServlet : MonoBehaviour
{
	public Building building;
	public BuildingSelectStatus buildingSelectStatus;
	// true while a building from the build menu is still being placed
	public bool newBuilding;
	public UnitServlet unitServlet;

	// the time left of a construction, upgrade or research runs down; BuildingTag shows it
	void Update () {
		building.expiredTime -= Time.deltaTime;
	}
}
