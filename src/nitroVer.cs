/*
 * On start, raises a missing or lower saved nitro count to 2.
 */
using UnityEngine;

[System.Serializable]
public class nitroVer : MonoBehaviour {
	
	
public void Start()
{
if(!(PlayerPrefs.HasKey("nitro")) || PlayerPrefs.GetInt("nitro")<2)
PlayerPrefs.SetInt("nitro",2);
}
}
