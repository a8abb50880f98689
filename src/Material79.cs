public class Material79 : DataObject {

	public MaterialConfig config { get; set; }
	public int count { get; set; }
	public int critMultiple { get; set; }
	// label of the mech this material turns into, null when it stays a material
	public string mechComposeOf { get; set; }
}
