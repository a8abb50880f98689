/// <summary>
/// One chat line, made of its type, creation time and text content.
/// </summary>
public class ChatMessage : DataObject {

	// 0 chat, 2 system announcement
	public int type { get; set; }
	public double createTime { get; set; }
	public string content { get; set; }
}
