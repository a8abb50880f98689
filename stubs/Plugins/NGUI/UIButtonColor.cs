// Replaces NGUI's UIButtonColor: keeps the button's state (no colours are drawn).
public class UIButtonColor : UIWidgetContainer
{
	public enum State { Normal, Hover, Pressed, Disabled }

	State mState;

	public State state {
		get { return mState; }
		set { SetState (value, false); }
	}

	public virtual void SetState (State state, bool instant)
	{
		mState = state;
	}
}
