/// <summary>
/// A building type's data as the server sends it: name, prefab, footprint in grid cells, resource
/// type, whether it can be removed, and category.
/// </summary>
public class BuildingConfig : DataObject {

	public string name { get; set; }
	public string prefab { get; set; }
	// footprint in grid cells
	public int buildingSizeX { get; set; }
	public int buildingSizeZ { get; set; }
	public int resourceType { get; set; }
	public bool removeAble { get; set; }
	public BuildingCategory buildingCategory { get; set; }
}
