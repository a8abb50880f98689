// Replaces NGUI's NGUITools: keeps the volume of NGUI's own sounds.
public static class NGUITools
{
	public static float soundVolume { get; set; } = 1f;
}
