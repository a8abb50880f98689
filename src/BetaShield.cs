/// <summary>
/// Declares no members; checkCrossBetaShield only ever sets one to null.
/// </summary>
public class BetaShield
{
}
