public class AccessoryConfig : DataObject {

	public string name { get; set; }
	// 0 is a mech's main body
	public int type { get; set; }
	public string prefab { get; set; }
	public BaseRequirement[] requirementList { get; set; }
	public Campaign[] lootCpgList { get; set; }
}
