/*
 * Runs one race from the player's side. A countdown holds all three cars kinematic, waypoint
 * tracking counts laps and records lap times and the best lap, a wrong-way warning is drawn, and a
 * finish step pays out money. Waypoints are scene objects named "0", "1" and so on, found once in
 * Start. Update reads siralama.sira for the finishing position and sets the static flags race and
 * finish. Time after the countdown drives both the race clock and racePuanTime, a shrinking time
 * budget that scales the payout.
 */
using System;
using UnityEngine;

[Serializable]
public class wayPointCheck : MonoBehaviour
{
	public Transform[] waypoints;
	
	public int arraySize;
	
	/// <summary>
	/// This is the index of the next waypoint to reach; Update wraps it to 0 after the last
	/// waypoint and counts a lap.
	/// </summary>
	public int currentWaypoint = 1;
	
	public Transform target;
	public bool wrongWay;
	
	public Texture2D wrongPNG;
	
	public int lap;
	
	public GameObject lapText;
	
	public int lapSize;
	
	public float timeScore;
	public int dakika;
	public int saniye;
	public GameObject timeDisplay;
	public int salise;
	
	public int lapDakika;
	public int lapSaniye;
	public int lapSalise;
	
	public Rigidbody playerCar;
	public Rigidbody rakipCar;
	public Rigidbody rakipCar2;
	
	/// <summary>
	/// These are the countdown seconds before the cars are released.
	/// </summary>
	public float raceTime = 5;
	
	public GameObject raceTimeText;
	
	public float laptime;
	
	[NonSerialized]
	public static bool race;
	
	/// <summary>
	/// This is the time budget that counts down once the race runs; at the finish it is multiplied
	/// by a factor for the car's position.
	/// </summary>
	public float racePuanTime;
	
	public int racePuan;
	
	public bool isRacePuan;
	
	public GameObject sonuc;
	
	[NonSerialized]
	public static bool finish;
	
	public TextMesh kazancText;
	
	public GameObject bestLapPanel;
	
	public virtual void  Start()
	{
		finish = false;
		race = false;
		
		isRacePuan = false;
		racePuan = 0;
		// The budget is 65 seconds per lap, so 3 laps give 195.
		racePuanTime = lapSize * 65;
		
		
		waypoints = new Transform[arraySize];
		
		for (int i = 0; i < arraySize; i++)
		{
			// Names are the indices as strings, so arraySize must match the number of waypoint
			// objects in the scene.
			waypoints[i] = GameObject.Find(string.Empty + i).transform;
		}
		raceTimeText.GetComponent<TextMesh>().text = raceTime.ToString();
		
		// The cars stay kinematic, unmoved by physics, until the countdown ends.
		playerCar.isKinematic = true;
		rakipCar2.isKinematic = true;
		rakipCar.isKinematic = true;
	}
	
