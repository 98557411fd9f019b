// The start: plays the engine's part. It makes the menu choices through the scripts, builds the race
// scene as its scene file would, runs it frame by frame and prints what the player sees. The engine's
// log goes to standard error.
using System;
using UnityEngine;

// Two paint textures: the second is chosen in the garage, and the whole array is given to the
// player's kaplamaSec in the race scene.
Texture2D[] paints = { new Texture2D { name = "beyaz" }, new Texture2D { name = "kirmizi" } };

// The menu and garage.
GameObject menu = new GameObject("menu");
// No engine sends messages to the menu scripts, so Start and the click handlers are called by
// hand, each after the fields it reads are set.
menu.AddComponent<paraYukle>().Start();
nitroTicaret shop = menu.AddComponent<nitroTicaret>();
shop.nitroAdet = 3;
shop.nitroFiyat = 1000;
shop.OnClick();
aracTipiSec model = menu.AddComponent<aracTipiSec>();
model.sahinMesh = new GameObject("sahin");
model.muratMesh = new GameObject("murat");
model.OnSelectionChange("Murat");
RenkDegis paint = menu.AddComponent<RenkDegis>();
paint.hedef = new GameObject("showroomCar").AddComponent<Renderer>();
paint.renk = paints[1];
paint.sayi = 1;
paint.OnClick();
menu.AddComponent<surusBicimSec>().OnClick();
sensorSlider sensor = menu.AddComponent<sensorSlider>();
sensor.Start();
sensor.OnSliderChange(0.8f);
// Reads the garage results back from PlayerPrefs; in the stub a key that was never set reads as 0
// or as an empty string.
Console.WriteLine("Garage: money " + PlayerPrefs.GetFloat("money") + ", nitro " + PlayerPrefs.GetInt("nitro") + ", car " + PlayerPrefs.GetString("aracTip") + ", paint " + paint.renk.name);
// The race objects are made only after this click: if it loads a level, the stub's LoadLevel
// empties the object list, and anything made earlier would be dropped.
sceneNavigon start = menu.AddComponent<sceneNavigon>();
start.sceneName = "yaris";
start.OnClick();

// The race scene: a ring of eight waypoints over the ground.
Vector3[] path = new Vector3[8];
for (int i = 0; i < path.Length; i++)
{
	// The points lie on a radius of 50 at height 1, 45 degrees apart: point 0 is (0, 1, 50) and
	// point 2 is (50, 1, 0).
	path[i] = new Vector3(50 * (float) Math.Sin(i * Mathf.PI / 4), 1, 50 * (float) Math.Cos(i * Mathf.PI / 4));
	// Each waypoint is named by its index and tagged, so it can be looked up by name or with
	// FindGameObjectsWithTag.
	GameObject waypoint = new GameObject("" + i);
	waypoint.tag = "waypoint";
	waypoint.transform.position = path[i];
}
GameObject ground = new GameObject("ground");
ground.transform.position = new Vector3(0, -0.5f, 0);
// A box 200 by 1 by 200 centred 0.5 below the origin puts the top of the ground at y 0; the stub's
// Raycast sees only BoxColliders.
ground.AddComponent<BoxCollider>().size = new Vector3(200, 1, 200);

