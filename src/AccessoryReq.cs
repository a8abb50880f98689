public class AccessoryReq : BaseRequirement {

	public AccessoryConfig accessoryConfig { get; set; }
	// needed, and held by the player
	public int value { get; set; }
	public int currentValue { get; set; }
}
