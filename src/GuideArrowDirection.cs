/// <summary>
/// Direction a guide arrow points, in order left, up, right, down.
/// </summary>
public enum GuideArrowDirection
{
	LEFT,
	UP,
	RIGHT,
	DOWN
}
