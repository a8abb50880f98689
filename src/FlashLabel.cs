using UnityEngine;

/// <summary>
/// A label that blinks for a moment and then hides.
/// </summary>
public class FlashLabel : MonoBehaviour
{
	private float flashTimer;

	public void startFlash (int type)
	{
		flashTimer = 1.5f;
		gameObject.SetActive (true);
	}

	void Update ()
	{
		flashTimer -= Time.deltaTime;
		if (flashTimer > 0) {
			// Four blinks a second.
			GetComponent<UILabel> ().alpha = Mathf.Abs (Mathf.Sin (flashTimer * Mathf.PI * 4));
		} else {
			gameObject.SetActive (false);
		}
	}
}
