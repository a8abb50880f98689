/// <summary>
/// Implements IGuideManager with no members of its own; Origin stores an instance in
/// DynGameRoot.guideManager.
/// </summary>
public class DynGuideManager : IGuideManager {
}
