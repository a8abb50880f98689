/// <summary>
/// Which targets an attack may reach: both kinds, air only, or ground only.
/// </summary>
public enum AttackType
{
	BOTH,
	AIR,
	GROUND
}
