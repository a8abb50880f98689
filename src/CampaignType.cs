/// <summary>
/// Kinds of campaign, both PvE and PvP; UNDEFINED is -1, below the rest.
/// </summary>
public enum CampaignType
{
	PVE_ATTACK,
	PVE_DEFEND,
	PVP_DUEL_TOWER,
	PVP_PLUNDER,
	PVP_YUANZHEN,
	SOLAR_WAR,
	CARGO_SHIP,
	PLANET_REBEL,
	UNDEFINED = -1
}
