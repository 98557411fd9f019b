/*
 * Drives a four-wheel car through Unity WheelColliders and feeds its HUD, camera, sound and skid
 * effects. FixedUpdate derives speed from the front-left wheel's rpm, then runs the throttle,
 * coasting, Jump-brake, nitro and touch-brake sections in that order, sets steering from touch
 * buttons or device tilt, spawns skid marks while drifting, and ends by choosing a gear and engine
 * pitch. Update spins and steers the wheel meshes and sets the listener volume from the pause and
 * finish flags, while OnGUI draws the speed dial. The UI button methods set flags (frenYap,
 * direksiyonGUI, yon, nosla) that the next physics step reads, and the static currentSpeed and
 * maxSpeed are shared by every instance.
 */
using UnityEngine;

[System.Serializable]
public class carControl : MonoBehaviour
{
	public WheelCollider FLWheel;
	public WheelCollider FRWheel;
	public WheelCollider BLWheel;
	public WheelCollider BRWheel;

	/// <summary>
	/// Static, so all carControl instances share one value; FixedUpdate rewrites it every physics
	/// step from the front-left wheel.
	/// </summary>
	[System.NonSerialized]
	public static float currentSpeed = 0;
	[System.NonSerialized]
	public static float maxSpeed = 200;

	public Transform FL;
	public Transform FR;
	public Transform BR;
	public Transform BL;
	/// <summary>
	/// Base torque that the throttle and nitro sections scale; full Vertical input gives 100 on the
	/// front wheels and 50 on the rear.
	/// </summary>
	private float motorTorque = 100;
	private float yavaslamaHizi = 100;
	private float frenHizi = 30;

	public GameObject speedDisplay;
	public Camera disKamera;
	public Texture2D nosEffect;

	//nos
	public GameObject nosTrial01;
	public GameObject nosTrial02;
	public bool nos = false;
	//tekerizi
	public Transform tekerIz;
	/// <summary>
	/// Last skid-mark point of each rear wheel; Vector3.zero means there is no previous point,
	/// which FixedUpdate sets when that wheel leaves the ground.
	/// </summary>
	public Vector3 lastPosL = Vector3.zero;
	public Vector3 lastPosR = Vector3.zero;
	public ParticleEmitter dustL;
	public ParticleEmitter dustR;
	public float frontWheelRotation = 0;

	public int yol = 0;

	public Texture2D kadran;
	public Texture2D point;
	/// <summary>
	/// Steering sensitivity, set in Start to the "sensor" preference times 75, or to 75 if the key
	/// is absent.
	/// </summary>
	public float hassasiyet;

	/// <summary>
	/// Upper speed in km/h of each gear, scanned in ascending order by SetCurrentGear; GearSound
	/// reads gearSpeed[0], so at least one entry is needed, and equal neighbours make its divisor
	/// zero.
	/// </summary>
	public int[] gearSpeed;
	private int currentGear = 0;

	public AudioClip motorSound;
	public AudioClip brakeSound;
	/// <summary>
	/// True while the brake sound is playing, which stops GearSound from overwriting the pitch.
	/// </summary>
	public bool muzikFren = false;

	public Joystick gazJoyStick;
	public Joystick frenJoyStick;

	//nos
	public TextMesh nitroTimeText;
	public float nitroTime = 0;
	public TextMesh nosText;
	public AudioListener listener;

	/// <summary>
	/// Set by GUIFren and cleared by GUIFrenBirak; FixedUpdate brakes hard while it is true and
	/// speed is positive.
	/// </summary>
	public bool frenYap = false;

	/// <summary>
	/// 0 steers straight, 1 and 2 are the two turn directions; set by Topla, SagYap and SolYap.
	/// </summary>
	public int direksiyonGUI = 0;
	/// <summary>
	/// Sign of the torque in the nitro section: 1 forward, -1 reverse, set by ileri and Geri.
	/// </summary>
	public  int yon = 1;
	public GameObject sol;
	public GameObject sag;
	/// <summary>
	/// True for on-screen turn buttons, false for tilt steering; Start chooses it from the "surus"
	/// preference.
	/// </summary>
	public bool touchSur = true;
	/// <summary>
	/// Held-nitro flag from NosVer and NosBirak, read by both Update and FixedUpdate.
	/// </summary>
	public bool nosla = false;

	public void Awake()
	{
		// Random.Range with int arguments excludes the upper bound, so the fallback name ends in a
		// number from 10 to 98.
		if (PlayerPrefs.HasKey ("name"))
			transform.name = PlayerPrefs.GetString ("name");
		else
			transform.name = "Oyuncu" + Random.Range (10, 99);
	}

