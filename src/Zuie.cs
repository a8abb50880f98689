/*
 * Mech holding a drone reference, whose Update only calls the base Update.
 */
using UnityEngine;

public class Zuie : MechServlet
{
	public GameObject drone;
	public override void  Update()
	{
		base.Update();
	}
}
