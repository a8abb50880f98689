/// <summary>
/// A campaign's status, icon, minimum level and template name, from the server.
/// </summary>
public class Campaign : DataObject {

	public CampaignStatus campaignStatus { get; set; }
	// "kind:sprite", e.g. "mech:Viking"
	public string iconPrefab { get; set; }
	public int levelLowerLimit { get; set; }
	public string templeteName { get; set; }
}
