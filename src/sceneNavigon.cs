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
	/// Restores the time scale so the next scene does not start frozen.
	/// </summary>
	public void OnClick()
	{
		Time.timeScale = 1;

		AdMob.destroyBanner();

		Application.LoadLevel (sceneName);

		
	}
}
