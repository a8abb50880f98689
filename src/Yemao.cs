/// <summary>
/// MechServlet subclass that declares no members of its own.
/// </summary>
public class Yemao : MechServlet
{
}
