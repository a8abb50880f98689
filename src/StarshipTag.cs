using UnityEngine;

/// <summary>
/// Marker that follows a starship on the star screen.
/// </summary>
public class StarshipTag : MonoBehaviour
{
	public static StarshipTag CreateStarshipTag (GameObject parent)
	{
		return UIUtil.createComponentUI ("StarshipTag", parent) as StarshipTag;
	}
}
