public class MaterialReq : BaseRequirement {

	public MaterialConfig config { get; set; }
	// needed, and held by the player
	public int value { get; set; }
	public int currentValue { get; set; }
}
