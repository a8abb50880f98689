/// <summary>
/// A star system seen from the player's: HOST his own, CAN_JUMP and CAN_ATTACK a neighbour of
/// his camp or of another, FAR any other.
/// </summary>
public enum SolarJumpStatus
{
	HOST,
	CAN_JUMP,
	CAN_ATTACK,
	FAR
}
