/*
 * Draws the waypoint path in the Scene view: a red sphere at each child transform and a green line
 * from the previous one.
 */
using System;
using UnityEngine;

[Serializable]
public class waypointManager : MonoBehaviour
{
	public Vector3 lastPos;
	
	public virtual void  OnDrawGizmos()
	{
		Transform waypoints = (Transform) this.gameObject.GetComponentInChildren(typeof(Transform));
		
		foreach (Transform position in waypoints)
		{
			Gizmos.color = Color.red;
			Gizmos.DrawSphere(position.position,0.5f);
			Gizmos.color = Color.green;
			Gizmos.DrawLine(lastPos,position.position);
			// lastPos is a field, so the first line of each pass starts where the previous pass
			// ended.
			lastPos = position.position;
		}
	}}
