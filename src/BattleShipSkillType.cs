/// <summary>
/// Battleship skills: ion cannon, missile bombing and mass treatment, numbered 0 to 2.
/// </summary>
public enum BattleShipSkillType
{
	ION_CANNON,
	MISSILE_BOMBING,
	MASS_TREATMENT
}
