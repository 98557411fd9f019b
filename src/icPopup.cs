/*
 * A component whose Start is empty, so it adds no behavior.
 */
using UnityEngine;

[System.Serializable]
public class icPopup : MonoBehaviour {

public void Start () {
	
}
}
