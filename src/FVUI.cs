using UnityEngine;

/// <summary>
/// Base of the screens. UIUtil calls onClose when a screen is closed, onReview when it is shown
/// again and onHide when another screen covers it.
/// </summary>
public class FVUI : MonoBehaviour
{
	protected virtual void Awake ()
	{
	}

	protected virtual void Start ()
	{
	}

	protected virtual void Update ()
	{
	}

	public virtual void onClose ()
	{
	}

	public virtual void onReview ()
	{
	}

	public virtual void onHide ()
	{
	}
}
