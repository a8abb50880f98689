/// <summary>
/// Ways an alliance admits new members, numbered 0 to 2 in declaration order.
/// </summary>
public enum AllianceAdmittanceType
{
	ALL,
	REVIEW,
	ONLY_ONE
}
