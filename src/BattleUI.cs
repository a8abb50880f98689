/// <summary>
/// Declares no members; getBattleUI in the battle controller returns null in its place.
/// </summary>
public class BattleUI
{
}
