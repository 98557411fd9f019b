/*
 * Drives an AI car around a loop of scene waypoints. Start collects the waypoints by index name.
 * FixedUpdate measures speed and applies torque while wayPointCheck.race is set, then advances the
 * target waypoint. Steering comes only from Sensor, whose forward raycasts set the front wheels'
 * steer angle through AIDrive.
 */
using UnityEngine;

[System.Serializable]
public class AICar : MonoBehaviour
{
	public Transform[] waypoints; 
	public int arraySize; 
	/// <summary>
	/// Index of the waypoint being sought; it starts at 1 and wraps to 0 on reaching arraySize.
	/// </summary>
	public int currentWaypoint = 1; 
	public float currentSpeed; 
	public WheelCollider LeftWheel;
	public WheelCollider rightWheel;
	public WheelCollider BeftWheel;
	public WheelCollider LightWheel;
	
	public Transform solSensor;
	public Transform sagSensor;
	public Transform onSensor;
	public Transform onSolSensor;
	public Transform onSagSensor;
	public void Start()
	{
		// Waypoints are found by object name "0", "1" and so on, so every index below arraySize
		// must exist in the scene.
		waypoints =new Transform[arraySize];
		for(int i=0;i<arraySize;i++)
		waypoints[i]=GameObject.Find(""+i).transform;
	}	

public void FixedUpdate()
{
// Wheel circumference times rpm gives distance per minute, scaled to per hour; for example, radius
// 0.4 at 500 rpm gives about 75.4, which rounds to 75.
currentSpeed = 2 * Mathf.PI * LeftWheel.radius * LeftWheel.rpm *60/1000;
currentSpeed = Mathf.Round(currentSpeed);
	Vector3 fwd = transform.TransformDirection(Vector3.forward);
	// Sensor runs first, so this step's steer angle is already set before the waypoint check.
	Sensor();
	// Find our relative vector to the waypoint
	Vector3 relativeWaypointPosition = waypoints[currentWaypoint].position - transform.position;
	float distance = Vector3.Distance(transform.position,waypoints[currentWaypoint].position);
	
	Vector3 heading = waypoints[currentWaypoint].position - transform.position;
	Vector3 forward = transform.TransformDirection (Vector3.forward);
	float aci = Vector3.Angle (heading, forward);
	
	if(wayPointCheck.race)
	{
	// Below 50 all four wheels get 100 torque; at 50 or above torque drops to zero so the car
	// coasts.
	if(currentSpeed<50)
	{
	LeftWheel.motorTorque = 100;
	rightWheel.motorTorque = 100;
	BeftWheel.motorTorque = 100;
	LightWheel.motorTorque = 100;}
	else
	{
	LeftWheel.motorTorque = 0;
	rightWheel.motorTorque = 0;
	BeftWheel.motorTorque = 0;
	LightWheel.motorTorque = 0;
	}}
	// Check if our dot calc is positive, if it is then our waypoint is in front of us because a dot calc returns the cos angle between the two vectors
	// -1 would be a complete 180 turn
	// Always seek after the next waypoint
	if(Vector3.Dot(fwd, relativeWaypointPosition) >= 0 || distance < 15)
	if(distance<15)
		currentWaypoint++;
		
	if(currentWaypoint>=arraySize)
		currentWaypoint=0;
}

public void Sensor()
{
// Steering is reset to straight first; each later hit overwrites it, so the order of precedence is
// onSol, then onSag, then sag, then sol.
AIDrive(0);
Vector3 fwdSol = solSensor.TransformDirection (Vector3.forward);
RaycastHit hitSol;
if (Physics.Raycast (solSensor.position, fwdSol, out hitSol, 3))
	 	AIDrive(2);
Vector3 fwdSag = sagSensor.TransformDirection (Vector3.forward);
RaycastHit hitSag;
if (Physics.Raycast (sagSensor.position, fwdSag, out hitSag, 3))
	 	AIDrive(1);
Vector3 fwdOnSag = onSagSensor.TransformDirection (Vector3.forward);
RaycastHit hitOnSag;
// The front-corner rays reach 5 units, while the side rays reach 3.
if (Physics.Raycast (onSagSensor.position, fwdOnSag, out hitOnSag, 5))
		AIDrive(3);
Vector3 fwdOnSol = onSolSensor.TransformDirection (Vector3.forward);
RaycastHit hitOnSol;
if (Physics.Raycast (onSolSensor.position, fwdOnSol, out hitOnSol,5))
		AIDrive(4);
}

public void AIDrive(int yon)
{
	// Cases 2 and 4 steer positive, and cases 1 and 3 steer negative with a wider angle from the
	// side sensors; case 5 leaves the angles as they were.
	switch(yon){        
     case 1: 
		LeftWheel.steerAngle = -5; 
		rightWheel.steerAngle = -5;
		print("sag sensor");
break;
     case 2: 
		LeftWheel.steerAngle = 5;
		rightWheel.steerAngle = 5;
		print("sol sensor");
break;
case 3:
		LeftWheel.steerAngle = -2; 
		rightWheel.steerAngle = -2;
		print("on sag sensor");
break;
     case 4: 
		LeftWheel.steerAngle = 2;
		rightWheel.steerAngle = 2;
		print("on sol sensor");
break;
     case 5:
break;
default: 
		LeftWheel.steerAngle = 0;
		rightWheel.steerAngle = 0;
     break;
 }
}
}
