/// <summary>
/// Declares no members; dropMech takes one and returns null.
/// </summary>
public class BattleMech
{
}
