/// <summary>
/// Empty value type, so its default instance carries no data.
/// </summary>
public struct TargetFindingStruct
{
}
