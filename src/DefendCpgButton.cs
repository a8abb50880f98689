/*
 * One campaign entry in a list: createDefendButton builds it under a parent, and init fills its
 * name, icon and minimum commander level. Update keeps the button greyed while the campaign is
 * disabled, and a click checks the remaining tries before opening the level screen for the
 * campaign.
 */
using System;
using UnityEngine;

public class DefendCpgButton : MonoBehaviour
{
	public UILabel cpgNameLabel;
	public UISprite[] stars;
	public UIButton button;
	public UILabel cpgInfoLabel;
	public UISprite iconSpr;
	private Campaign campaign;
	public UIDragScrollView uidsv;

	public DefendCpgButton ()
	{
	}

	public static DefendCpgButton createDefendButton (GameObject parent, Campaign cpg)
	{
		DefendCpgButton defendCpgButton = UIUtil.createComponentUI ("DefendCpgButton", parent, false, false, null) as DefendCpgButton;
		defendCpgButton.init (cpg);
		return defendCpgButton;
	}

	private void Update ()
	{
		if (this.button != null && this.campaign != null && this.campaign.campaignStatus == CampaignStatus.DISABLE) {
			this.button.state = UIButtonColor.State.Disabled;
		}
	}

	private void init (Campaign cpg)
	{
		this.campaign = cpg;
		this.cpgNameLabel.text = this.campaign.templeteName;
		// iconPrefab is read as prefix:name; only a mech prefix, as in mech:abc, uses the part
		// after the colon, and any other form falls back to the Thor sprite.
		string[] iconParts = this.campaign.iconPrefab.Split (new char[] {
			':'
		});
		if (iconParts.Length == 1) {
			this.iconSpr.spriteName = "Thor";
		} else if (iconParts [0] == "mech") {
			this.iconSpr.spriteName = iconParts [1];
		} else {
			this.iconSpr.spriteName = "Thor";
		}
		// Every star is hidden; stars needs at least three entries.
		for (int i = 0; i < 3; i++) {
			UISprite star = this.stars [i];
			star.enabled = false;
		}
		this.cpgInfoLabel.text = StringConstants.NEED_COMMANDER_LEVEL + this.campaign.levelLowerLimit;
	}

	public void onClick ()
	{
		// With no tries left a tip is shown; a disabled campaign does nothing.
		if (DataStore.currentPlayer.restDefCampaignTimes <= 0) {
			TipUtil.createInfoTip (StringConstants.DEFEND_CHALLAGE_TIME_OUT, null);
		} else if (this.campaign.campaignStatus != CampaignStatus.DISABLE) {
			CampaignAction.viewCampaign (this.campaign.label, new HttpCommand.success (this.viewCampaignCallback));
		}
	}

	public void viewCampaignCallback (Result re)
	{
		// The level screen opens even when the reply is null, but gets a campaign and init(0) only
		// when one arrived.
		GameLevelUI gameLevelUI = UIUtil.createComponentUI ("GameLevelUI", null, true, false, null) as GameLevelUI;
		UIUtil.addBGCB (gameLevelUI.gameObject, new GameRoot.VVF (gameLevelUI.RemoveUI));
		if (re != null) {
			gameLevelUI.campaign = (re.objects [0] as Campaign);
			gameLevelUI.init (0);
		}
		// Set in both cases, pointing the manager at DefendCpgUI.deleMCFgotoDefendCpgUI.
		GameManager.getInstance ().manorChangeFunc = new GameRoot.VVF (DefendCpgUI.deleMCFgotoDefendCpgUI);
	}
}
