// Replaces NGUI's UISprite: keeps its sprite name.
public class UISprite : UIBasicSprite
{
	public string spriteName;
}
