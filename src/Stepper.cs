using UnityEngine;

/// <summary>
/// Marks a stepping effect under a unit, shown or hidden by UnitServlet.showFootstep.
/// </summary>
public class Stepper : MonoBehaviour
{
}
