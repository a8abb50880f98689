/// <summary>
/// A server object carrying one batch of chat messages.
/// </summary>
public class ChatInfo : DataObject {

	public ChatMessage[] cmList { get; set; }
}
