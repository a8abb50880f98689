/// <summary>
/// A requirement on one player attribute: its PlayerAttribute index and the value.
/// </summary>
public class PlayerAttributeReq : BaseRequirement {

	// a PlayerAttribute
	public int paType { get; set; }
	public int value { get; set; }
}
