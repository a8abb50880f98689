using UnityEngine;

/// <summary>
/// An accessory or material in the crafting panel. A click passes its label and object to onClick;
/// numLabel shows the count held against the count a craft needs.
/// </summary>
public class SmallAccessoryIcon : MonoBehaviour
{
	public delegate void VOSF (string accLabel, GameObject icon);

	public VOSF onClick;
	public string accLabel;
	public UILabel nameLabel;
	public UILabel numLabel;
	public int value;
	public int currentValue;
	private float flashTimer;

	public static SmallAccessoryIcon createSmallAccessoryIcon (AccessoryConfig config, GameObject parent)
	{
		return create (config.getLabel (), config.name, parent);
	}

	public static SmallAccessoryIcon createSmallAccessoryIcon (MaterialConfig config, GameObject parent)
	{
		return create (config.getLabel (), config.name, parent);
	}

	private static SmallAccessoryIcon create (string label, string name, GameObject parent)
	{
		SmallAccessoryIcon icon = UIUtil.createComponentUI ("SmallAccessoryIcon", parent) as SmallAccessoryIcon;
		icon.accLabel = label;
		icon.nameLabel.text = name;
		return icon;
	}

	void Update ()
	{
		// After the delay the icon fades out and back in over the last half second.
		if (flashTimer > 0) {
			flashTimer -= Time.deltaTime;
			GetComponent<UISprite> ().alpha = flashTimer > 0 && flashTimer < 0.5f ? Mathf.Abs (flashTimer * 4 - 1) : 1;
		}
	}

	public void flash (float delay)
	{
		flashTimer = delay + 0.5f;
	}

	public void OnClick ()
	{
		if (onClick != null) {
			onClick (accLabel, gameObject);
		}
	}
}
