/*
 * Shows the PlayerPrefs string "plaka" in this object's TextMesh and rereads it every frame;
 * without the key, the text stays as it is.
 */
using System;
using UnityEngine;

[Serializable]
public class plakaOku : MonoBehaviour
{
	public virtual void  Start()
	{
		if (!PlayerPrefs.HasKey("plaka"))
			return ;
		
		GetComponent<TextMesh>().text = PlayerPrefs.GetString("plaka");
	}
	
	public virtual void  Update()
	{
		if (PlayerPrefs.HasKey("plaka"))
			GetComponent<TextMesh>().text = PlayerPrefs.GetString("plaka");
	}}
