/// <summary>
/// Has only one named value, NONE, which is also the default 0.
/// </summary>
public enum UnitCatagory
{
	NONE
}
