using UnityEngine;

/// <summary>
/// The gold shop, opened over the crafting panel.
/// </summary>
public class BuyGoldUI : PopFVUI
{
	public void fanhui ()
	{
		UIUtil.removeUI (base.gameObject, null, false);
	}
}
