using UnityEngine;

/// <summary>
/// A blueprint frame of the chest show. ChestDepot flies it to flyTarget and sets stopMove once
/// it arrives.
/// </summary>
public class BlueprintFrame : MonoBehaviour
{
	public GameObject model;
	public ParticleSystem particle;
	public bool stopMove;
	public Vector3 flyTarget;
}
