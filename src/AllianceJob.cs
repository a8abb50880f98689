/// <summary>
/// Ranks a member can hold in an alliance, from leader down to general.
/// </summary>
public enum AllianceJob
{
	LEADER,
	VICE_LEADER,
	GENERAL
}
