/// <summary>
/// Server settings, here only whether chat shows system announcements.
/// </summary>
public class GameConfiguration : DataObject {

	public bool chatShowSystemAnnouncement { get; set; }
}
