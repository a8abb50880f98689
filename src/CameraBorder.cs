/// <summary>
/// Whether the camera can move, or which corner border applies instead.
/// </summary>
public enum CameraBorder
{
	CAN_MOVE,
	LEFT_BOTTOM,
	RIGHT_BOTTOM,
	LEFT_TOP,
	RIGHT_TOP
}
