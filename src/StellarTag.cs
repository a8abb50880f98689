using UnityEngine;

/// <summary>
/// Label of a jump gate: the name of the system it leads to and whether the player can go there.
/// </summary>
public class StellarTag : MonoBehaviour
{
	public UILabel nameLabel;
	public UILabel statusLabel;

	public static StellarTag CreateStellarTag (Solar solar, GameObject parent)
	{
		StellarTag stellarTag = UIUtil.createComponentUI ("StellarTag", parent) as StellarTag;
		stellarTag.nameLabel.text = solar.name;
		return stellarTag;
	}

	/// <summary>
	/// Only a neighbour of the player's system has a status to show.
	/// </summary>
	public void setJumpStatus (SolarJumpStatus status)
	{
		if (status == SolarJumpStatus.CAN_JUMP) {
			statusLabel.text = StringConstants.JUMP_STATUS_CAN_JUMP;
		} else if (status == SolarJumpStatus.CAN_ATTACK) {
			statusLabel.text = StringConstants.JUMP_STATUS_CAN_ATTACK;
		} else {
			statusLabel.text = string.Empty;
		}
	}
}
