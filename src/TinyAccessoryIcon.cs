/*
 * Small accessory slot icon. The factory instantiates the prefab, and init shows the portrait, a
 * green add icon, a white add icon or nothing, depending on the slot status.
 */
using UnityEngine;

public class TinyAccessoryIcon : MonoBehaviour
{
	public UISprite proprait;
	public UISprite addIcon;
	
	public static TinyAccessoryIcon createTinyAccessoryIcon (string prefab,MechAccPosStatus status, GameObject parent)
	{
		var pi = UIUtil.createComponentUI ("TinyAccessoryIcon", parent) as TinyAccessoryIcon;
		pi.init (prefab, status);
		return pi;
	}
	
	public void init (string prefab,MechAccPosStatus status)
	{
		// The sprite name is set even in states that hide the portrait.
		proprait.spriteName = prefab;

		// Ready-to-equip states tint the add icon green, level-short states tint it white, and
		// ACC_LACK hides both sprites. A status not listed leaves both sprites as they were.
		switch (status)
		{
			case MechAccPosStatus.ACC_LACK:
				proprait.enabled =false;
				addIcon.enabled =false;
				break;
			case MechAccPosStatus.EQUIPED:
				proprait.enabled =true;
				addIcon.enabled =false;
				break;
			case MechAccPosStatus.HAVE_ACC_TO_EQUIP:
			case MechAccPosStatus.COMPOSE_ABLE_TO_EQUIP:
				proprait.enabled =false;
				addIcon.enabled =true;
				addIcon.color = Color.green;
				break;
			case MechAccPosStatus.HAVE_ACC_LEVEL_NOT_ENOUGH:
			case MechAccPosStatus.COMPOSE_ABLE_LEVEL_NOT_ENOUGH:
				proprait.enabled =false;
				addIcon.enabled =true;
				addIcon.color = Color.white;
				break;
			
		}
	}
}
