using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The gates and planets of the star system on show, which its ships fly between.
/// </summary>
public class StellarSystem : MonoBehaviour
{
	public List<GameObject> gates = new List<GameObject> ();
	public List<PlanetServlet> Planets = new List<PlanetServlet> ();
}
