/// <summary>
/// Groups buildings by role: resource, army, defend, tech or other.
/// </summary>
public enum BuildingCategory
{
	RESOURCE,
	ARMY,
	DEFEND,
	TECH,
	OTHER
}
