using UnityEngine;

/// <summary>
/// Lists a reward under a title sprite. Closing it hides the background too unless deleteUibg is
/// cleared, for a screen that still needs it.
/// </summary>
public class MissionAwardUI : PopFVUI
{
	public UISprite title;
	public UIGrid labelGrid;
	public UIGrid itemGrid;
	public bool deleteUibg = true;

	public void setShowChestData (Result result, object chest, string titleSprite)
	{
		title.spriteName = titleSprite;
		foreach (object o in result.objects) {
			LootResult lootResult = o as LootResult;
			if (lootResult != null) {
				UIUtil.processLootResult (lootResult, labelGrid, itemGrid);
			}
		}
	}

	public void fanhui ()
	{
		UIUtil.removeUI (base.gameObject, null, false);
		if (deleteUibg) {
			GameRoot.uibg.SetActive (false);
		}
	}
}
