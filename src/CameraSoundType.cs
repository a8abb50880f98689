/// <summary>
/// Fixed CameraSound sources (0–4) for the chest show's sounds, apart from source 1, where
/// collectCrystal plays.
/// </summary>
public enum CameraSoundType
{
	mechBuild = 0,
	skillCast = 2
}
