/*
 * Stores a slider value in PlayerPrefs under "sensor", raising zero or negative values to 0.1.
 * Each Start resets the stored value to 0.7.
 */
using System;
using UnityEngine;

[Serializable]
public class sensorSlider : MonoBehaviour
{
	public virtual void  OnSliderChange(float volume)
	{
		if (volume <= 0)
			volume = 0.1f;
		
		if (PlayerPrefs.HasKey("sensor"))
			PlayerPrefs.SetFloat("sensor", volume);
		else
			PlayerPrefs.SetFloat("sensor", volume);
		
		MonoBehaviour.print(volume.ToString());
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
	}
	
	public virtual void  Start()
	{
		PlayerPrefs.SetFloat("sensor", 0.7f);
	}}
