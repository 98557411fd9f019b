/*
 * Halves the local x and z scale at start, then each frame shows yesil within 12 units of hedef
 * and sari otherwise.
 */
using UnityEngine;

[System.Serializable]
public class arrowScript : MonoBehaviour {

public Transform hedef;
public float mesafe;
public Texture2D yesil;
public Texture2D sari;
public float scaleFactor;

public void Start () {
scaleFactor = transform.localScale.x;
Vector3 scale = transform.localScale;
// Both x and z are set from the original x; for example, x 2 makes both 1, and y is unchanged.
scale.x =scaleFactor/2;
scale.z = scaleFactor/2;
transform.localScale = scale;
}

public void Update () {
mesafe = Vector3.Distance(transform.position,hedef.position);
if(mesafe<12)
GetComponent<Renderer>().material.mainTexture=yesil;
else
GetComponent<Renderer>().material.mainTexture=sari;
}
}
