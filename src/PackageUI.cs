using UnityEngine;

/// <summary>
/// The player's package: one icon for each accessory and material of the last package reply.
/// </summary>
public class PackageUI : FVUI
{
	public UIGrid itemGrid;

	public void resultCallBack (Result r = null)
	{
		if (r == null) {
			return;
		}
		GameRoot.DestroyChildren (itemGrid.gameObject);
		foreach (object o in r.objects) {
			if (o is Accessory) {
				AccessoryIcon accessoryIcon = UIUtil.createComponentUI ("AccessoryIcon", itemGrid.gameObject) as AccessoryIcon;
				accessoryIcon.init (o as Accessory);
			} else if (o is Material79) {
				MaterialIcon materialIcon = UIUtil.createComponentUI ("MaterialIcon", itemGrid.gameObject) as MaterialIcon;
				materialIcon.init (o as Material79);
			}
		}
		itemGrid.Reposition ();
	}
}
