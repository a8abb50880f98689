/// <summary>
/// State of one accessory slot of a mech.
/// </summary>
public enum MechAccPosStatus
{
	ACC_LACK,
	EQUIPED,
	HAVE_ACC_TO_EQUIP,
	COMPOSE_ABLE_TO_EQUIP,
	HAVE_ACC_LEVEL_NOT_ENOUGH,
	COMPOSE_ABLE_LEVEL_NOT_ENOUGH
}
