/*
 * Shows one accessory's colored name and level beside the super mech and passes taps on it to
 * SuperMechInfo. init fills both texts and adds a TapGesture. Update redraws the level when it
 * changes, and redraws the name when color or plus changes.
 */
using UnityEngine;
using TouchScript.Gestures;

public class SuperMechLabel : MonoBehaviour
{
	public UILabel name;
	public UILabel level;
	public UISprite back;
	
	private int levelvalue;
	
	/// <summary>
	/// Last color and plus used for the name. Both start at 0, so Update redraws the name on its
	/// first frame unless both values are 0.
	/// </summary>
	private int color_c,color_p;

	private SuperMechInfo infoUI;
	private Accessory acc;
	
	void Start ()
	{
		
	}
	
	
	void Update ()
	{
		if (levelvalue != acc.level) {
			level.text = "Lv." + acc.level;
			levelvalue = acc.level;
		}

		if(color_c!=acc.color || color_p!=acc.plus){
			name.text = acc.getColorName();
			
			color_c = acc.color;
			color_p = acc.plus;
		}
		
	}
	
	
	public void init (Accessory acc, SuperMechInfo info)
	{
		levelvalue = acc.level;
		name.text = acc.getColorName ();
		infoUI = info;
		level.text = "Lv." + acc.level;
		if (acc.config.type == (int)AccessoryType.MAIN_BODY) {
			back.transform.localScale *= 1.2f;
		}
		
		// Create a gesture
        TapGesture gesture = gameObject.AddComponent<TapGesture>();
        // Subscribe to its events
        gesture.Tapped += onTapped;
		this.acc = acc;
	}
	
	private void onTapped (object sender, System.EventArgs ea)
	{
		SuperMechInfo info = UIUtil.instance.getFVUIComponent<SuperMechInfo>();
		// Checks the panel's opened flag, so taps are ignored after selectAccessory has closed the
		// panel.
		if (info.opened) {
			infoUI.selectAccessory (acc);
		}
		
	}
	
}
