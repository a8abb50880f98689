// Replaces NGUI's UIProgressBar: keeps a value from 0 to 1 and runs its onChange delegates when it changes.
using System;
using System.Collections.Generic;

public class UIProgressBar : UIWidgetContainer
{
	public List<EventDelegate> onChange = new List<EventDelegate> ();

	float mValue = 1f;

	public float value {
		get { return mValue; }
		set {
			float v = Math.Clamp (value, 0f, 1f);
			if (mValue == v)
				return;
			mValue = v;
			EventDelegate.execute (onChange);
		}
	}
}
