using UnityEngine;

/// <summary>
/// Detail panel of a mech or of one of its accessories, beside SuperMechInfo. instance is the open
/// panel, if any.
/// </summary>
public class WeaponInfo : FVUI
{
	public static WeaponInfo instance;

	public Mech localMech;
	public UILabel nameLabel;
	public UILabel infoLabel;

	protected override void Awake ()
	{
		base.Awake ();
		instance = this;
	}

	void OnDestroy ()
	{
		if (instance == this) {
			instance = null;
		}
	}

	public void open (bool flag)
	{
		GetComponent<UIWidget> ().alpha = 1;
	}

	/// <summary>
	/// Shows the mech with its accessories. Without an argument it shows localMech again.
	/// </summary>
	public void refreshMech (Mech mech = null)
	{
		if (mech != null) {
			localMech = mech;
		}
		if (localMech == null) {
			return;
		}
		nameLabel.text = localMech.name;
		string info = string.Empty;
		if (localMech.accessoryList != null) {
			foreach (Accessory acc in localMech.accessoryList) {
				info += acc.getColorName () + " Lv." + acc.level + "\n";
			}
		}
		infoLabel.text = info;
	}

	public void refreshAcc (Accessory acc)
	{
		nameLabel.text = acc.getColorName ();
		infoLabel.text = "Lv." + acc.level;
	}
}
