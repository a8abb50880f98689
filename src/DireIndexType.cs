/// <summary>
/// Rotation sense for stepping an index: clockwise (0) or anticlockwise (1).
/// </summary>
public enum DireIndexType
{
	CLOCKWISE,
	ANTI_CLOCKWISE
}
