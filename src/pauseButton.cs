/*
 * Toggles a shared pause flag: pausing shows an AdMob banner, freezes time and opens the pause
 * menu, and resuming reverses all three.
 */
using UnityEngine;

[System.Serializable]
public class pauseButton : MonoBehaviour {
	/// <summary>
	/// Static, so carControl reads it and the resume, restart and scene buttons clear the same
	/// flag.
	/// </summary>
	[System.NonSerialized]
	public static
	bool pause = false;
	public GameObject pauseMenu;
	
	
	public void Start () {
		AdMob.destroyBanner();
	}

	
	public void OnClick () {
		
		pause = !pause;
		
		if(pause)//oyuna ara ver
		{
			AdMob.createBanner("ADMOB_BANNER_ID_1","ADMOB_BANNER_ID_2",AdMobBanner.SmartBanner, AdMobLocation.TopCenter);
			Time.timeScale = 0;
			pauseMenu.SetActive(true);
		}
		else//oyuna devam
		{
			AdMob.destroyBanner();
			Time.timeScale = 1;
			pauseMenu.SetActive(false);
		}
		
	}
}
