/*
 * Spins its object about its own vertical axis at 10 degrees per second.
 */
using UnityEngine;
[System.Serializable]
public class carShowRotate : MonoBehaviour
{
	public void Start()
	{

	}

	public void Update()
	{
		transform.Rotate (Vector3.up * Time.deltaTime * 10);
	}
}
