/*
 * Loading screen that shows the streaming progress of the level named sahne as a percentage and
 * loads the level once fully streamed, e.g. progress 0.42 shows 42.
 */
using UnityEngine;
[System.Serializable]
public class yukleme : MonoBehaviour
{
	public float percentageLoaded;
	public string sahne;

	public void Update()
	{
		if (Application.GetStreamProgressForLevel (sahne) == 1)
			Application.LoadLevel (sahne);
		else {
			percentageLoaded = Application.GetStreamProgressForLevel (sahne) * 100;
			guiText.text = percentageLoaded.ToString ();
		}
	}
}
