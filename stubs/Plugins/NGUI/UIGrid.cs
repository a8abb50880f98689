// Replaces NGUI's UIGrid: lists its active children in order and lines them up cell by cell.
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : UIWidgetContainer
{
	public float cellWidth = 200f;

	bool reposition;

	public bool repositionNow {
		set { reposition = value; }
	}

	void Update ()
	{
		if (reposition)
			Reposition ();
	}

	public List<Transform> GetChildList ()
	{
		List<Transform> list = new List<Transform> ();
		for (int i = 0; i < transform.childCount; i++) {
			Transform t = transform.GetChild (i);
			if (t.gameObject.activeSelf)
				list.Add (t);
		}
		return list;
	}

	public Transform GetChild (int index)
	{
		List<Transform> list = GetChildList ();
		return index < list.Count ? list [index] : null;
	}

	public int GetIndex (Transform trans)
	{
		return GetChildList ().IndexOf (trans);
	}

	public virtual void Reposition ()
	{
		reposition = false;
		List<Transform> list = GetChildList ();
		for (int i = 0; i < list.Count; i++) {
			float depth = list [i].localPosition.z;
			// All children go on one row, the third at x 400; NGUI's grid also wraps lines by
			// maxPerLine and cellHeight.
			list [i].localPosition = new Vector3 (cellWidth * i, 0f, depth);
		}
	}
}
