using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from an empty level, empty PlayerPrefs and a fresh engine log.
public class EngineTest
{
	protected StringWriter log = new StringWriter();

	public EngineTest()
	{
		// The stub's LoadLevel empties the object list, giving each test a fresh scene.
		Application.LoadLevel(0);
		PlayerPrefs.DeleteAll();
		Time.time = 0;
		Time.deltaTime = 0.02f;
		Time.timeScale = 1;
		Input.axes.Clear();
		Input.buttons.Clear();
		// These statics outlive a test, and tests share them one at a time, so every flag is reset
		// here.
		wayPointCheck.race = wayPointCheck.finish = pauseButton.pause = onSensor.carp = false;
		carControl.currentSpeed = 0;
		carControl.maxSpeed = 200;
		// Engine log lines go to this writer so tests can assert on them.
		System.Console.SetError(log);
	}

	protected static T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

	protected static carControl Car()
	{
		carControl car = Add<carControl>("car");
		car.gameObject.AddComponent<Rigidbody>();
		car.gameObject.AddComponent<AudioSource>();
		car.FLWheel = Add<WheelCollider>("FLWheel");
		car.FRWheel = Add<WheelCollider>("FRWheel");
		car.BLWheel = Add<WheelCollider>("BLWheel");
		car.BRWheel = Add<WheelCollider>("BRWheel");
		car.FL = new GameObject("FL").transform;
		car.FR = new GameObject("FR").transform;
		car.BL = new GameObject("BL").transform;
		car.BR = new GameObject("BR").transform;
		car.speedDisplay = Add<TextMesh>("speed").gameObject;
		car.nitroTimeText = Add<TextMesh>("nitroTime");
		car.nosText = Add<TextMesh>("nos");
		car.dustL = Add<ParticleEmitter>("dustL");
		car.dustR = Add<ParticleEmitter>("dustR");
		car.tekerIz = new GameObject("tekerIz").transform;
		car.disKamera = Add<Camera>("camera");
		car.nosTrial01 = new GameObject("nosTrial01");
		car.nosTrial02 = new GameObject("nosTrial02");
		car.sol = new GameObject("sol");
		car.sag = new GameObject("sag");
		car.gearSpeed = new[] { 40, 80, 120, 160, 200 };
		return car;
	}
}
