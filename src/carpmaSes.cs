/*
 * Casts a forward ray of length hitMesafe each frame and starts sesKaynak's AudioSource on a hit,
 * unless it is already playing.
 */
using UnityEngine;

[System.Serializable]
public class carpmaSes : MonoBehaviour {
	
public RaycastHit hit;
public float hitMesafe;
public GameObject sesKaynak;

public void Update () {
Vector3 fwd = transform.TransformDirection (Vector3.forward);
if (Physics.Raycast (transform.position, fwd, out hit, hitMesafe)){
        if(!sesKaynak.GetComponent<AudioSource>().isPlaying)
		{
		sesKaynak.GetComponent<AudioSource>().Play();
		}
		}
}

}
