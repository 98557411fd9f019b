/*
 * Moves this object to where the wheel collider's wheel sits each frame. If the ground is within
 * reach, the wheel rests one radius above the hit point; otherwise it hangs at full suspension
 * travel.
 */
using System;
using UnityEngine;

[Serializable]
public class tekerEfekt : MonoBehaviour
{
	public WheelCollider wheelCol;
	
	public virtual void  Update()
	{
		RaycastHit hit;
		Vector3 pos;
		
		// The ray is cast straight down along the wheel's up axis and reaches only as far as one
		// radius plus the suspension distance.
		if (Physics.Raycast(wheelCol.transform.position, - wheelCol.transform.up, out hit, wheelCol.radius + wheelCol.suspensionDistance))
		{
			pos = hit.point + wheelCol.transform.up * wheelCol.radius;
		}
		else
		{
			pos = wheelCol.transform.position - wheelCol.transform.up * wheelCol.suspensionDistance;
		}
		
		transform.position = pos;
	}}
