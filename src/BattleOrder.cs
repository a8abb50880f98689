/// <summary>
/// Declares no members; addBattleOrder in the battle controller ignores the one passed.
/// </summary>
public class BattleOrder
{
}
