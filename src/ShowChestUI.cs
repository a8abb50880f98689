using UnityEngine;

/// <summary>
/// The labels of the chest show; ChestDepot fills them.
/// </summary>
public class ShowChestUI : MonoBehaviour
{
	public UILabel mechName;
	public UILabel mechAmount;
	public UILabel critical;
	public UILabel clickWait;
	public UILabel autoConvertTipLabel;
	public UIWidget mechBack;
}
