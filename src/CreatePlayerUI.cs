/*
 * Holds GameRoot.creatingPlayer true from Awake until this screen's onClose runs.
 */
using UnityEngine;

public class CreatePlayerUI : FVUI
{
	public CreatePlayerUI ()
	{
	}

	protected override void Awake ()
	{
		base.Awake ();
		GameRoot.creatingPlayer = true;
	}

	public override void onClose ()
	{
		base.onClose ();
		GameRoot.creatingPlayer = false;
	}
}
