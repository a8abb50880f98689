/*
 * UnitServlet subtype that adds no members of its own.
 */
using UnityEngine;

public class MechServlet : UnitServlet
{
}
