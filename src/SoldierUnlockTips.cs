using UnityEngine;

/// <summary>
/// A tip telling that a soldier is unlocked. It goes away by itself after three seconds.
/// </summary>
public class SoldierUnlockTips : MonoBehaviour
{
	public UILabel tipLabel;
	private float showTime = 3f;

	public static void createTip (string soldierName)
	{
		SoldierUnlockTips tip = UIUtil.createComponentUI ("SoldierUnlockTips", GameRoot.tipRoot) as SoldierUnlockTips;
		tip.tipLabel.text = "[ff7f00]" + soldierName + "[-] " + StringConstants.IS_OPEN;
	}

	void Update ()
	{
		showTime -= Time.deltaTime;
		if (showTime < 0) {
			Object.Destroy (gameObject);
		}
	}
}
