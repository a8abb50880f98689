/// <summary>
/// Kinds of broadcast message, mostly player gains and rankings, plus system announcements.
/// </summary>
public enum BroadcastMessageType
{
	PLAYER_VIP_LEVELUP,
	GAIN_BATTLE_SHIP,
	DUEL_TOWER_RANKING,
	PLUNDER_RANKING,
	SYSTEM_ANNOUNCE,
	CREATE_ALLIANCE,
	GAIN_PURPLE_MECH,
	GAIN_LAST_GENERATION_MECH,
	GAIN_PURPLE_HERO,
	GAIN_FIVE_STAR_HERO
}
