using UnityEngine;

[System.Serializable]
public class sceneNavigon : MonoBehaviour
{
	public string sceneName;
	public bool yukle = false;

	public void Start()
	{
		yukle = false;
	}

	public void Update()
	{
		// A value of −1 keeps the screen from sleeping.
		Screen.sleepTimeout = -1;
	}

	/// <summary>
	/// Restores the time scale and clears the pause flag so the next scene does not start frozen
	/// or paused.
	/// </summary>
	public void OnClick()
	{
		Time.timeScale = 1;
		pauseButton.pause = false;

		AdMob.destroyBanner();

		Application.LoadLevel (sceneName);

		
	}
}
