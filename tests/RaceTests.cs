using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class RaceTests : EngineTest
{
	// Waypoints "0", "1", ... along z, each turned 90 degrees more than the one before.
	static void Waypoints(int count, float apart)
	{
		for (int i = 0; i < count; i++)
		{
			GameObject waypoint = new GameObject("" + i);
			waypoint.tag = "waypoint";
			waypoint.transform.position = new Vector3(0, 1, apart * i);
			waypoint.transform.rotation = Quaternion.Euler(0, 90 * i, 0);
		}
	}

	// Four waypoints over the ground, and the race object with its cars and HUD.
	static wayPointCheck Race()
	{
		Waypoints(4, 30);
		Add<BoxCollider>("ground").size = new Vector3(500, 1, 500);
		wayPointCheck check = Add<wayPointCheck>("race");
		check.arraySize = 4;
		check.lapSize = 2;
		check.raceTime = 3;
		check.target = Add<Rigidbody>("player").transform;
		check.playerCar = check.target.GetComponent<Rigidbody>();
		check.rakipCar = Add<Rigidbody>("rakip1");
		check.rakipCar2 = Add<Rigidbody>("rakip2");
		check.wrongPNG = new Texture2D { name = "wrong" };
		check.lapText = Add<TextMesh>("lap").gameObject;
		check.timeDisplay = Add<TextMesh>("clock").gameObject;
		check.raceTimeText = Add<TextMesh>("countdown").gameObject;
		check.kazancText = Add<TextMesh>("kazanc");
		check.sonuc = new GameObject("sonuc");
		check.sonuc.SetActive(false);
		check.bestLapPanel = new GameObject("bestLapPanel");
		check.bestLapPanel.SetActive(false);
		Add<TextMesh>("LapTimer1");
		Add<TextMesh>("LapTimer2");
		check.Start();
		return check;
	}

	static string Text(string name) => GameObject.Find(name).GetComponent<TextMesh>().text;

	[Fact]
	public void CountdownReleasesTheCarsThenTheClockRuns()
	{
		wayPointCheck check = Race();
		Assert.True(check.playerCar.isKinematic && check.rakipCar.isKinematic && check.rakipCar2.isKinematic);
		Assert.Equal("3", Text("countdown"));
		Time.deltaTime = 1;
		check.Update();
		Assert.Equal("2", Text("countdown"));
		Assert.False(wayPointCheck.race);

		Time.deltaTime = 2.2f;
		check.Update();
		Assert.Equal("Basla", Text("countdown"));
		Assert.False(check.playerCar.isKinematic || check.rakipCar.isKinematic || check.rakipCar2.isKinematic);
		Assert.True(wayPointCheck.race);

		Time.deltaTime = 65.5f;
		check.Update();
		Assert.Equal("", Text("countdown"));
		Assert.Equal("1:5:50", Text("clock"));
	}

	[Fact]
	public void LapsAreCountedAndTheBestLapIsKept()
	{
		wayPointCheck check = Race();
		check.lapSize = 3;
		check.target.position = new Vector3(0, 1, 95);
		check.currentWaypoint = 3;
		check.laptime = 62.25f;
		check.Update();
		Assert.Equal("1/3", Text("lap"));
		Assert.Equal("1:2:25", Text("LapTimer1"));
		Assert.Equal(62.25f, PlayerPrefs.GetFloat("bestLap"));
		Assert.False(check.bestLapPanel.active);

		check.currentWaypoint = 3;
		check.laptime = 60;
		check.Update();
		Assert.Equal("2/3", Text("lap"));
		Assert.Equal(60, PlayerPrefs.GetFloat("bestLap"));
		Assert.True(check.bestLapPanel.active);
	}

	[Fact]
	public void BestLapPanelHidesAfterTwoSeconds()
	{
		bestLapPanel panel = Add<bestLapPanel>("bestLapPanel");
		Time.deltaTime = 1.5f;
		panel.Update();
		Assert.True(panel.gameObject.active);
		panel.Update();
		Assert.False(panel.gameObject.active);
	}

	[Theory]
	[InlineData(1, 6000)]
	[InlineData(2, 3200)]
	[InlineData(3, 1600)]
	[InlineData(4, 800)]
	[InlineData(5, 400)]
	public void FinishPaysTheTimeLeftByPlaceOnce(int place, int payout)
	{
		wayPointCheck check = Race();
		PlayerPrefs.SetFloat("money", 1000);
		siralama.sira = place;
		check.racePuanTime = 40;
		check.lap = 2;
		check.Update();
		Assert.Equal(payout + " TL", check.kazancText.text);
		Assert.Equal(1000 + payout, PlayerPrefs.GetFloat("money"));
		Assert.Equal(0, Time.timeScale);
		Assert.True(check.sonuc.active);
		Assert.Contains("AdMob.createBanner", log.ToString());

		check.Update();
		Assert.Equal(1000 + payout, PlayerPrefs.GetFloat("money"));
	}

	[Fact]
	public void WrongWayFlashesAboveTenKmh()
	{
		wayPointCheck check = Race();
		check.target.rotation = Quaternion.LookRotation(-Vector3.forward);
		Input.buttons.Add("Jump");
		check.Update();
		Assert.False(check.wrongWay);

		Input.buttons.Clear();
		check.Update();
		Assert.True(check.wrongWay);
		carControl.currentSpeed = 5;
		check.OnGUI();
		Assert.DoesNotContain("wrong", log.ToString());
		carControl.currentSpeed = 20;
		check.OnGUI();
		Assert.Contains("GUI.DrawTexture (x:350.0, y:100.0, width:100.0, height:100.0) wrong", log.ToString());
	}

	[Fact]
	public void RankingOrdersTheCarsByPoints()
	{
		alinanYol player = Add<alinanYol>("player");
		alinanYol[] cars = { player, Add<alinanYol>("rakip1"), Add<alinanYol>("rakip2") };
		player.gameObject.AddComponent<carControl>();
		foreach (alinanYol car in cars)
		{
			car.gameObject.tag = "Player";
			car.gameObject.AddComponent<Rigidbody>();
		}
		player.puan = 50;
		cars[1].puan = 90;
		cars[2].puan = 10;
		siralama ranking = Add<siralama>("race");
		ranking.siralamaText = Add<TextMesh>("place");
		ranking.Start();
		ranking.OnGUI();
		ranking.OnGUI();
		Assert.Equal(2, siralama.sira);
		Assert.Equal("2/3", ranking.siralamaText.text);
		Assert.Equal(800, cars[2].rigidbody.mass);
		Assert.Equal(1000, cars[1].rigidbody.mass);
		Assert.Equal(5, cars[1].rigidbody.drag);
		string drawn = log.ToString();
		Assert.True(drawn.IndexOf("rakip1") < drawn.IndexOf("player") && drawn.IndexOf("player") < drawn.IndexOf("rakip2"));
	}

	static alinanYol Progress()
	{
		Waypoints(3, 50);
		alinanYol car = Add<alinanYol>("car");
		car.gameObject.AddComponent<Rigidbody>();
		car.Start();
		return car;
	}

	[Fact]
	public void ProgressPointsCountEachWaypointAndWrap()
	{
		alinanYol car = Progress();
		car.transform.position = new Vector3(0, 1, 10);
		car.Update();
		Assert.Equal(10, car.puan);
		Assert.Equal(1, car.currentPoint);

		car.currentPoint = 2;
		car.transform.position = new Vector3(0, 1, 95);
		car.Update();
		Assert.Equal(20, car.puan);
		Assert.Equal(0, car.currentPoint);
	}

	[Fact]
	public void CrashedPlayerIsPutBackTwoWaypointsEarlier()
	{
		alinanYol car = Progress();
		Add<BoxCollider>("ground").size = new Vector3(500, 1, 500);
		car.playerKon = true;
		car.currentPoint = 1;
		car.transform.position = new Vector3(30, 1, 30);
		car.rigidbody.velocity = new Vector3(0, 0, 20);
		onSensor.carp = true;
		car.Update();
		Assert.Equal(Vector3.zero, car.rigidbody.velocity);
		Assert.Equal(0.5f, Time.timeScale);
		Assert.Equal(new Vector3(30, 1, 30), car.transform.position);

		Time.deltaTime = 1.5f;
		car.Update();
		Assert.Equal(new Vector3(0, 0.5f, 100), car.transform.position);
		Assert.Equal(GameObject.Find("2").transform.rotation, car.transform.rotation);
		Assert.False(onSensor.carp);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void FrontSensorTellsACrashFromAnotherPlayer()
	{
		onSensor sensor = Add<onSensor>("sensor");
		sensor.gameObject.AddComponent<AudioSource>();
		sensor.hitMesafe = 5;
		sensor.ses = new AudioClip { name = "carp" };
		BoxCollider wall = Add<BoxCollider>("wall");
		wall.transform.position = new Vector3(0, 0, 3);
		sensor.Update();
		sensor.Update();
		Assert.True(onSensor.carp);
		Assert.Single(Regex.Matches(log.ToString(), "AudioSource.PlayOneShot carp 1"));

		wall.gameObject.tag = "oyuncu";
		sensor.Update();
		Assert.False(onSensor.carp);
	}

	[Fact]
	public void CrashSoundPlaysWithoutRestarting()
	{
		carpmaSes sound = Add<carpmaSes>("sensor");
		sound.hitMesafe = 5;
		sound.sesKaynak = Add<AudioSource>("ses").gameObject;
		AudioSource source = sound.sesKaynak.GetComponent<AudioSource>();
		sound.Update();
		Assert.False(source.isPlaying);

		Add<BoxCollider>("wall").transform.position = new Vector3(0, 0, 3);
		sound.Update();
		Assert.True(source.isPlaying);
		source.time = 0.5f;
		sound.Update();
		Assert.Equal(0.5f, source.time);
	}
}
