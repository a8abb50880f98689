/// <summary>
/// Declares no members; passed to buildSoldierAtPos and dropMech, which both ignore it.
/// </summary>
public class BattleTeamServlet
{
}
