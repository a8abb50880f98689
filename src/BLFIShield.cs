/*
 * A shield that takes hits, exposes its collider and team, and is stepped each logic frame.
 */
using UnityEngine;

public interface BLFIShield : BattleLogicFrameInterface
{
	void onHit(Vector3 hitPoint, DamageStruct ds);

	Collider getCollider();

	UnitTeamFaction getTeam();
}
