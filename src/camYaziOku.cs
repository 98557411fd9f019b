/*
 * Shows the PlayerPrefs string "camYazi" in this object's TextMesh and rereads it every frame;
 * without the key, the text stays as it is.
 */
using System;
using UnityEngine;

[Serializable]
public class camYaziOku : MonoBehaviour
{
	public virtual void  Start()
	{
		if (!PlayerPrefs.HasKey("camYazi"))
			return ;
		
		GetComponent<TextMesh>().text = PlayerPrefs.GetString("camYazi");
	}
	
	public virtual void  Update()
	{
		if (PlayerPrefs.HasKey("camYazi"))
			GetComponent<TextMesh>().text = PlayerPrefs.GetString("camYazi");
	}}
