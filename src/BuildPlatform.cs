/// <summary>
/// Target build platforms, numbered 0 to 4 in declaration order.
/// </summary>
public enum BuildPlatform
{
	WebPlayer,
	Standalones,
	IOS,
	Android,
	WP8
}
