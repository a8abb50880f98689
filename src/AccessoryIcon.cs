using UnityEngine;

/// <summary>
/// One accessory of the player's package.
/// </summary>
public class AccessoryIcon : MonoBehaviour
{
	public Accessory localAcc;
	public UILabel countLabel;

	public void init (Accessory acc)
	{
		localAcc = acc;
		countLabel.text = acc.getColorName () + "X" + acc.count;
	}
}
