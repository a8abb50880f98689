/// <summary>
/// Declares no named values, so any value comes from a cast or default.
/// </summary>
public enum PerformenceLevel
{
}
