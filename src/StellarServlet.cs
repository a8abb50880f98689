using UnityEngine;

/// <summary>
/// A star system on the galaxy map. A tap opens it like any Solar.
/// </summary>
public class StellarServlet : SolarServlet
{
	/// <summary>
	/// Fades the system's models with the galaxy: alpha 0 leaves them invisible.
	/// </summary>
	public void changeAlpha (float alpha)
	{
		foreach (Renderer r in GetComponentsInChildren<Renderer> ()) {
			foreach (Material m in r.materials) {
				m.SetColor ("_Color", new Color (1, 1, 1, alpha));
			}
		}
	}
}