	public void Start()
	{
		Application.targetFrameRate = 60;

		if (PlayerPrefs.HasKey ("sensor")) {
			hassasiyet = PlayerPrefs.GetFloat ("sensor");
			// A stored value of 1.2 gives a sensitivity of 90.
			hassasiyet = hassasiyet * 75;
		} else
			hassasiyet = 75;

		// Only the vertical component of the local center of mass is changed, set to 0.
		Vector3 com = rigidbody.centerOfMass;
		com.y = 0;
		rigidbody.centerOfMass = com;

		nosTrial01.SetActive (false);
		nosTrial02.SetActive (false);

		// 0 selects the touch buttons and any other value tilt steering; on first run the key is
		// written as 0 and sol and sag keep their scene state.
		if (PlayerPrefs.HasKey ("surus")) {
			if (PlayerPrefs.GetInt ("surus") == 0) {
				sol.SetActive (true);
				sag.SetActive (true);
				touchSur = true;
			} else {
				sol.SetActive (false);
				sag.SetActive (false);
				touchSur = false;
			}
		} else {
			PlayerPrefs.SetInt ("surus", 0);
			touchSur = true;
		}
	}

	public void LateUpdate()
	{
		// Target field of view widens with speed and is capped at 90: 100 km/h gives 60 + 20 = 80,
		// and reversing at 50 km/h gives 50.
		float hedef = 60 + currentSpeed / 5;
		if (hedef > 90)
			hedef = 90;

		// Mathf.Lerp clamps t to 0..1, so once Time.time passes one second this returns hedef
		// unchanged.
		float from = Mathf.Lerp (60, hedef, Time.time);

		disKamera.fieldOfView = from;

	}

