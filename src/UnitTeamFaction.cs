/// <summary>
/// Declares no named values; only a cast or default produces an instance.
/// </summary>
public enum UnitTeamFaction
{
}
