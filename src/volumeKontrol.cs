/*
 * Saves a slider value to PlayerPrefs under "volume", raising zero or negative values to 0.1, and
 * applies it to this object's AudioSource.
 */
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
		if (volume <= 0)
			volume = 0.1f;
		
		if (PlayerPrefs.HasKey("volume"))
			PlayerPrefs.SetFloat("volume", volume);
		else
			PlayerPrefs.SetFloat("volume", volume);
		
		audio.volume = volume;
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
	}}
