/*
 * Holds a store icon's label and mask sprites, with a factory that only instantiates the
 * StoreIcon1 prefab under a parent.
 */
using UnityEngine;

public class StoreIcon1 : MonoBehaviour
{

	public UILabel name;
	public UISprite shouqinMask;
	public UISprite xiangouMask;
	public UISprite xiangouSprite;
	public UILabel xiangouLabel;
	
	public static StoreIcon1 createStoreIcon (GameObject parent) {
		var pi = UIUtil.createComponentUI("StoreIcon1", parent) as StoreIcon1;
		return pi;
	}
}
