/*
 * Draws a red editor line of length sensorMesafe along the object's forward axis.
 */
using UnityEngine;

[System.Serializable]
public class Sensor_Draw_Line : MonoBehaviour {

public float sensorMesafe=5;


public void Start () {
	
}

public void OnDrawGizmos () {
	Vector3 fwd = transform.TransformDirection (Vector3.forward);
	Gizmos.color = Color.red;
	Gizmos.DrawLine(transform.position,transform.position+fwd*sensorMesafe);
}
}
