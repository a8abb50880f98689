/// <summary>
/// Kinds of daily routine task, numbered 0 to 8 in declaration order.
/// </summary>
public enum DailyRoutineType
{
	PAY_CREDIT,
	ATTACK_CAMPAIGN,
	DEFENCE_CAMPAIGN,
	DUEL_TOWOR,
	PLUNDER,
	TURN_OVER_CHEST,
	ZERG_ATK_CAMPAIGN,
	GOLD_POINTING,
	WIN_BURNING_EXPEDITION_OPPON
}
