using UnityEngine;

/// <summary>
/// Detail screen of a campaign. campaign must be set before init.
/// </summary>
public class GameLevelUI : PopFVUI
{
	public Campaign campaign;
	public UILabel nameLabel;

	public void init (int mode)
	{
		nameLabel.text = campaign.templeteName;
	}

	public void RemoveUI ()
	{
		UIUtil.removeUI (base.gameObject, null, false);
	}
}
