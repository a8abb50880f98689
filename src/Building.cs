/// <summary>
/// A building in the manor. status is a BuildingStatus; expiredTime is the seconds left of the
/// running construction, upgrade or research, out of totalTime.
/// </summary>
public class Building : DataObject {

	public BuildingConfig config { get; set; }
	public int status { get; set; }
	public int level { get; set; }
	public double expiredTime { get; set; }
	public double totalTime { get; set; }
	public double resource { get; set; }
	public double resourceProduceSpeed { get; set; }
	public BaseRequirement[] removeRequirementList { get; set; }
	// what the next level asks of the player; null at the top level
	public BaseRequirement[] levelUpRequirementList { get; set; }

	/// <summary>
	/// DISALLOW at the top level or below the commander level asked; ALLOW_NO_RES when only
	/// crystal or gas is short; otherwise ALLOW.
	/// </summary>
	public BuildingLevelUpStatus getLevelUpStatus() {
		if (levelUpRequirementList == null) {
			return BuildingLevelUpStatus.DISALLOW;
		}
		Player player = DataStore.currentPlayer;
		BuildingLevelUpStatus ret = BuildingLevelUpStatus.ALLOW;
		foreach (BaseRequirement br in levelUpRequirementList) {
			PlayerAttributeReq req = br as PlayerAttributeReq;
			if (req == null) {
				continue;
			}
			switch ((PlayerAttribute)req.paType) {
			case PlayerAttribute.LEVEL:
				if (player.level < req.value) {
					return BuildingLevelUpStatus.DISALLOW;
				}
				break;
			case PlayerAttribute.CRYSTAL:
				if (player.crystal < req.value) {
					ret = BuildingLevelUpStatus.ALLOW_NO_RES;
				}
				break;
			case PlayerAttribute.GAS:
				if (player.gas < req.value) {
					ret = BuildingLevelUpStatus.ALLOW_NO_RES;
				}
				break;
			}
		}
		return ret;
	}

	public BuildingStatus getBuildingStatus() {
		return (BuildingStatus)status;
	}
}
