/*
 * Shows every panel whose object name equals panelName and hides the rest; if none matches, all
 * panels are hidden.
 */
using UnityEngine;
[System.Serializable]
public class renkMenu : MonoBehaviour
{
	public GameObject[] panels;
	public string panelName;

	public void OnClick()
	{

		int panelSize = panels.Length;

		for (int i = 0; i < panelSize; i++) {
			if (panels[i].gameObject.transform.name != panelName)
				panels [i].gameObject.SetActive (false);
			else
				panels [i].gameObject.SetActive (true);
		}
	}
}
