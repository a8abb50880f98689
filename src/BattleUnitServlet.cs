/// <summary>
/// Declares no members; the battle controller's unit queries return empty lists of them.
/// </summary>
public class BattleUnitServlet
{
}
