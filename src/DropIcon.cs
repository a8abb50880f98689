/*
 * Reports press and release on its object through onLongPressDown and onLongPressUp, passing the
 * object's name; both delegates need to be set before the first press.
 */
using UnityEngine;

public class DropIcon : MonoBehaviour
{
	public GameRoot.VSF onLongPressDown;
	public GameRoot.VSF onLongPressUp;

	public DropIcon ()
	{
	}

	public void Start ()
	{
		UIEventListener.Get (base.gameObject).onPress = new UIEventListener.BoolDelegate (this.OnPress);
	}

	public void OnPress (GameObject go, bool isPressed)
	{
		if (isPressed) {
			this.onLongPressDown (go.name);
		}
		if (!isPressed) {
			this.onLongPressUp (go.name);
		}
	}
}
