/// <summary>
/// Battle stats a value can apply to: attack, defence or hit points.
/// </summary>
public enum BattleAttributeType
{
	ATK,
	DEF,
	HP
}
