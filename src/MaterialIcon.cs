using UnityEngine;

/// <summary>
/// One material of the player's package.
/// </summary>
public class MaterialIcon : MonoBehaviour
{
	public Material79 material;
	public UILabel countLabel;

	public void init (Material79 material)
	{
		this.material = material;
		countLabel.text = material.config.name + "X" + material.count;
	}
}
