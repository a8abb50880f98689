/*
 * Base data for stars: prefab name, display name and position components.
 */
using UnityEngine;

public class Star : DataObject
{
    public Star() {}
    public string prefab { get; set; }
    public string name { get; set; }
    public float positionX { get; set; }
    public float positionY { get; set; }
    public float positionZ { get; set; }
}
