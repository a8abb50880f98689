/*
 * Posts viewCampaign with the escaped campaign label and hands the reply to cb.
 */
using System;

public class CampaignAction {

	public static void viewCampaign(String campaignLabel, HttpCommand.success cb) {
		HttpCommand.getInstance().sendCommand("viewCampaign", "label=" + Uri.EscapeDataString(campaignLabel), cb, null);
	}
}
