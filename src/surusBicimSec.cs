/*
 * When clicked, stores this button's durum value under the "surus" preference.
 */
using UnityEngine;

[System.Serializable]
public class surusBicimSec : MonoBehaviour {
public int durum;


public void Start () {
	
}

public void OnClick () {
	PlayerPrefs.SetInt("surus",durum);
}

}
