/*
 * Small hero icon whose init shows the portrait only when a sprite name is given and picks the
 * frame sprite from color.
 */
using UnityEngine;

public class TinyHeroIcon : MonoBehaviour
{
	public UISprite proprait;
	public UISprite addIcon;
	
	public static TinyHeroIcon createTinyHeroIcon (string prefab, int color, GameObject parent)
	{
		var pi = UIUtil.createComponentUI ("TinyHeroIcon", parent) as TinyHeroIcon;
		pi.init (prefab, color);
		return pi;
	}
	
	public void init (string prefab, int color)
	{
		if(prefab != null){
			proprait.enabled =true;
			proprait.spriteName = prefab;

		}else{
			proprait.enabled =false;
		}


		// A negative color keeps the current frame sprite; a color of 2 selects heroFrame_2.
		if (color >= 0) {
			GetComponent<UISprite> ().spriteName = "heroFrame_" + color;
		} 

	}
}