GameObject camera = new GameObject("camera");
// The stub's Camera.main finds the camera by this tag, and the Camera component added below as
// disKamera is the one it returns.
camera.tag = "MainCamera";
GameObject player = Body("player");
// A component's audio and renderer shortcuts resolve through GetComponent on its own object, so
// these components must sit on the player itself.
player.AddComponent<AudioSource>();
player.AddComponent<Renderer>();
carControl car = player.AddComponent<carControl>();
car.FLWheel = Wheel("FLWheel");
car.FRWheel = Wheel("FRWheel");
car.BLWheel = Wheel("BLWheel");
car.BRWheel = Wheel("BRWheel");
car.FL = new GameObject("FL").transform;
car.FR = new GameObject("FR").transform;
car.BL = new GameObject("BL").transform;
car.BR = new GameObject("BR").transform;
car.speedDisplay = Text("speed").gameObject;
car.nitroTimeText = Text("nitroTime");
car.nitroTimeText.text = "0";
car.nosText = Text("nos");
car.disKamera = camera.AddComponent<Camera>();
car.nosTrial01 = new GameObject("nosTrial01");
car.nosTrial02 = new GameObject("nosTrial02");
car.sol = new GameObject("sol");
car.sag = new GameObject("sag");
car.dustL = new GameObject("dustL").AddComponent<ParticleEmitter>();
car.dustR = new GameObject("dustR").AddComponent<ParticleEmitter>();
car.tekerIz = new GameObject("tekerIz").transform;
car.gearSpeed = new[] { 40, 80, 120, 160, 200 };
car.motorSound = new AudioClip { name = "motor" };
car.brakeSound = new AudioClip { name = "fren" };
car.kadran = new Texture2D { name = "kadran" };
car.point = new Texture2D { name = "ibre" };
// Only the player's alinanYol gets playerKon set; the rivals' copies keep the default.
player.AddComponent<alinanYol>().playerKon = true;
player.AddComponent<kaplamaSec>().kaplama = paints;
aracTipiSec playerModel = player.AddComponent<aracTipiSec>();
playerModel.sahinMesh = new GameObject("sahin");
playerModel.muratMesh = new GameObject("murat");
GameObject rakip1 = Rival("Rakip1");
GameObject rakip2 = Rival("Rakip2");

GameObject race = new GameObject("race");
wayPointCheck check = race.AddComponent<wayPointCheck>();
// Matches the eight waypoints, as does each rival's AICar.arraySize.
check.arraySize = 8;
check.lapSize = 2;
check.raceTime = 3;
check.target = player.transform;
check.wrongPNG = new Texture2D { name = "wrong" };
check.lapText = Text("lap").gameObject;
check.timeDisplay = Text("raceClock").gameObject;
check.raceTimeText = Text("countdown").gameObject;
check.playerCar = player.GetComponent<Rigidbody>();
check.rakipCar = rakip1.GetComponent<Rigidbody>();
check.rakipCar2 = rakip2.GetComponent<Rigidbody>();
check.sonuc = new GameObject("sonuc");
check.sonuc.SetActive(false);
check.kazancText = Text("kazanc");
check.bestLapPanel = new GameObject("bestLapPanel");
check.bestLapPanel.AddComponent<bestLapPanel>();
// Send skips inactive objects, so the script on bestLapPanel receives no messages until something
// activates it.
check.bestLapPanel.SetActive(false);
siralama ranking = race.AddComponent<siralama>();
ranking.siralamaText = Text("place");
ranking.canvasSize = new Vector2(200, 100);

// What the player sees, printed whenever it changes.
(string label, TextMesh text)[] screen = { ("Countdown", check.raceTimeText.GetComponent<TextMesh>()), ("Place", ranking.siralamaText),
	("Lap", check.lapText.GetComponent<TextMesh>()), ("Lap 1 time", Text("LapTimer1")), ("Lap 2 time", Text("LapTimer2")) };
// Starts as nulls, so the first non-empty text of each display is printed.
string[] shown = new string[screen.Length];
// These objects receive the engine messages, in this order, on every call to Send.
GameObject[] scripted = { player, rakip1, rakip2, race, check.bestLapPanel };
Transform[] cars = { player.transform, rakip1.transform, rakip2.transform };
// The one wheel per car whose rpm Drive sets: the player's front-left wheel and each rival's
// LeftWheel.
WheelCollider[] wheels = { car.FLWheel, rakip1.GetComponent<AICar>().LeftWheel, rakip2.GetComponent<AICar>().LeftWheel };
float[] speeds = { 22, 20, 18 };
float[] travelled = new float[cars.Length];
// The length of one side of the octagon, 2·50·sin(22.5°), about 38.3.
float side = Vector3.Distance(path[0], path[1]);
// Puts every car on point 0, facing point 1, before Awake and Start run.
for (int i = 0; i < cars.Length; i++)
	Drive(i);

