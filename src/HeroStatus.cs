/// <summary>
/// Whether a hero is employed (the default 0) or unemployed.
/// </summary>
public enum HeroStatus
{
	EMPLOYED,
	UNEMPLOYED
}
