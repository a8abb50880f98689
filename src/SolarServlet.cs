/*
 * Star view component for a solar system, with StarServlet's tap handling unchanged.
 */
using UnityEngine;

public class SolarServlet : StarServlet
{
    public SolarServlet() { }
    void Start()
    {
    }

    void Update()
    {
    }

    public override void init(Star star)
    {
        base.init(star);
    }

}
