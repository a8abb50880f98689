/// <summary>
/// The loot of a reply as material and mech arrays; processLootResult allows either to be null.
/// </summary>
public class LootResult : DataObject {

	public Material79[] materialLootResult { get; set; }
	public Mech[] mechLootResult { get; set; }
}
