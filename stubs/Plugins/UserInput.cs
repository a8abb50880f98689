// Stand-in only (no plugin): delivers a user's click, press or tap to an object, as NGUI's camera and TouchScript's input would.
using TouchScript.Gestures;
using UnityEngine;

public static class UserInput
{
	public static void click (GameObject go)
	{
		EngineLoop.SendMessage (go, "OnClick");
	}

	public static void press (GameObject go, bool pressed)
	{
		EngineLoop.SendMessage (go, "OnPress", pressed);
	}

	public static void tap (GameObject go)
	{
		foreach (TapGesture gesture in go.GetComponentsInChildren<TapGesture> ()) {
			if (gesture.gameObject == go && gesture.enabled)
				gesture.tap ();
		}
	}
}
