/*
 * Unit tests, run with xUnit, for carControl and for the tekerEfekt and direksiyon wheel scripts.
 * Each test sets the engine's inputs, wheel rpm, time and static flags by hand, then calls
 * FixedUpdate, Update, LateUpdate, OnGUI or a touch message directly and checks torques, angles,
 * texts, sound and log lines. Speed enters only as front-left wheel rpm converted from km/h.
 * Static state such as wayPointCheck.race, wayPointCheck.finish, pauseButton.pause and
 * carControl.maxSpeed carries from one call to the next within a test.
 */
using UnityEngine;
using Xunit;

public class CarTests : EngineTest
{
	// A car whose front-left wheel turns at the given speed in km/h.
	static carControl Moving(float kmh)
	{
		carControl car = Car();
		// Converts km/h to metres per minute (kmh·1000/60), then divides by the wheel's
		// circumference to get revolutions per minute.
		car.FLWheel.rpm = kmh * 1000 / 60 / (2 * Mathf.PI * car.FLWheel.radius);
		// The steering tests build their expected angle from this 75.
		car.hassasiyet = 75;
		return car;
	}

	[Fact]
	public void DrivingShowsTheSpeedAndSetsTheTorque()
	{
		carControl car = Moving(94);
		// The car starts at y 8, so the assertion can see FixedUpdate move it down to 5.
		car.transform.position = new Vector3(0, 8, 0);
		Input.axes["Vertical"] = 1;
		car.FixedUpdate();
		Assert.Equal("94 km/h", Text(car.speedDisplay));
		Assert.Equal(100, car.FLWheel.motorTorque);
		Assert.Equal(50, car.BRWheel.motorTorque);
		Assert.Equal(5, car.transform.position.y);

		Input.buttons.Add("Jump");
		car.FixedUpdate();
		Assert.Equal(30, car.FLWheel.brakeTorque);
		Assert.Equal(0.005f, car.BLWheel.sidewaysFriction.stiffness);

		// Tripling 94 km/h gives about 282 km/h, above the 200 that maxSpeed is expected to hold,
		// so no torque is expected.
		car.FLWheel.rpm *= 3;
		car.FixedUpdate();
		Assert.Equal(0, car.FLWheel.motorTorque);

		// Once the race flag is set, the back-right torque at 94 km/h is expected to go from 50 to
		// 100.
		wayPointCheck.race = true;
		car.FLWheel.rpm /= 3;
		car.FixedUpdate();
		Assert.Equal(100, car.BRWheel.motorTorque);
	}

	[Fact]
	public void AwakeNamesTheCar()
	{
		carControl car = Car();
		car.Awake();
		// With no saved name, the expected name is Oyuncu followed by a number from 10 to 99.
		Assert.Matches("^Oyuncu[1-9][0-9]$", car.name);
		PlayerPrefs.SetString("name", "Ayse");
		car.Awake();
		Assert.Equal("Ayse", car.name);
	}

	[Fact]
	public void TouchButtonsBrakeSteerReverseAndBoost()
	{
		carControl car = Moving(20);
		car.gameObject.SendMessage("GUIFren");
		car.FixedUpdate();
		Assert.Equal(400, car.FRWheel.brakeTorque);
		Assert.Equal(200, car.BLWheel.brakeTorque);
		car.gameObject.SendMessage("GUIFrenBirak");
		car.FixedUpdate();
		Assert.Equal(0, car.BLWheel.brakeTorque);

		// At 20 km/h the limit is 75 − 20/200·4 = 74.6, so the touch buttons give ±0.33·74.6 ≈
		// ±24.62 degrees.
		float angle = 75 - 20f / 200 * 4;
		car.gameObject.SendMessage("SolYap");
		car.FixedUpdate();
		Assert.Equal(-0.33f * angle, car.FLWheel.steerAngle, 3);
		car.gameObject.SendMessage("SagYap");
		car.FixedUpdate();
		Assert.Equal(0.33f * angle, car.FRWheel.steerAngle, 3);
		car.gameObject.SendMessage("Topla");
		car.FixedUpdate();
		Assert.Equal(0, car.FLWheel.steerAngle);

		// The test sets the race flag before Geri and expects a reverse torque of −100.
		wayPointCheck.race = true;
		car.gameObject.SendMessage("Geri");
		car.FixedUpdate();
		Assert.Equal(-100, car.FLWheel.motorTorque);
		car.gameObject.SendMessage("ileri");
		// With 3 in nitroTimeText, the boost is expected to lift maxSpeed from 200 to 250 until
		// NosBirak brings it back.
		car.nitroTimeText.text = "3";
		car.gameObject.SendMessage("NosVer");
		car.FixedUpdate();
		Assert.Equal(250, carControl.maxSpeed);
		Assert.Equal(1000, car.BLWheel.motorTorque);
		Assert.True(car.nosTrial01.active && car.nosTrial02.active);
		Assert.Equal("yes", car.nosText.text);
		car.gameObject.SendMessage("NosBirak");
		car.FixedUpdate();
		Assert.Equal(200, carControl.maxSpeed);
		Assert.Equal("no", car.nosText.text);

		car.touchSur = false;
		// With touchSur off, steering comes from tilt, so acceleration.x 0.5 is expected to give
		// 0.5·74.6 ≈ 37.3 degrees.
		Input.acceleration = new Vector3(0.5f, 0, 0);
		car.FixedUpdate();
		Assert.Equal(0.5f * angle, car.FLWheel.steerAngle, 3);
	}

