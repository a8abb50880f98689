/// <summary>
/// Soldier whose idle requests are ignored while attack is playing.
/// </summary>
public class Zhuiliezhe : SoldierServlet
{

	public override void  unitActionIdle()
	{
		if (!m_animation.IsPlaying(GameConstants.ANI_LABEL_ATTACK))
			base.unitActionIdle();
	}
}