	public virtual void  Update()
	{
		
		
		Vector3 fwd = (target.TransformDirection(Vector3.forward));
		Vector3 targetDir = waypoints[currentWaypoint].position - target.position;
		float distance = Vector3.Distance(target.position,waypoints[currentWaypoint].position);
		
		if (isRacePuan)
			RacePuan();
		
		// The car advances when the waypoint is both behind it and closer than 20 units, meaning
		// it has just passed the waypoint.
		if ((Vector3.Dot(fwd, targetDir) >= 0 || distance >= 20) == false)
			currentWaypoint += 1;
		
		GameObject lapTime;
		// This wrap runs before the direction check below indexes waypoints again, which keeps the
		// index in range.
		if (currentWaypoint >= arraySize)
		{
			currentWaypoint = 0;
			lap += 1;
			// For example, a laptime of 75.37 gives 1 minute, 15 seconds and 37 hundredths.
			lapDakika = (int) (laptime / 60);
			lapSaniye = (int) (laptime - lapDakika * 60);
			lapSalise = (int) (laptime * 100.0f);
			lapSalise %= 100;
			// Each lap's time goes to its own object: LapTimer1, LapTimer2 and so on.
			lapTime = GameObject.Find("LapTimer" + lap + "");
			lapTime.GetComponent<TextMesh>().text = String.Format("{0:00}:{1:00}:{2:00}", lapDakika, lapSaniye, lapSalise);
			// This plain text replaces the padded text just set, so 5 seconds shows as 5.
			lapTime.GetComponent<TextMesh>().text = string.Empty + lapDakika + ":" + lapSaniye + ":" + lapSalise;
			
			print(laptime.ToString());
			
			// When no record is stored, the first finished lap only saves its time; later laps
			// show bestLapPanel when they are faster.
			if (PlayerPrefs.HasKey("bestLap"))
			{
				if (laptime < PlayerPrefs.GetFloat("bestLap"))
				{
					PlayerPrefs.SetFloat("bestLap", laptime);
					print("BestLappp");
					this.bestLapPanel.SetActive(true);
				}
			}
			else
				PlayerPrefs.SetFloat("bestLap", laptime);
			laptime = 0;
		}
		
		
		// The finish flag lets this block run only once; Start resets it.
		if (lap >= lapSize && ! finish)
		{
			raceTimeText.GetComponent<TextMesh>().text = "finish";
			
			// A spent budget is raised to 0.1 so that every finisher earns something, for example
			// 15 for first place.
			if (racePuanTime <= 0)
				racePuanTime = 0.1f;
			
			int sira = siralama.sira;
			
			// For example, 40 seconds left and second place give 40 × 80 = 3200.
			if (sira == 1)
			{
				racePuan = (int) (racePuanTime * 150);
			}
			else if (sira == 2)
			{
				racePuan = (int) (racePuanTime * 80);
			}
			else if (sira == 3)
			{
				racePuan = (int) (racePuanTime * 40);
			}
			else if (sira == 4)
			{
				racePuan = (int) (racePuanTime * 20);
			}
			else
			{
				racePuan = (int) (racePuanTime * 10);
			}
			
			kazancText.text = racePuan + " TL";
			
			// Money is stored as a float, and the new total overwrites racePuan after the earnings
			// text has been shown.
			if (PlayerPrefs.HasKey("money"))
			{
				
				racePuan = (int) (racePuan + PlayerPrefs.GetFloat("money"));
				
				PlayerPrefs.SetFloat("money", racePuan);
			}
			else
			{
				PlayerPrefs.SetFloat("money", racePuan);
			}
			
			// A time scale of 0 makes deltaTime zero, which stops the clocks and the budget.
			Time.timeScale = 0;
			finish = true;
			
			sonuc.SetActive(true);
			AdMob.createBanner("ADMOB_BANNER_UNIT_ID_1", "ADMOB_BANNER_UNIT_ID_2", AdMobBanner.Top, AdMobLocation.Custom);
		}
		
		lapText.GetComponent<TextMesh>().text = lap + "/" + lapSize;
		
		Vector3 dir = waypoints[currentWaypoint].position - target.position;
		
		Vector3 fwd1 = (target.TransformDirection(Vector3.forward));
		
		float angle = Vector3.Angle(dir, fwd1);
		
		// Wrong way means the next waypoint lies more than 100 degrees off the car's heading;
		// holding Jump suppresses the warning.
		if (!(angle <= 100) && !Input.GetButton("Jump"))
		{
			wrongWay = true;
		}
		else
		{
			carControl.maxSpeed = 200;
			wrongWay = false;
		}
		
		// While raceTime is 0 or above, the text shows whole seconds. From 0 down to -0.5 it shows
		// "Basla" and releases the cars every frame. Below -0.5 the text is cleared and timing and
		// the budget start.
		raceTime -= Time.deltaTime;
		if (!(raceTime < 0))
		{
			raceTimeText.GetComponent<TextMesh>().text = Mathf.Round(raceTime).ToString();
		}
		else if (!(raceTime <= - 0.5f) && !(raceTime >= 0))
		{
			raceTimeText.GetComponent<TextMesh>().text = "Basla";
			
			playerCar.isKinematic = false;
			rakipCar2.isKinematic = false;
			rakipCar.isKinematic = false;
			
			playerCar.WakeUp();
			rakipCar2.WakeUp();
			rakipCar.WakeUp();
			race = true;
		}
		else
		{
			raceTimeText.GetComponent<TextMesh>().text = string.Empty;
			raceTimer();
			
			isRacePuan = true;
		}
	}
	
	public virtual void  OnGUI()
	{
		// The warning shows only while wrongWay is set and carControl.currentSpeed is above 10;
		// PingPong swings alpha from 0 to 1 and back every 2 seconds.
		if (wrongWay && !(carControl.currentSpeed <= 10))
		{
			float alpha = Mathf.PingPong(Time.time, 1);
			Color c = GUI.color;
			
			
			c.a = alpha;
			
			GUI.color = c;
			
			GUI.DrawTexture(new Rect(Screen.width/2-50, 100, 100,100), wrongPNG);
		}
	}
	
	public virtual void  raceTimer()
	{
		// laptime resets at each lap, while timeScore keeps running for the whole race.
		laptime += Time.deltaTime;
		timeScore += Time.deltaTime;
		// For example, a timeScore of 125.5 gives 2:5:50.
		dakika = (int) (timeScore / 60);
		saniye = (int) (timeScore - dakika * 60);
		salise = (int) (timeScore * 100.0f);
		salise %= 100;
		timeDisplay.GetComponent<TextMesh>().text = String.Format("{0:00}:{1:00}:{02:00}", dakika, saniye, salise);
		timeDisplay.GetComponent<TextMesh>().text = string.Empty + dakika + ":" + saniye + ":" + salise;
	}
	
	public virtual void  RacePuan()
	{
		// Update calls this every frame once isRacePuan is set.
		racePuanTime -= Time.deltaTime;
	}}
