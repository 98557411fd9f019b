/*
 * On click, hides this panel and shows the target panel, swapping which menu is visible.
 */
using UnityEngine;
[System.Serializable]
public class geriPanel : MonoBehaviour
{
	public GameObject thisPanel;
	public GameObject targetPanel;

	public void Start()
	{

	}

	public void OnClick()
	{
		thisPanel.SetActive (false);
		targetPanel.SetActive (true);
	}
}
