/// <summary>
/// Declares no members; buildSoldierAtPos returns null in place of one.
/// </summary>
public class BattleSoldierServlet
{
}
