/*
 * Hides its own object two seconds after it is shown, then resets the timer for the next showing.
 */
using UnityEngine;
[System.Serializable]
public class bestLapPanel : MonoBehaviour
{
	float sure = 2;

	public void Update()
	{
		if (this.gameObject.active)
			sure -= Time.deltaTime;

		if (sure <= 0) {
			this.gameObject.SetActive(false);
			sure = 2;
		}
	}
}
