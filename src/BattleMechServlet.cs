/// <summary>
/// Declares no members; the battle controller only takes one as a parameter.
/// </summary>
public class BattleMechServlet
{
}
