using UnityEngine;

/// <summary>
/// Sets the localized return label when it starts.
/// </summary>
public class GalaxyUI : FVUI {
    public UILabel returnLabel;

	// Use this for initialization
	void Start () {
        returnLabel.text = StringConstants.MANOR_GALAXY_UI_RETURN;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void onReturnClick()
    {
        UIUtil.removeUI(gameObject, ManorManager.getInstance().universe.showManor);
    }
    public void init()
    {

    }
}
