/// <summary>
/// Declares no members and holds no state of its own.
/// </summary>
public class CameraMovingTemplate {
}
