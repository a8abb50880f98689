/*
 * Tags its GameObject as the campaign root, in Awake too, so other components' Start can find it.
 */
using UnityEngine;

public class CampaignRoot : MonoBehaviour {
    public string atatafg;
	public static string TAG_CAMPAIGN_ROOT = "campaignRoot";

	// Use this for initialization
	void Start () {
		tag = TAG_CAMPAIGN_ROOT;
	}

	void Awake()
	{
		tag = TAG_CAMPAIGN_ROOT;
	}
}
