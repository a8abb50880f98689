/*
 * Star data for a planet, adding a label, radius and rotation.
 */
using UnityEngine;

public class Planet : Star {
    public string name { get; set; }
    public string label { get; set; }
    public float radius { get; set; }
    public float rotation { get; set; }

    public Planet()
    {
        
    }
}
