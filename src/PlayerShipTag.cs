using UnityEngine;

/// <summary>
/// Name label that follows a ship or a planet on the star screen.
/// </summary>
public class PlayerShipTag : MonoBehaviour
{
	public UILabel nameLabel;

	public static PlayerShipTag CreatePlayerShipTag (GameObject parent)
	{
		return UIUtil.createComponentUI ("PlayerShipTag", parent) as PlayerShipTag;
	}
}
