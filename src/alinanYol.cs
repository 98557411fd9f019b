/*
 * Tracks progress through the waypoints, adding 10 to puan for each one reached within 15 units.
 * When onSensor.carp is set and playerKon is true, it stops the car and halves time. After a 1.5
 * countdown it respawns the car on the ground at the waypoint two behind.
 */
using UnityEngine;

[System.Serializable]
public class alinanYol : MonoBehaviour 
{
public Transform[] waypoints;
public int currentPoint;
public float mesafe;
public int puan;
public bool playerKon;

private float sure = 1.5f;

public void Start()
{
// The count comes from tagged objects, but lookup is by names "0" to count-1, so the two must
// match.
GameObject[] waypointObjects = GameObject.FindGameObjectsWithTag("waypoint");
waypoints =new Transform[waypointObjects.Length];
for(int i=0;i<waypointObjects.Length;i++)
waypoints[i]=GameObject.Find(""+i).transform;
}
public void Update()
{
mesafe = Vector3.Distance(transform.position,waypoints[currentPoint].transform.position);
if(mesafe<15)
{
	currentPoint = currentPoint+1;
	puan+=10;	
}

if(currentPoint>=waypoints.Length)
currentPoint=0;	

if(onSensor.carp && playerKon)
{
	 GetComponent<Rigidbody>().velocity = Vector3.zero;
     GetComponent<Rigidbody>().angularVelocity = Vector3.zero;	
	 Time.timeScale=0.5f;
	 // deltaTime is scaled, so at timeScale 0.5 the 1.5 countdown lasts about 3 real seconds.
	 sure-=Time.deltaTime;
	 
	 if(sure<0)
	 {
	 // Adding Length keeps the index non-negative; for example, currentPoint 1 with 10 waypoints
	 // gives (1-2+10)%10 = 9.
	 int geri = (currentPoint - 2 + waypoints.Length) % waypoints.Length;
	 RaycastHit hitDown;
	 // If no ground lies within 100 units below, the respawn is retried every frame while sure
	 // stays below zero.
	 if(Physics.Raycast(waypoints[geri].position,Vector3.down,out hitDown,100))
	 {
	 Vector3 pos = transform.position;
	 pos.x=waypoints[geri].position.x;
	 pos.z=waypoints[geri].position.z;
	 pos.y=hitDown.point.y;
	 transform.position=pos;
	 transform.rotation=waypoints[geri].rotation;
	 onSensor.carp=false;
	 sure=1.5f;
	 Time.timeScale=1;
	 }
	 }
}
}
}
