/// <summary>
/// Declares no members; buildSoldierAtPos takes one as its prototype and ignores it.
/// </summary>
public class BattleSoldier
{
}
