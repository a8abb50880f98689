// Replaces NGUI's EventDelegate: a call given as a delegate, or as a target and method name (as views store it).
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class EventDelegate
{
	public delegate void Callback ();

	public MonoBehaviour target;
	public string methodName;

	Callback callback;

	public EventDelegate ()
	{
	}

	public EventDelegate (Callback call)
	{
		callback = call;
	}

	public static EventDelegate Add (List<EventDelegate> list, Callback callback)
	{
		foreach (EventDelegate del in list) {
			if (del.callback == callback)
				return del;
		}
		EventDelegate added = new EventDelegate (callback);
		list.Add (added);
		return added;
	}

	internal static void execute (List<EventDelegate> list)
	{
		foreach (EventDelegate del in list.ToArray ())
			del.execute ();
	}

	void execute ()
	{
		if (callback != null)
			callback ();
		else if (target != null)
			((Callback)Delegate.CreateDelegate (typeof (Callback), target, methodName)) ();
	}
}
