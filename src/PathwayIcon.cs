using UnityEngine;

/// <summary>
/// A campaign where an item drops. A click passes the icon's object to onClick.
/// </summary>
public class PathwayIcon : MonoBehaviour
{
	public GameRoot.VOF onClick;
	public Campaign localCampaign;
	public UILabel nameLabel;

	public static PathwayIcon CreateIcon (GameObject parent, bool flag)
	{
		return UIUtil.createComponentUI ("PathwayIcon", parent) as PathwayIcon;
	}

	public void SetData (Campaign campaign)
	{
		localCampaign = campaign;
		nameLabel.text = campaign.templeteName;
	}

	public void OnClick ()
	{
		if (onClick != null) {
			onClick (gameObject);
		}
	}
}
