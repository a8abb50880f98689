// Replaces TouchScript's TapGesture: raises Tapped when its object is tapped (see UserInput.tap).
using System;

namespace TouchScript.Gestures
{
	public class TapGesture : Gesture
	{
		public event EventHandler<EventArgs> Tapped;

		internal void tap ()
		{
			if (Tapped != null)
				Tapped (this, EventArgs.Empty);
		}
	}
}
