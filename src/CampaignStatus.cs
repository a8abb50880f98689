/// <summary>
/// Campaign progress: disabled, allowed, or passed, numbered 0 to 2.
/// </summary>
public enum CampaignStatus
{
	DISABLE,
	ALLOW,
	PASS
}
