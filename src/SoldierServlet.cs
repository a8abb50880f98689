/*
 * UnitServlet subtype declaring no members of its own.
 */
using UnityEngine;

public class SoldierServlet : UnitServlet
{
}
