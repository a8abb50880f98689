/*
 * Soldier whose attack clip plays very slowly and whose idle requests are ignored during an
 * attack.
 */
using UnityEngine;

public class Zibaobing : SoldierServlet
{
	
	// used with idle anim set to ping pong's loop mode
	// ping pong does not support 'never end' mode
	public bool atkAnimNeverEnd = false;
	
	public override void  unitActionIdle()
	{
		if (!m_animation.IsPlaying(GameConstants.ANI_LABEL_ATTACK))
			base.unitActionIdle();
	}

	protected override void Awake()
	{
		base.Awake();
		// A speed of 0.05 makes the clip take twenty times its authored length.
		m_animation[GameConstants.ANI_LABEL_ATTACK].speed = 0.05f;
	}
	
	/// <summary>
	/// With atkAnimNeverEnd set, attack is queued three more times with 5-second fades instead of
	/// idle, which keeps the attack looping.
	/// </summary>
	public override void  unitActionAttack()
	{
		if (m_animation != null)
		{
			if (m_animation[GameConstants.ANI_LABEL_ATTACK] != null)
			{
				m_animation.CrossFade(GameConstants.ANI_LABEL_ATTACK);
				if (atkAnimNeverEnd)
					m_animation.CrossFadeQueued(GameConstants.ANI_LABEL_ATTACK, 5);
			}
			if (m_animation.GetClip(GameConstants.ANI_LABEL_IDLE) != null)
			{
				if (!atkAnimNeverEnd)
					m_animation.CrossFadeQueued(GameConstants.ANI_LABEL_IDLE, 5);
				else
				{
					m_animation.CrossFadeQueued(GameConstants.ANI_LABEL_ATTACK, 5);
					m_animation.CrossFadeQueued(GameConstants.ANI_LABEL_ATTACK, 5);
				}
			}
		}
	}
}
