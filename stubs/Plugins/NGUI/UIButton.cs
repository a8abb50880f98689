// Replaces NGUI's UIButton: runs its onClick delegates when the object is clicked.
using System.Collections.Generic;

public class UIButton : UIButtonColor
{
	public List<EventDelegate> onClick = new List<EventDelegate> ();

	void OnClick ()
	{
		if (enabled)
			EventDelegate.execute (onClick);
	}
}
