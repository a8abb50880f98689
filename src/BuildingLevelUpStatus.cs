/// <summary>
/// Whether a building may level up, and whether resources are lacking.
/// </summary>
public enum BuildingLevelUpStatus
{
	DISALLOW,
	ALLOW_NO_RES,
	ALLOW
}
