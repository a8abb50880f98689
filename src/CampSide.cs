/// <summary>
/// Three camp sides, numbered 0 to 2 in declaration order.
/// </summary>
public enum CampSide
{
	GLORY,
	ORDER,
	FREEDOM
}
