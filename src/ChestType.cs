/// <summary>
/// Chest kinds: normal by default (0) or directional.
/// </summary>
public enum ChestType
{
	NORMAL,
	DIRECTIONAL
}
