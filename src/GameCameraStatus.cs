/// <summary>
/// Camera mode, FOLLOW or LOOK, with FOLLOW being the default 0.
/// </summary>
public enum GameCameraStatus
{
	FOLLOW,
	LOOK
}