	[Fact]
	public void DriftRaisesDustAndSkidMarks()
	{
		carControl car = Moving(50);
		car.BLWheel.isGrounded = true;
		// A sideways slip of 9 is expected to raise dust and a skid mark, and a slip of 2 to stop
		// both.
		car.BLWheel.groundHit.sidewaysSlip = 9;
		car.FixedUpdate();
		Assert.True(car.dustL.emit && car.dustR.emit);
		Assert.Same(car.brakeSound, car.audio.clip);
		Assert.True(car.audio.isPlaying);
		Assert.NotNull(GameObject.Find("tekerIz(Clone)"));
		// Moving the clock to 0.1 is enough for the skid mark's delayed Destroy to take effect,
		// because the stub's alive check compares Time.time with the destroy time.
		Time.time = 0.1f;
		Assert.Null(GameObject.Find("tekerIz(Clone)"));

		car.BLWheel.groundHit.sidewaysSlip = 2;
		car.FixedUpdate();
		Assert.False(car.dustL.emit || car.dustR.emit);
		Assert.Same(car.motorSound, car.audio.clip);
		Assert.True(car.audio.loop);
	}

	[Fact]
	public void EngineSoundFollowsTheGear()
	{
		carControl car = Moving(60);
		// 60 km/h falls in the second gear band, between 40 and 80, and 1.3 is the pitch the test
		// expects there.
		car.gearSpeed = new[] { 40, 80 };
		car.FixedUpdate();
		Assert.Equal(1.3f, car.audio.pitch, 3);

		// With muzikFren set, the pitch reset to 1 is expected to stay at 1.
		car.muzikFren = true;
		car.audio.pitch = 1;
		car.FixedUpdate();
		Assert.Equal(1, car.audio.pitch);
	}

	[Fact]
	public void DialCameraAndMute()
	{
		carControl car = Car();
		carControl.currentSpeed = 100;
		car.nos = true;
		car.nosEffect = new Texture2D { name = "nos" };
		car.OnGUI();
		// The log lines come from the stub's GUI calls, and a full-screen rectangle is 800 by 480
		// with the stub's default Screen size.
		Assert.Contains("GUIUtility.RotateAroundPivot 175", log.ToString());
		Assert.Contains("GUI.DrawTexture (x:0.0, y:0.0, width:800.0, height:480.0) nos", log.ToString());
		Time.time = 1;
		car.LateUpdate();
		Assert.Equal(80, car.disKamera.fieldOfView);
		carControl.currentSpeed = 200;
		car.LateUpdate();
		Assert.Equal(90, car.disKamera.fieldOfView);

		car.Update();
		Assert.Equal(1, AudioListener.volume);
		pauseButton.pause = true;
		car.Update();
		Assert.Equal(0, AudioListener.volume);
		pauseButton.pause = false;
		wayPointCheck.finish = true;
		// A finished race is expected to keep the sound muted even after the pause flag is
		// cleared.
		car.Update();
		Assert.Equal(0, AudioListener.volume);
	}

	[Fact]
	public void WheelsSpinSteerAndStayOnTheGround()
	{
		carControl car = Car();
		car.FLWheel.rpm = 60;
		car.FLWheel.steerAngle = 20;
		Time.deltaTime = 0.05f;
		car.Update();
		Assert.Equal(9, car.FL.localEulerAngles.x, 3);
		Assert.Equal(20, car.FL.localEulerAngles.y, 3);
		Assert.Equal(Vector3.zero, car.BL.localEulerAngles);

		tekerEfekt wheel = Add<tekerEfekt>("wheel");
		wheel.wheelCol = car.FLWheel;
		car.FLWheel.transform.position = new Vector3(0, 1, 0);
		wheel.Update();
		Assert.Equal(new Vector3(0, 0.7f, 0), wheel.transform.position);
		// Until this box exists, the stub's Raycast has nothing to hit, so the wheel's position is
		// checked both without ground and with it.
		Add<BoxCollider>("ground").transform.position = new Vector3(0, 0, 0);
		wheel.Update();
		Assert.Equal(new Vector3(0, 1, 0), wheel.transform.position);

		direksiyon steering = Add<direksiyon>("steering");
		steering.teker = car.FLWheel;
		car.FLWheel.steerAngle = 3;
		steering.Update();
		// The expected 330 is −30 degrees, because the stub's eulerAngles folds negative angles
		// into the range 0 to 360.
		Assert.Equal(330, steering.transform.localEulerAngles.z, 3);
	}

	static string Text(GameObject display) => display.GetComponent<TextMesh>().text;
}
