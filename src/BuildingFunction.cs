/// <summary>
/// Actions offered on a building; NONE is -1, outside the 0-based range.
/// </summary>
public enum BuildingFunction
{
	UPGRADE,
	COMPLETE,
	INFO,
	CANCEL,
	HARVEST,
	RESERCH,
	SET_DEFEND_MECH,
	BUILDING_ADVANCE,
	SOLDIER,
	REMOVE,
	NONE = -1
}
