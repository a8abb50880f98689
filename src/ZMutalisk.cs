/// <summary>
/// SoldierServlet subclass that declares no members of its own.
/// </summary>
public class ZMutalisk : SoldierServlet
{
}
