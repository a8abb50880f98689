using UnityEngine;

/// <summary>
/// The alliance screen, opened once an alliance is created.
/// </summary>
public class AllianceInfoUI : PopFVUI
{
	public void fanhui ()
	{
		UIUtil.removeUI (base.gameObject, null, false);
	}
}
