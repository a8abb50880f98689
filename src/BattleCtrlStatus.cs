/// <summary>
/// What battle control is doing: nothing, buying soldiers, or a hero.
/// </summary>
public enum BattleCtrlStatus
{
	CTRL_STATUS_NONE,
	CTRL_STATUS_BUY_SOLDIER,
	CTRL_STATUS_HERO
}
