using System;
using UnityEngine;

[Serializable]
public class volumeKontrol : MonoBehaviour
{
	public virtual void  Start()
	{
		
		
		
		
		
		
	}
	
	public virtual void  OnSliderChange(float volume)
	{
		bool isAlive = true;
		
		// A slider at zero still saves and plays at 0.1, so sound never fully mutes here.
		if (volume <= 0)
			volume = (float) 0.1;
		
		if (PlayerPrefs.HasKey("volume") == isAlive)
			PlayerPrefs.SetFloat("volume", volume);
		else
			PlayerPrefs.SetFloat("volume", volume);
		
		// Applied straight to this object's AudioSource as well as saved.
		audio.volume = volume;
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
	}}
