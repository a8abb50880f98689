/// <summary>
/// How crowded something is: empty, comfortable or crowded, numbered 0 to 2.
/// </summary>
public enum CongestionLevel
{
	EMPTY,
	COMFORT,
	CROWD
}
