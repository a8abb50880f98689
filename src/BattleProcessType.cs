/// <summary>
/// Kind of battle being run, with replay variants; ERROR is -1, below every valid value.
/// </summary>
public enum BattleProcessType
{
	NORMAL,
	FAST_BATTLE,
	REPLAY,
	DUEL_TOWER,
	DUEL_TOWER_REPLAY,
	SIEGE,
	SIEGE_REPLAY,
	YUAN_ZHENG,
	YUAN_ZHENG_REPLAY,
	ERROR = -1
}
