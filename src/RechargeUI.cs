using UnityEngine;

/// <summary>
/// The diamond recharge screen. There is no billing here, so a purchase is never paid.
/// </summary>
public class RechargeUI : PopFVUI
{
	public static void openRechargeUI ()
	{
		RechargeUI rechargeUI = UIUtil.createComponentUI ("RechargeUI", null, true, false, null) as RechargeUI;
		UIUtil.addBGCB (rechargeUI.gameObject, new GameRoot.VVF (rechargeUI.fanhui));
	}

	public void buy ()
	{
		if (!PlatformSDK.pay ()) {
			TipUtil.createInfoTip (StringConstants.FUNCTION_IS_NOT_OPEN, null);
		}
	}

	public void fanhui ()
	{
		UIUtil.removeUI (base.gameObject, null, false);
	}
}
