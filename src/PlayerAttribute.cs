/// <summary>
/// Index into StringConstants.PLAYER_ATTRIBUTE_NAME; only the indexes the code names have a name here.
/// </summary>
public enum PlayerAttribute
{
	LEVEL,
	GOLD = 6,
	CRYSTAL = 13,
	GAS = 14
}
