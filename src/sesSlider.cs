/*
 * Saves each slider value unchanged to PlayerPrefs under "volume", with no lower bound.
 */
using System;
using UnityEngine;

[Serializable]
public class sesSlider : MonoBehaviour
{
	public virtual void  OnSliderChange(float volume)
	{
		if (PlayerPrefs.HasKey("volume"))
			PlayerPrefs.SetFloat("volume", volume);
		else
			PlayerPrefs.SetFloat("volume", volume);
		
		
		
		
		
		
		
		
		
		
		
		
		
	}}
