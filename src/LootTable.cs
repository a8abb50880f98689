public class LootTable : DataObject {

	// 0 means no purchase limit
	public int buyLimit { get; set; }
	// the loot rules as XML (Util.processLootTable)
	public string settings { get; set; }
	public BaseRequirement[] requirementList { get; set; }
}
