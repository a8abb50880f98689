/// <summary>
/// Selection state of a building: normal by default (0) or selected.
/// </summary>
public enum BuildingSelectStatus
{
	NORMAL,
	SELECTED
}
