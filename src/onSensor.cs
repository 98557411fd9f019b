/*
 * Sets the static carp flag when its forward ray hits something not tagged "oyuncu", playing ses
 * only on the first hit.
 */
using UnityEngine;

[System.Serializable]
public class onSensor : MonoBehaviour {
/// <summary>
/// Static, so all sensors and readers such as alinanYol share one flag; a ray miss leaves it
/// unchanged.
/// </summary>
[System.NonSerialized]
public static bool carp;
public RaycastHit hit;
public float hitMesafe;
public AudioClip ses;

public void Update () {
	Vector3 fwd = transform.TransformDirection (Vector3.forward);
	if (Physics.Raycast (transform.position, fwd, out hit, hitMesafe))
	{ if(hit.collider.gameObject.tag!="oyuncu" )
		{
			if(!carp)
				GetComponent<AudioSource>().PlayOneShot(ses,1f);
			carp=true;}
		else
			carp=false;}
}
}
