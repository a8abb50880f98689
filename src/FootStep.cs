using UnityEngine;

/// <summary>
/// Marks a footstep effect under a unit, shown or hidden by UnitServlet.showFootstep.
/// </summary>
public class FootStep : MonoBehaviour
{
}
