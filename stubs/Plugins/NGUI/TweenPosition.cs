// Replaces NGUI's TweenPosition: moves its object's local position from `from` to `to`.
using UnityEngine;

public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;

	public static TweenPosition Begin (GameObject go, float duration, Vector3 pos)
	{
		TweenPosition comp = begin<TweenPosition> (go, duration);
		comp.from = go.transform.localPosition;
		comp.to = pos;
		return comp;
	}

	protected override void onUpdate (float factor)
	{
		transform.localPosition = from + (to - from) * factor;
	}
}
