using UnityEngine;

/// <summary>
/// The list of defence campaigns. The last list shown is kept, so that the manor can open it again
/// after a defence battle.
/// </summary>
public class DefendCpgUI : PopFVUI
{
	public UIGrid cpgGrid;
	private static Campaign[] campaigns;

	public static void deleMCFgotoDefendCpgUI ()
	{
		DefendCpgUI defendCpgUI = UIUtil.createComponentUI ("DefendCpgUI", null, true, false, null) as DefendCpgUI;
		UIUtil.addBGCB (defendCpgUI.gameObject, new GameRoot.VVF (defendCpgUI.fanhui));
		defendCpgUI.init (campaigns);
	}

	public void init (Campaign[] cpgs)
	{
		campaigns = cpgs;
		if (cpgs != null) {
			foreach (Campaign cpg in cpgs) {
				DefendCpgButton.createDefendButton (cpgGrid.gameObject, cpg);
			}
		}
		cpgGrid.Reposition ();
	}

	public void fanhui ()
	{
		UIUtil.removeUI (base.gameObject, null, false);
	}
}
