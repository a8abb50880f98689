/*
 * Each frame turns this object gradually toward the current entry of the shared
 * WaypointCam.waypoints array and moves it along its own forward axis. Once within magnitudeMax of
 * that waypoint it advances to the next one, wrapping back to the first.
 */
using UnityEngine;

public class FlyCam : MonoBehaviour
{
    int currentWaypoint = 0;

    public float rotateSpeed = 1.0f;
    public float moveSpeed = 10.0f;
    public float magnitudeMax = 10.0f;

    void Update()
    {
        if ( WaypointCam.waypoints.Length > 0 )
        {
            // The point is taken into local space, so object scale changes this distance compared
            // with magnitudeMax.
            Vector3 relativePos = transform.InverseTransformPoint( new Vector3( WaypointCam.waypoints[currentWaypoint].position.x, WaypointCam.waypoints[currentWaypoint].position.y, WaypointCam.waypoints[currentWaypoint].position.z ) );
            Vector3 waypointPos = new Vector3( WaypointCam.waypoints[currentWaypoint].position.x, WaypointCam.waypoints[currentWaypoint].position.y, WaypointCam.waypoints[currentWaypoint].position.z );
            Quaternion lookR = Quaternion.LookRotation( waypointPos - transform.position );

            // Slerp by deltaTime*rotateSpeed covers only part of the turn each frame, so the
            // object moves along a curve instead of snapping to face the waypoint.
            transform.rotation = Quaternion.Slerp( transform.rotation, lookR, Time.deltaTime * rotateSpeed );

            Vector3 forward = transform.TransformDirection( Vector3.forward );
            transform.position += forward * moveSpeed * Time.deltaTime;

            if ( relativePos.magnitude < magnitudeMax )
            {
                currentWaypoint++;
                if ( currentWaypoint >= WaypointCam.waypoints.Length )
                {
                    currentWaypoint = 0;
                }
            }
        }
    }
}
