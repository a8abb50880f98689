// Replaces NGUI's TweenAlpha: fades its object's widget from `from` to `to`.
using UnityEngine;

public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;

	public static TweenAlpha Begin (GameObject go, float duration, float alpha)
	{
		TweenAlpha comp = begin<TweenAlpha> (go, duration);
		UIWidget widget = go.GetComponent<UIWidget> ();
		if (widget != null)
			comp.from = widget.alpha;
		comp.to = alpha;
		return comp;
	}

	protected override void onUpdate (float factor)
	{
		UIWidget widget = GetComponent<UIWidget> ();
		// Only a UIWidget fades here; NGUI's TweenAlpha also fades a panel.
		if (widget != null)
			widget.alpha = from + (to - from) * factor;
	}
}
