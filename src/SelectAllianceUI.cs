using UnityEngine;

/// <summary>
/// The screen to join or create an alliance.
/// </summary>
public class SelectAllianceUI : PopFVUI
{
	public void fanhui ()
	{
		UIUtil.removeUI (base.gameObject, null, false);
	}
}
