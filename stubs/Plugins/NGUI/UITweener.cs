// Replaces NGUI's UITweener: a tween that advances every frame over its duration, then runs its finished callbacks.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public enum Method { Linear, EaseIn }

	public Method method;
	public float duration = 1f;

	List<EventDelegate> onFinished = new List<EventDelegate> ();
	float factor;

	protected static T begin<T> (GameObject go, float duration) where T : UITweener
	{
		T comp = go.GetComponent<T> ();
		if (comp == null)
			comp = go.AddComponent<T> ();
		comp.duration = duration;
		comp.factor = 0f;
		comp.enabled = true;
		return comp;
	}

	void Update ()
	{
		// The tween plays once, with no delay, and a duration of 0 ends at the next Update, where
		// NGUI's Begin ends such a tween at once.
		factor = duration > 0f ? factor + Time.deltaTime / duration : 1f;
		if (factor < 1f) {
			sample (factor);
			return;
		}
		factor = 1f;
		sample (1f);
		enabled = false;
		EventDelegate.execute (onFinished);
	}

	public void AddOnFinished (EventDelegate.Callback del)
	{
		EventDelegate.Add (onFinished, del);
	}

	public void PlayForward ()
	{
		enabled = true;
	}

	public void ResetToBeginning ()
	{
		factor = 0f;
		sample (0f);
	}

	void sample (float f)
	{
		if (method == Method.EaseIn)
			f = 1f - Mathf.Sin (0.5f * Mathf.PI * (1f - f));
		onUpdate (f);
	}

	protected abstract void onUpdate (float factor);
}
