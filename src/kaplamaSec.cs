/*
 * At start, applies the texture whose index is saved under PlayerPrefs "kaplama" to this
 * renderer's material.
 */
using System;
using UnityEngine;

[Serializable]
public class kaplamaSec : MonoBehaviour
{
	public Texture2D[] kaplama;
	
	private int sayi;
	
	public virtual void  Start()
	{
		
		if (PlayerPrefs.HasKey("kaplama"))
		{
			sayi = PlayerPrefs.GetInt("kaplama");
			
			// The saved index must be a valid position in kaplama.
			renderer.material.mainTexture = kaplama[sayi];
			
			
		}
		
		
		
		
		
	}}
