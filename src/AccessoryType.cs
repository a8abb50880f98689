/// <summary>
/// Kinds of accessory; SPECIAL is pinned to 100, while the others are 0 to 2.
/// </summary>
public enum AccessoryType
{
	MAIN_BODY,
	SECONDARY_WEAPON,
	PART,
	SPECIAL = 100
}
