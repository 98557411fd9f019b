/*
 * Button handler that quits the application when clicked.
 */
using UnityEngine;

[System.Serializable]
public class cikis : MonoBehaviour
{
	public void OnClick()
	{
		Application.Quit ();
	}
}