	public void FixedUpdate()
	{
		//hız hesaplamaları
		currentSpeed = 2 * Mathf.PI * FLWheel.radius * FLWheel.rpm * 60 / 1000;
		// The line above converts rpm to km/h: circumference times rpm gives metres per minute,
		// and ×60/1000 gives km/h; radius 0.4 at 500 rpm yields 75.4, rounded here to 75.
		currentSpeed = Mathf.Round (currentSpeed);
		// The HUD shows the absolute value, so reverse speed reads as positive.
		speedDisplay.GetComponent<TextMesh> ().text = Mathf.Abs (currentSpeed) + " km/h";

		//nos basılı iken nitro süresini kontrol ediyor.
		nitroTime = UnityScript.Lang.UnityBuiltins.parseFloat (nitroTimeText.text);

		// Caps the car's height by snapping it back to y = 5.
		if (transform.position.y >= 5) {
			Vector3 carPos = transform.position;
			carPos.y = 5;
			transform.position = carPos;
		}

		//arabanın dönüş hareketleri
		if (currentSpeed < maxSpeed && nos == false) {
			// Below maxSpeed the front wheels get the full Vertical-axis torque and the rear
			// wheels half; with nos the front gets five times and the rear the full amount. Later
			// sections write the same wheel properties, so the last section that runs in a step
			// decides each value.
			FLWheel.motorTorque = Input.GetAxis ("Vertical") * motorTorque;
			FRWheel.motorTorque = Input.GetAxis ("Vertical") * motorTorque;
			BLWheel.motorTorque = Input.GetAxis ("Vertical") * motorTorque / 2;
			BRWheel.motorTorque = Input.GetAxis ("Vertical") * motorTorque / 2;
		} else if (currentSpeed < maxSpeed && nos == true) {
			FLWheel.motorTorque = Input.GetAxis ("Vertical") * motorTorque * 5;
			FRWheel.motorTorque = Input.GetAxis ("Vertical") * motorTorque * 5;
			BLWheel.motorTorque = Input.GetAxis ("Vertical") * motorTorque;
			BRWheel.motorTorque = Input.GetAxis ("Vertical") * motorTorque;
		} else {
			// At or above maxSpeed all motor torque is cut.
			FLWheel.motorTorque = 0;
			FRWheel.motorTorque = 0;
			BLWheel.motorTorque = 0;
			BRWheel.motorTorque = 0;

		}

		//Yavaşlama olayı
		if (Mathf.Abs (currentSpeed) > 0 && Input.GetAxis ("Vertical") == 0) {
			// Coasting: any nonzero speed with no Vertical input applies yavaslamaHizi to every
			// wheel.
			FLWheel.brakeTorque = yavaslamaHizi;
			FRWheel.brakeTorque = yavaslamaHizi;
			BLWheel.brakeTorque = yavaslamaHizi;
			BRWheel.brakeTorque = yavaslamaHizi;
		} else {
			FLWheel.brakeTorque = 0;
			FRWheel.brakeTorque = 0;
			BLWheel.brakeTorque = 0;
			BRWheel.brakeTorque = 0;

		}

		//fren
		if (Mathf.Abs (currentSpeed) > 0 && Input.GetButton ("Jump")) {
			// Jump brakes all four wheels with frenHizi and drops rear sideways stiffness from
			// 0.05 to 0.005 so the rear can slide; the else branch returns stiffness to 0.05.
			FLWheel.brakeTorque = frenHizi;
			FRWheel.brakeTorque = frenHizi;
			BLWheel.brakeTorque = frenHizi;
			BRWheel.brakeTorque = frenHizi;

			// WheelFrictionCurve is a struct, so it is copied out, changed and assigned back for
			// the change to take effect.
			var fsBL = BLWheel.sidewaysFriction;
			fsBL.stiffness = 0.005f;
			BLWheel.sidewaysFriction = fsBL;

			var fsBR = BRWheel.sidewaysFriction;
			fsBR.stiffness = 0.005f;
			BRWheel.sidewaysFriction = fsBR;

		} else {
			FLWheel.brakeTorque = 0;
			FRWheel.brakeTorque = 0;
			BLWheel.brakeTorque = 0;
			BRWheel.brakeTorque = 0;
			var fsBL = BLWheel.sidewaysFriction;
			fsBL.stiffness = 0.05f;
			BLWheel.sidewaysFriction = fsBL;

			var fsBR = BRWheel.sidewaysFriction;
			fsBR.stiffness = 0.05f;
			BRWheel.sidewaysFriction = fsBR;
		}

		//nosu etkinleştir
		if (currentSpeed < maxSpeed && wayPointCheck.race == true) {
			// Runs only during a race below maxSpeed, and here the torque follows yon instead of
			// the Vertical axis: yon = -1 gives -100 on every wheel, or -1000 with nitro. Nitro
			// needs nosla held and the value parsed from nitroTimeText above 0.01.
			if (nosla && nitroTime > 0.01f) {
				//nyt bastığında hız tavanı artmalı
				maxSpeed = 250;
				//arabanın hızlanma hareket miktarı artmalı--10 buyuk	
				FLWheel.motorTorque = yon * motorTorque * 10;
				FRWheel.motorTorque = yon * motorTorque * 10;
				BLWheel.motorTorque = yon * motorTorque * 10;
				BRWheel.motorTorque = yon * motorTorque * 10;
				//nyt hareketi
				nosTrial01.SetActive (true);
				nosTrial02.SetActive (true);
				nos = true;
				nosText.text = "yes";
				nosText.fontSize = 1;

			} else {
				maxSpeed = 200;
				FLWheel.motorTorque = yon * motorTorque;
				FRWheel.motorTorque = yon * motorTorque;
				BLWheel.motorTorque = yon * motorTorque;
				BRWheel.motorTorque = yon * motorTorque;
				nosTrial01.SetActive (false);
				nosTrial02.SetActive (false);
				nos = false;
				nosText.text = "no";
				nosText.fontSize = 0;
			}
		}	

		//frenleme
		if (frenYap && currentSpeed > 0) {

			// Touch brake: 400 on the front wheels and 200 on the rear, and while a turn button is
			// held the rear wheels also lose sideways grip.
			FLWheel.brakeTorque = 400;
			FRWheel.brakeTorque = 400;
			BLWheel.brakeTorque = 200;
			BRWheel.brakeTorque = 200;

			//sol ve sağ yanca da kayabilsin
			if (direksiyonGUI != 0) {
				var fsBL = BLWheel.sidewaysFriction;
				fsBL.stiffness = 0.005f;
				BLWheel.sidewaysFriction = fsBL;

				var fsBR = BRWheel.sidewaysFriction;
				fsBR.stiffness = 0.005f;
				BRWheel.sidewaysFriction = fsBR;
			}
		} else if (!Input.GetButton ("Jump")) {
			// Restores rear grip only when Jump is not held, so the Jump section's reduced
			// stiffness is kept.
			var fsBL = BLWheel.sidewaysFriction;
			fsBL.stiffness = 0.05f;
			BLWheel.sidewaysFriction = fsBL;

			var fsBR = BRWheel.sidewaysFriction;
			fsBR.stiffness = 0.05f;
			BRWheel.sidewaysFriction = fsBR;
		}
		
		//direksiyonGUI
		if (touchSur) {
			// The steering angle shrinks slightly with speed: with sensitivity 75 at 100 km/h,
			// 100/200*4 = 2, so a turn button gives ±0.33 × 73 ≈ 24.1 degrees.
			switch (direksiyonGUI) {
			case 0:
				FLWheel.steerAngle = 0 * (hassasiyet - currentSpeed / 200 * 4);
				FRWheel.steerAngle = 0 * (hassasiyet - currentSpeed / 200 * 4);
				print ("topla");
				break;
			case 1:
				FLWheel.steerAngle = 0.33f * (hassasiyet - currentSpeed / 200 * 4);
				FRWheel.steerAngle = 0.33f * (hassasiyet - currentSpeed / 200 * 4);
				Debug.LogWarning ("sol yap");
				break;
			case 2:
				FLWheel.steerAngle = -0.33f * (hassasiyet - currentSpeed / 200 * 4);
				FRWheel.steerAngle = -0.33f * (hassasiyet - currentSpeed / 200 * 4);
				Debug.LogWarning ("sagyap");
				break;
			}
		} else {
			// Tilt steering scales the same speed-adjusted sensitivity by the device's x
			// acceleration.
			FLWheel.steerAngle = Input.acceleration.x * (hassasiyet - (currentSpeed / 200 * 4));
			FRWheel.steerAngle = Input.acceleration.x * (hassasiyet - (currentSpeed / 200 * 4));
		}

        // Skid marks, dust and the sound switch run only above 1 km/h forward.
        if (currentSpeed > 1) {
            bool drifting = false;

            if (BLWheel.isGrounded) {
                WheelHit hit = new WheelHit();
                Vector3 pos = Vector3.zero;
                drifting = false;

                if (BLWheel.GetGroundHit(out hit)) {
                    pos = hit.point;
                    // Lifts the mark 0.02 above the contact point.
                    pos.y += 0.02f;
                }

                // BLWheel her zaman grounda değmeyebilir
                // sidewaysSlip asagı/yukarı 8-9 ile arası olunca driftin baslarken ve kurtarırken buganıyor
                if (((hit.sidewaysSlip > 8) || (hit.sidewaysSlip < -8)))
                    drifting = true;
                else
                    drifting = false;

                // Drifting switches to the non-looping brake sound at pitch 1 and sets muzikFren
                // so GearSound leaves the pitch alone; otherwise the looping engine sound returns.
                if (drifting) {
                    dustL.emit = true;
                    dustR.emit = true;

                                       

                                               
                                        muzikFren = true;
                                        audio.clip = brakeSound;
                                        audio.pitch = 1;

                                     if(!audio.isPlaying)
                                           audio.Play();

                    audio.loop = false;

                } else {
                    dustL.emit = false;
                    dustR.emit = false;

                    muzikFren = false;
                    audio.clip = motorSound;
                    if(!audio.isPlaying)
                        audio.Play();
                    audio.loop = true;
                }

                // Each mark faces from this contact point toward the previous one and is destroyed
                // after 0.1 s; with no previous point it takes the car's rotation.
                if (lastPosL != Vector3.zero) {
                    Vector3 vel = lastPosL - pos;
                    Quaternion rot = Quaternion.identity;
                    // LookRotation is skipped for a zero vector, which happens when the contact
                    // point has not moved.
                    if (vel != Vector3.zero)
                        rot = Quaternion.LookRotation(vel);

                    if (drifting) {
                        Transform tekerL = (Transform)Instantiate(tekerIz, pos, rot);
                        Destroy(tekerL.gameObject, 0.1f);
                    }

                } else if (drifting) {
                    Transform tekerL = (Transform)Instantiate(tekerIz, pos, transform.rotation);
                    Destroy(tekerL.gameObject, 0.1f);
                }

                lastPosL = pos;

            } else
                lastPosL = Vector3.zero;

            // BRWheel her zaman groundda olsay bile yukardeki blwheeldan oturu bu kısımı tekrar
            // yoksa sadece sol tekerleğin izi çıkıcak.

            if (BRWheel.isGrounded) {

                // The right wheel reuses the left wheel's drifting result; if the left wheel is
                // airborne it stays false and no right mark is made.
                WheelHit hit = new WheelHit();
                Vector3 pos = Vector3.zero;

                if (BRWheel.GetGroundHit(out hit)) {
                    pos = hit.point;
                    pos.y += 0.02f;
                }

                if (lastPosR != Vector3.zero) {
                    Vector3 vel = lastPosR - pos;
                    Quaternion rot = Quaternion.identity;

                    if (vel != Vector3.zero)
                        rot = Quaternion.LookRotation(vel);

                    if (drifting) {
                        Transform tekerR = (Transform)Instantiate(tekerIz, pos, rot);
                        Destroy(tekerR.gameObject, 0.1f);
                    }
                }
                // son kontrol noktası yoksa, yeni bir sonraki olusmadan arabanın rotation'u neyse onu yazabilirsin tekere
                // ama izin grounda deymesi lazım olabilir...
                else if (drifting) {
                    Transform tekerR = (Transform)Instantiate(tekerIz, pos, transform.rotation);
                    Destroy(tekerR.gameObject, 0.1f);
                }

                lastPosR = pos;

            } else
                lastPosR = Vector3.zero;

        }

	    // Gear and pitch are updated every physics step, after the new speed is known.
	    SetCurrentGear();
		GearSound();
	}

