/*
 * Soldier whose run clip plays at double speed and attack clip at triple speed, both set in Awake.
 * Its attack cross-fades back into idle as the clip ends, and dying only stops all animation.
 */
using UnityEngine;

public class Xiaozhizhu : SoldierServlet
{
	
	public Transform boneTr;

	protected override void Awake()
	{
		base.Awake();
		if (m_animation[GameConstants.ANI_LABEL_RUN])
			m_animation[GameConstants.ANI_LABEL_RUN].speed = 2;
		if (m_animation[GameConstants.ANI_LABEL_ATTACK])
			m_animation[GameConstants.ANI_LABEL_ATTACK].speed = 3;
	}
	
	public override void  unitActionAttack()
	{
		if (m_animation != null)
		{
			if (m_animation[GameConstants.ANI_LABEL_ATTACK] != null)
				m_animation.CrossFade(GameConstants.ANI_LABEL_ATTACK);
			if (m_animation.GetClip(GameConstants.ANI_LABEL_IDLE) != null)
				m_animation.CrossFadeQueued(GameConstants.ANI_LABEL_IDLE);
		}
	}

	public override void  unitActionDie()
	{
		m_animation.Stop();
	}
}
