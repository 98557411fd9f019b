/*
 * Turns a steering-wheel model about its local z axis to minus ten times the wheel collider's
 * steer angle, so 20° becomes -200°.
 */
using UnityEngine;

[System.Serializable]
public class direksiyon : MonoBehaviour
{
	public WheelCollider teker;

	public void Start()
	{
	
	}
	
	public void Update()
	{
		float yontayini = teker.steerAngle * -10;
		Vector3 vec = this.transform.localEulerAngles;
		vec.z = yontayini;
		
		this.transform.localEulerAngles = vec;
	}
}
