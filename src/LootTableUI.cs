using UnityEngine;

/// <summary>
/// Lists a loot table in a grid, one label a line of Util.processLootTable.
/// </summary>
public class LootTableUI
{
	public string lootSettings;
	public UIGrid lootItems;
	// press tips on the lines; store icons turn them off
	public bool addPressTip;

	public void showLootList (bool color)
	{
		LootTable lootTable = new LootTable ();
		lootTable.settings = lootSettings;
		foreach (string line in Util.processLootTable (lootTable, color)) {
			UIUtil.addLootLabel (lootItems, line);
		}
		lootItems.Reposition ();
	}
}
