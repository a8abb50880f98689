/// <summary>
/// Action to run when the scene changes; NONE is 0, the default value.
/// </summary>
public enum ChangeSceneAction
{
	NONE,
	START_BATTLE,
	REPLAY_BATTLE,
	MANAGE_MANOR,
	VIEW_OTHER_PLAYER_MANOR,
	VIEW_MOVIE,
	START_SECTOR_BATTLE,
	WATCH_SECTOR_BATTLE
}
