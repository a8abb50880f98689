/// <summary>
/// Unit that sets its attack clip to triple speed in Start.
/// </summary>
public class ZSporeTurret : UnitServlet
{
	void  Start()
	{
		m_animation[GameConstants.ANI_LABEL_ATTACK].speed = 3;
	}
	
	void  Update()
	{
	}
}
