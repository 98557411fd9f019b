/*
 * Resume button inside the pause menu: restores time, clears the shared pause flag, and hides the
 * menu and the banner.
 */
using UnityEngine;

[System.Serializable]
public class pauseButtonIc : MonoBehaviour {
	
	public GameObject pauseMenu;
	
	public void OnClick() {

		Time.timeScale = 1;
		pauseButton.pause = false;
		pauseMenu.SetActive(false);
		AdMob.destroyBanner();
	}
}
