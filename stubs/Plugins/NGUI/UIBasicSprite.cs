// Replaces NGUI's UIBasicSprite: the base of sprites.
public class UIBasicSprite : UIWidget
{
}
