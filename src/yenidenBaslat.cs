/*
 * Restart button: removes the banner, unfreezes time, clears the pause flag, then reloads the
 * current level.
 */
using UnityEngine;
[System.Serializable]
public class yenidenBaslat : MonoBehaviour
{	
	public void OnClick()
	{
		AdMob.destroyBanner();
		Time.timeScale = 1;
		pauseButton.pause = false;
		Application.LoadLevel (Application.loadedLevel);
	}
}
