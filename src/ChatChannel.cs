/// <summary>
/// Chat channels, which take the explicit, non-consecutive values 1, 3 and 7.
/// </summary>
public enum ChatChannel
{
	WORLD = 1,
	GUILD = 3,
	WHISPER = 7
}
