/// <summary>
/// Privilege groups in an alliance: leader, human resource, and military affairs.
/// </summary>
public enum AlliancePrivilege
{
	LEADER,
	HUMAN_RESOURCE,
	MILITARY_AFFAIRS
}