Send("Awake");
Send("Start");
// The loop stops after 5000 frames, which is 100 seconds of game time at a time scale of 1, or as
// soon as finish is set.
for (int frame = 0; frame < 5000 && !wayPointCheck.finish; frame++)
{
	// Scaling by timeScale lets a script that sets it to 0 freeze both the clock and the cars.
	Time.deltaTime = 0.02f * Time.timeScale;
	Time.time += Time.deltaTime;
	// Cars move only while wayPointCheck.race is true, so they stay on the start point until it is
	// set.
	for (int i = 0; i < cars.Length && wayPointCheck.race; i++)
	{
		travelled[i] += speeds[i] * Time.deltaTime;
		Drive(i);
	}
	// The messages follow the engine's frame order: physics step, update, late update, then GUI.
	Send("FixedUpdate");
	Send("Update");
	Send("LateUpdate");
	Send("OnGUI");
	for (int i = 0; i < screen.Length; i++)
		if (screen[i].text.text != shown[i] && screen[i].text.text != "")
			Console.WriteLine(screen[i].label + ": " + (shown[i] = screen[i].text.text));
}
if (!wayPointCheck.finish)
{
	Console.WriteLine("The race did not finish.");
	// Exit code 1 reports a race that did not end within the frame limit.
	return 1;
}
Console.WriteLine("Race time: " + check.timeDisplay.GetComponent<TextMesh>().text);
Console.WriteLine("Payout: " + check.kazancText.text);
Console.WriteLine("Money: " + PlayerPrefs.GetFloat("money"));
return 0;

void Send(string message)
{
	foreach (GameObject g in scripted)
		if (g.active)
			g.SendMessage(message);
}

// Physics' part: the car goes round the ring at its own speed, its wheels turning with it.
void Drive(int i)
{
	// For example, travelled 50 with a side of 38.3 gives from 1, to 2 and about 30 percent of the
	// way along; the modulo wraps back to point 0 after the eighth side.
	int from = (int) (travelled[i] / side) % path.Length, to = (from + 1) % path.Length;
	cars[i].position = path[from] + (path[to] - path[from]) * (travelled[i] % side / side);
	// Each car faces along the side it is on.
	cars[i].rotation = Quaternion.LookRotation(path[to] - path[from]);
	// This is the rpm of a wheel rolling at the car's speed: 22 units per second on the default
	// radius of 0.5 gives 22·60/π, about 420.
	wheels[i].rpm = speeds[i] * 60 / (2 * Mathf.PI * wheels[i].radius);
}

GameObject Body(string name)
{
	GameObject body = new GameObject(name);
	// Every car, rivals included, gets the Player tag and a Rigidbody; these bodies are the ones
	// given to wayPointCheck as playerCar and rakipCar.
	body.tag = "Player";
	body.AddComponent<Rigidbody>();
	return body;
}

GameObject Rival(string name)
{
	GameObject rival = Body(name);
	rival.AddComponent<alinanYol>();
	AICar ai = rival.AddComponent<AICar>();
	ai.arraySize = 8;
	ai.LeftWheel = Wheel(name + "LeftWheel");
	ai.rightWheel = Wheel(name + "RightWheel");
	ai.BeftWheel = Wheel(name + "BackLeftWheel");
	ai.LightWheel = Wheel(name + "BackRightWheel");
	// All five sensors are the rival's own transform, so each has the car's position and rotation.
	ai.solSensor = ai.sagSensor = ai.onSensor = ai.onSolSensor = ai.onSagSensor = rival.transform;
	return rival;
}

// Each of these helpers makes a fresh named object holding only that one component.
WheelCollider Wheel(string name) => new GameObject(name).AddComponent<WheelCollider>();

TextMesh Text(string name) => new GameObject(name).AddComponent<TextMesh>();