	public void Update()
	{
		//OYUN ESNASINDA EKRANI KAPADIĞINDA OYUN DEVAM ETSİN
		Screen.sleepTimeout = -1;

		//eğer bitiş çizgisine gelindiyse tüm sesler kapansın
		if (pauseButton.pause || wayPointCheck.finish)
			AudioListener.volume = 0;
		else
			AudioListener.volume = 1;

		// Wheel meshes are turned and steered each frame from the colliders' rpm and steer angle.
		TekerDondur ();
		TekerDireksiyon ();
		////////nos kısmı
		if (Input.GetKey (KeyCode.LeftShift)) {
			// LeftShift forces nos on; releasing it clears nos only when the nitro button (nosla)
			// is not held.
			nos = true;
			KameraEfekt (disKamera.fieldOfView, 80);
		} else if (!nosla) {
			nos = false;
		}

		//normal hızlanma etkisi
		if (currentSpeed > 80 && Input.GetAxis ("Vertical") != 0)
			KameraEfekt (disKamera.fieldOfView, 80);
		else
			KameraEfekt (disKamera.fieldOfView, 60);

		if (nos)
			KameraEfekt (disKamera.fieldOfView, 60);

	}

	//teker tümseği önemsemez
	//spin
	public void  TekerDondur()
	{
		// The mesh turns rpm/120*360 degrees per second: 600 rpm gives 1800°/s, which is 30° in a
		// 1/60 s frame.
		FL.Rotate (FLWheel.rpm / 120 * 360 * Time.deltaTime, 0, 0);
		FR.Rotate (FRWheel.rpm / 120 * 360 * Time.deltaTime, 0, 0);
		BL.Rotate (BLWheel.rpm / 120 * 360 * Time.deltaTime, 0, 0);
		BR.Rotate (BRWheel.rpm / 120 * 360 * Time.deltaTime, 0, 0);
	}

