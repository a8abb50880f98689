/// <summary>
/// Building lifecycle states; NONE is -1, below the 0-based states.
/// </summary>
public enum BuildingStatus
{
	CREATING,
	NORMAL,
	UPGRADING,
	TECH_RESERCHING,
	NONE = -1
}
