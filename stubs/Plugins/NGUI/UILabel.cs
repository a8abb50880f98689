// Replaces NGUI's UILabel: keeps its text, font size and gradient colour.
using UnityEngine;

public class UILabel : UIWidget
{
	public string text = "";
	public int fontSize = 16;
	public Color gradientBottom = new Color (0.7f, 0.7f, 0.7f);
}
