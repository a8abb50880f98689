/**
 * Weapon's have no walk action but only attack
 */
public class WeaponServlet : UnitServlet {
	
	public UnityEngine.Transform gunTransform;
	
	/// <summary>
	/// Idle and run requests are ignored, so the current clip keeps playing.
	/// </summary>
	public override void  unitActionIdle()
	{
	}
	
	public override void  unitActionRun(bool forward = true)
	{
	}

}
