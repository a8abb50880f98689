/// <summary>
/// Adds nothing to DataObject; requirement kinds such as AccessoryReq derive from it.
/// </summary>
public class BaseRequirement : DataObject {
}
