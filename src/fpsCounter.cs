using UnityEngine;

[System.Serializable]
public class fpsCounter : MonoBehaviour {
public float updateInterval = 0.5f; 
private float accum = 0.0f; // FPS accumulated over the interval
private int frames = 0; // Frames drawn over the interval
private float timeleft; // Left time for current interval
 
public void Start()
{
	// Without a GUIText the counter disables itself rather than failing each frame.
	if( !GetComponent<GUIText>() )
	{
		print ("FramesPerSecond needs a GUIText component!");
		enabled = false;
		return;
	}
	timeleft = updateInterval; 
}

public void Update()
{
	timeleft -= Time.deltaTime;
	// timeScale/deltaTime gives unscaled fps. Example: timeScale 0.5, real frame 1/60 s, deltaTime
	// 1/120, giving 60.
	accum += Time.timeScale/Time.deltaTime;
	++frames;
	
	// Interval ended - update GUI text and start new interval
	if( timeleft <= 0.0f )
	{
		// display two fractional digits (f2 format)
		GetComponent<GUIText>().text = ""+(accum/frames).ToString("f2");
		timeleft = updateInterval;
		accum = 0.0f;
		frames = 0;
	}
}
}
