using UnityEngine;

/// <summary>
/// Info on a pirate cargo ship: its name and the time left until it arrives.
/// </summary>
public class CargoShipOppoInfoUI : PopFVUI
{
	public UILabel nameLabel;
	public UILabel timeLabel;

	public void init (CargoShip cargoShip)
	{
		nameLabel.text = StringConstants.CARGO_SHIP;
		// Server times are in milliseconds.
		timeLabel.text = StringConstants.getTime ((cargoShip.arriveTime - GameManager.getInstance ().serverTime) / 1000);
	}

	public void fanhui ()
	{
		UIUtil.removeUI (base.gameObject, null, false);
	}
}
