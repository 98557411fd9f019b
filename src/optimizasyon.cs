/*
 * Hides its renderer while it is farther than fadeDistance from a reference transform and shows it
 * again within range; the reference defaults to the main camera.
 */
using UnityEngine;

[System.Serializable]
public class optimizasyon : MonoBehaviour
{
	public Transform other;
	public float distance = 0;
	public float fadeDistance = 25;
	
	public void Start ()
	{
		if (!other)
			other = Camera.main.transform;
	}
	
	public void FixedUpdate ()
	{
		distance = Vector3.Distance(this.transform.position, other.position);
		
		if (distance > fadeDistance)
			renderer.enabled = false;
		
		if (distance <= fadeDistance)
			renderer.enabled = true;
	}
}
