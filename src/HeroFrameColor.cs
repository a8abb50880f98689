/// <summary>
/// Hero frame colours, WHITE through ORENGE, numbered 0 to 4.
/// </summary>
public enum HeroFrameColor
{
	WHITE,
	GREEN,
	BLUE,
	PURPLE,
	ORENGE
}
