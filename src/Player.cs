/// <summary>
/// Player data parsed from a reply: name, level, gold, diamonds, crystal, gas, free workers, a
/// counter, and ship and star-war records.
/// </summary>
public class Player : DataObject {

	public string name { get; set; }
	public int level { get; set; }
	// gold
	public int money { get; set; }
	// diamonds
	public int token { get; set; }
	public int crystal { get; set; }
	public int gas { get; set; }
	// free workers
	public int scvFree { get; set; }
	public int restDefCampaignTimes { get; set; }
	public SpaceCraft spaceCraft { get; set; }
	public StarWarData starWarData { get; set; }
}
