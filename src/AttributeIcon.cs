using UnityEngine;

/// <summary>
/// An amount of a player attribute, such as the gold a craft costs.
/// </summary>
public class AttributeIcon : MonoBehaviour
{
	public UILabel valueLabel;
	public UILabel nameLabel;

	public static AttributeIcon CreateAttributeIcon (float value, PlayerAttribute attribute, GameObject parent, float x)
	{
		AttributeIcon icon = UIUtil.createComponentUI ("AttributeIcon", parent) as AttributeIcon;
		icon.transform.localPosition = new Vector3 (x, 0, 0);
		icon.valueLabel.text = value.ToString ();
		icon.nameLabel.text = StringConstants.PLAYER_ATTRIBUTE_NAME [(int)attribute];
		return icon;
	}
}
