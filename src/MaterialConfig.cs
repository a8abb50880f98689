/// <summary>
/// Static data of a material: name, type, prefab, requirements and a campaign list.
/// </summary>
public class MaterialConfig : DataObject {

	public string name { get; set; }
	public int type { get; set; }
	public string prefab { get; set; }
	public BaseRequirement[] requirementList { get; set; }
	public Campaign[] lootCpgList { get; set; }
}
