/// <summary>
/// Declares no members; the alpha shield check only ever sets one to null.
/// </summary>
public class AlphaShield
{
}
