using UnityEngine;

/// <summary>
/// A blueprint frame of the chest show. Once given a flyTarget it flies there, faster the farther
/// it is, until it arrives or stopMove is set.
/// </summary>
public class BlueprintFrame : MonoBehaviour
{
	public GameObject model;
	public ParticleSystem particle;
	public bool stopMove;
	private Vector3 target;
	private bool flying;

	public Vector3 flyTarget {
		get { return target; }
		set {
			target = value;
			flying = true;
		}
	}

	void Update ()
	{
		if (flying && !stopMove) {
			float speed = (transform.position - target).magnitude * 10;
			if (speed < 1) {
				speed = 1;
			}
			transform.position = Vector3.MoveTowards (transform.position, target, speed * Time.deltaTime);
			if (transform.position == target) {
				particle.Stop ();
				stopMove = true;
			}
		}
	}
}