	public void TekerDireksiyon()
	{
		// Sets the mesh's local y angle to the steer angle minus its current z angle and keeps x,
		// the spin, unchanged.
		float heading = FLWheel.steerAngle - FL.localEulerAngles.z;
		Vector3 vec = FL.localEulerAngles;
		vec.y = heading;
		FL.localEulerAngles = vec;


		heading = FRWheel.steerAngle - FR.localEulerAngles.z;
		vec = FR.localEulerAngles;
		vec.y = heading;
		FR.localEulerAngles = vec;
	}

	public void KameraEfekt(float from ,float to)
	{
	}

	public void OnGUI()
	{
		if (nos) {
			//nos kısmı
			Color tempColor = GUI.color;
			tempColor.a = 0.1f;
			GUI.color = tempColor;
			// Full-screen nitro overlay drawn at 10% alpha.
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), nosEffect);

		}

		//kadaran çizimi
		// The dial is a square one sixth of the screen width, placed in the bottom-right corner.
		int kadranBoyut = Screen.width / 6;

		GUILayout.BeginArea (new Rect (Screen.width - kadranBoyut, Screen.height - kadranBoyut, kadranBoyut, kadranBoyut));
		GUI.DrawTexture (new Rect (0, 0, kadranBoyut, kadranBoyut), kadran);
		// The needle starts at 45° and adds 1.3° per km/h around the dial's center: 100 km/h gives
		// 175°.
		GUIUtility.RotateAroundPivot (45 + (Mathf.Abs (currentSpeed) * 1.3f), new Vector2 (kadranBoyut / 2, kadranBoyut / 2));
		GUI.DrawTexture (new Rect (0, 0, kadranBoyut, kadranBoyut), point);
		GUILayout.EndArea ();
	}

	//terker efekti çiziyor
	public void TekerEfekt()
	{
		// This variant uses a slip threshold of ±5 and never destroys the marks it creates. Nothing
		// calls it.
		if (currentSpeed > 1) {
			bool Drift = false;

			if (this.BLWheel.isGrounded == true) {
				WheelHit GroundHit = new WheelHit ();
				Vector3 TempVector = Vector3.zero;
				Drift = false;

				if (this.BLWheel.GetGroundHit (out GroundHit)) {
					TempVector = GroundHit.point;
					TempVector.y = TempVector.y + 0.02f;
				}		

				if (GroundHit.sidewaysSlip > 5 || GroundHit.sidewaysSlip < -5)
					Drift = true;
				else
					Drift = false;

				if (Drift) {
					dustL.emit = true;
					dustR.emit = true;
				} else {
					dustL.emit = false;
					dustR.emit = false;
				}
				
				if (lastPosL != Vector3.zero) {
					Vector3 relativePos = lastPosL - TempVector;
					Quaternion rotation = Quaternion.LookRotation (relativePos);
					
					if (Drift)
						Instantiate (tekerIz, TempVector, rotation);			
				} else if (Drift)
					Instantiate (tekerIz, TempVector, this.transform.rotation);	
				lastPosL = TempVector;
			} else
				lastPosL = Vector3.zero;



			if (this.BRWheel.isGrounded == true) {
				WheelHit GroundHit = new WheelHit ();
				Vector3 TempVector = Vector3.zero;
				if (this.BRWheel.GetGroundHit (out GroundHit)) {
					TempVector = GroundHit.point;
					TempVector.y = TempVector.y + 0.02f;
				}		
				
				if (lastPosR != Vector3.zero) {
					Vector3 relativePos = lastPosR - TempVector;
					Quaternion rotation = Quaternion.LookRotation (relativePos);
					
					if (Drift)
						Instantiate (tekerIz, TempVector, rotation);			
				} else if (Drift)
					Instantiate (tekerIz, TempVector, this.transform.rotation);	
				lastPosR = TempVector;
			} else
				lastPosR = Vector3.zero;		
		}

	}

	public void SetCurrentGear()
	{
		//hızına göre vites belirlemek.
		for (var i = 0; i < gearSpeed.Length; i++) {
			// Picks the first gear whose threshold is at least the speed: with {40, 80, 120, 160,
			// 200}, 95 km/h gives gear 2; above the last threshold the gear stays as it was.
			if (gearSpeed [i] >= currentSpeed) {
				currentGear = i; 
				break;
			}
		}
	}

	public void GearSound()
	{
		//hıza göre motor sesi ayarlanıyor
		float a = 0;
		float b = 0;

		float pitch = 0;
		float F;

		// Gear 0 spans 0 to gearSpeed[0]; each higher gear spans the previous threshold to its
		// own.
		switch (currentGear) {
		case 0: 
			a = 0; 
			b = gearSpeed [currentGear]; 
			break; 
		default:
			a = gearSpeed [currentGear - 1];
			b = gearSpeed [currentGear]; 
			break; 
		}

		// F is the position within the gear's band, so pitch runs from 0.8 at the bottom to 1.8 at
		// the top: 95 km/h in the 80–120 band gives 0.375 + 0.8 = 1.175.
		F = (Mathf.Abs (currentSpeed) - a) / (b - a);
		pitch = F + 0.8f;

		if (!muzikFren)
			audio.pitch = pitch;
	}

	public void GUIFren()
	{
		print ("fren yap");
		frenYap = true;
	}

	public void GUIFrenBirak()
	{
		frenYap = false;
		print ("fren birak");
	}

	public void SolYap()
	{
		direksiyonGUI = 2;
	}

	public void SagYap()
	{
		direksiyonGUI = 1;
	}

	public void Topla()
	{
		direksiyonGUI = 0;
	}

	public void Geri()
	{
		yon = -1;
	}

	public void ileri()
	{
		yon = 1;
	}

	public void NosVer()
	{
		nosla = true;
	}

	public void NosBirak()
	{
		nosla = false;
	}
}
