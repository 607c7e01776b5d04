/*
 * Drives a touch-controlled car in a level and draws its HUD and end-of-level panels. Each frame,
 * Update turns touches in fixed screen zones into throttle, brake, gear, steering and camera-drag
 * state, then applies that state to the two front wheel colliders. OnGUI draws the HUD while play
 * is running, or a finish, crash, pause or time-out panel, and on finish saves level progress and
 * coins. Several counters are read from other objects' scales: kalpObject x is a heart count,
 * altinObject x is a gold count, and parkedilenarac z reaching 0 signals the finish. gerisayim
 * runs once per second from Start, and p1onay/p2onay together start the finish sequence.
 */
using UnityEngine;
using System;

[System.Serializable]
public class harekettir : MonoBehaviour
{

		/// <summary>
		/// Its z scale is used as the finish signal. Update subtracts 1 once when both cubuk flags
		/// are set, and OnGUI shows the finish panel when z equals 0, so a starting z of 1 finishes
		/// after that single decrement.
		/// </summary>
		public GameObject parkedilenarac;

		public Texture saatTexture;

		public Texture kalpTexture;

		public Texture coinTexture;

		/// <summary>
		/// The x scale is read as a count of collected gold, worth 30 coins each in the finish
		/// total.
		/// </summary>
		public GameObject altinObject;

		/// <summary>
		/// The x scale is read as a heart count worth 20 coins each. OnCollisionEnter lowers it by
		/// 1, and a value below zero sets kaza.
		/// </summary>
		public GameObject kalpObject;

		public Texture frenTexture;

		public Texture gazTexture;

		public GUISkin MenuSkin;

		public Texture direksiyon;

		public Texture yenioyun;

		public GameObject coinsesiobject;

		/// <summary>
		/// Set by Escape and cleared by the panel buttons. While it is true, OnGUI sets
		/// Time.timeScale to 0 and Update stops driving.
		/// </summary>
		private bool pausemi = false;

		/// <summary>
		/// Makes sure the finish decrement of parkedilenarac happens only once, even though both
		/// flags stay true on later frames.
		/// </summary>
		private int bikerebitis2 = 0;

		public GameObject kure;

		public Texture arkaplan;

		public Texture restarticon;

		public Texture playicon;

		public Texture nexticon;

		public Texture homeicon;

		public GameObject solstop;

		public GameObject sagstop;

		public Texture pause;

		public Texture vites1;

		public Texture vites2;

		/// <summary>
		/// Base torque: throttle applies a quarter, the brake button a third, and the finish hold a
		/// half to each front wheel.
		/// </summary>
		public float EngineTorque = 230.0f;

		public float MaxEngineRPM = 3000.0f;

		public float MinEngineRPM = 1000.0f;

		/// <summary>
		/// Average front-wheel rpm times 4, recomputed every driving frame.
		/// </summary>
		private float EngineRPM = 0.0f;

		/// <summary>
		/// Remaining seconds copied once at finish. sayigeri keeps counting down afterwards, so the
		/// panel and coin total use this copy instead.
		/// </summary>
		private int bitissure;

		/// <summary>
		/// Displayed total, raised by one per bitissayisifonk call until it reaches the real total.
		/// </summary>
		private int bitissayisi;

		/// <summary>
		/// Set once the count-up reaches the total; the finish panel buttons appear only after
		/// that.
		/// </summary>
		private bool bitissayisitamam;

		/// <summary>
		/// Pitch pivot of the camera, clamped to 10–70 degrees by the drag code.
		/// </summary>
		public GameObject sphere;

		private double kamerailky1;

		private double kamerailkx1;

		private int kamerailkdokunmax1;

		private int kamerailkdokunmay1;

		private int kameradokunmax1;

		private int kameradokunmay1;

		/// <summary>
		/// Screen position where the current camera drag began.
		/// </summary>
		private int kamerailkdokunmax;

		private int kamerailkdokunmay;

		private int kameradokunmax;

		private int kameradokunmay;

		/// <summary>
		/// True only when the last Began touch fell outside all four control zones, so drags
		/// starting on a control never move the camera.
		/// </summary>
		private bool kamerailkdokunmami = false;

		/// <summary>
		/// Pitch of sphere and yaw of kamerakuresi captured at drag start; drag offsets are added
		/// to these, not to the current angles.
		/// </summary>
		private double kamerailky;

		private double kamerailkx;

		/// <summary>
		/// Yaw pivot of the camera, rotated about its local y axis by horizontal drags.
		/// </summary>
		public GameObject kamerakuresi;

		/// <summary>
		/// Set by gerisayim when the countdown reaches zero; stops driving and shows the time-out
		/// panel.
		/// </summary>
		private bool suredoldumu = false;

		/// <summary>
		/// Seconds left, seeded from the countdown text in Start and lowered once per second.
		/// </summary>
		private int sayigeri;

		/// <summary>
		/// Found in Awake through the "Finish" tag, so Start can parse its text afterwards.
		/// </summary>
		private GUIText countdown;

		/// <summary>
		/// Ensures the finish bookkeeping in OnGUI (progress, coins, count-up start) runs only
		/// once.
		/// </summary>
		private int bikerebitis;

		private Texture hangivitesTexture;

		/// <summary>
		/// True gives positive motor torque and false gives negative, toggled by the gear zone.
		/// </summary>
		private bool vites = true;

		private bool frendugme = false;

		private bool hizdugme = false;

		private double hiz = 0;

		public WheelCollider FrontLeftWheel;

		public WheelCollider FrontRightWheel;

		/// <summary>
		/// While a steering finger is down, Update's return-to-center is paused.
		/// </summary>
		private bool direksiyondami = false;
		/// <summary>
		/// Finger ids that own each control, so only lifting that same finger releases it.
		/// </summary>
		private int gazparmak, frenparmak, direksiyonparmak;

		/// <summary>
		/// Wheel rotation in degrees, clamped to ±360. Steering uses a tenth of it (at most ±36),
		/// and OnGUI rotates the wheel texture by it.
		/// </summary>
		private double direksiyonaci = 0.0;

		/// <summary>
		/// Steering angle at the moment the current drag was anchored; drag deltas are added to it.
		/// </summary>
		private double deger = 0;

		private bool kaza = false;

		private double ilkdokunmax = 0;

		private double ilkdokunmay = 0;

		private double dokunmax = 0;

		private double dokunmay = 0;

		/// <summary>
		/// Records which quarter of the steering square the drag is anchored in. Entering a
		/// different quarter clears the others and re-anchors, so the angle continues from its
		/// current value without jumping.
		/// </summary>
		private bool ilkkeza = false;

		private bool ilkkezb = false;

		private bool ilkkezc = false;

		private bool ilkkezd = false;

		private int ilksayi;

		/// <summary>
		/// Set and cleared by p1onay/p1iptal and p2onay/p2iptal; only the first two are read, and
		/// both must be true to finish.
		/// </summary>
		private bool cubuk1onay = false;

		private bool cubuk2onay = false;

		private bool cubuk3onay = false;

		private bool cubuk4onay = false;

		/// <summary>
		/// Awake has already found countdown by the time this runs, so its text can be parsed here.
		/// </summary>
		public virtual void  Start ()
		{
				// Shifts the center of mass 0.8 units toward local -z.
				rigidbody.centerOfMass = (rigidbody.centerOfMass + new Vector3 (0, 0, -0.8f));
				hangivitesTexture = vites1;
				// Calls gerisayim every second, starting after one second.
				InvokeRepeating ("gerisayim", 1, 1);
				// The countdown text must be an integer, or int.Parse throws.
				sayigeri = int.Parse (countdown.text.ToString ());
				ilksayi = int.Parse (countdown.text.ToString ());
		}

		public virtual void  Awake ()
		{
				// Requires a GUIText on an object tagged "Finish". timeScale is reset because
				// restarting from the pause panel loads the level while it is still 0.
				countdown = GameObject.FindWithTag ("Finish").GetComponent (typeof(GUIText)) as GUIText;
				Time.timeScale = 1;
		}

		public virtual void  FixedUpdate ()
		{
		}

		public virtual void  Update ()
		{	
				// Only raises the flag; OnGUI does the actual freeze.
				if (Input.GetKey (KeyCode.Escape)) {
						pausemi = true;
				}
				// Once both flags are set, half the engine torque is held as brake on each front
				// wheel every frame, and the driving block below is skipped.
				if (cubuk1onay && cubuk2onay) {
						FrontLeftWheel.brakeTorque = EngineTorque / 2;
						FrontRightWheel.brakeTorque = EngineTorque / 2;
						if (bikerebitis2 == 0) {
								Vector3 aracolcek = parkedilenarac.transform.localScale;
								aracolcek.z = parkedilenarac.transform.localScale.z - 1;
								parkedilenarac.transform.localScale = aracolcek;
								bikerebitis2 = 1;
						}
				}
				// Example: starting with 3 hearts, the fourth counted collision makes x equal -1
				// and sets this flag.
				if (kalpObject.transform.localScale.x < 0) {
						kaza = true;
				}
				// All driving runs only when this object's z scale is exactly 1.0002f; otherwise
				// the engine sound is muted.
				if (transform.localScale.z == 1.0002f) {
						if (!suredoldumu && !pausemi && !kaza) {
								if (!cubuk1onay || !cubuk2onay) {
										// Keeps kure at a fixed offset below and behind the car,
										// setting one axis at a time.
										Vector3 kurekonum = kure.transform.position;
										kurekonum.x = transform.position.x;
										kure.transform.position = kurekonum;
										kurekonum = kure.transform.position;
										kurekonum.y = transform.position.y - 2.401474f;
										kure.transform.position = kurekonum;
										kurekonum = kure.transform.position;
										kurekonum.z = transform.position.z - 2.86278f;
										kure.transform.position = kurekonum;
										
										// Example: wheels at 100 and 140 rpm give 120 × 4 = 480.
										EngineRPM = (FrontLeftWheel.rpm + FrontRightWheel.rpm) / 2 * 4;
										
										audio.volume = 0.5f;
										// Example: 480 / 3000 × 2 + 1 = 1.32. Abs makes reverse
										// raise the pitch as well.
										audio.pitch = Mathf.Abs (EngineRPM / MaxEngineRPM) * 2 + 1;
										
										// Throttle pushes with a quarter of the torque (57.5 at
										// default) until EngineRPM reaches 600 forward or -400 in
										// reverse, then cuts it, which caps speed. Torque set here
										// stays until the gas finger lifts.
										if (hizdugme == true) {
												if (vites == true) {
														if (EngineRPM < 600) {
																FrontLeftWheel.motorTorque = EngineTorque / 4;
																FrontRightWheel.motorTorque = EngineTorque / 4;
														} else {
																FrontLeftWheel.motorTorque = 0;
																FrontRightWheel.motorTorque = 0;
														}
												} else {
														if (EngineRPM > -400) {
																FrontLeftWheel.motorTorque = EngineTorque / -4;
																FrontRightWheel.motorTorque = EngineTorque / -4;
														} else {
																FrontLeftWheel.motorTorque = 0;
																FrontRightWheel.motorTorque = 0;
														}
												}
												
										} else if (frendugme == true) {
												
												// Brake torque stays applied until the brake finger
												// lifts.
												FrontRightWheel.brakeTorque = EngineTorque / 3;
												FrontLeftWheel.brakeTorque = EngineTorque / 3;
										}
										
										// Example: a wheel angle of 360 steers 36 degrees.
										FrontLeftWheel.steerAngle = (float)(direksiyonaci / 10);
										FrontRightWheel.steerAngle = (float)(direksiyonaci / 10);
															
										// With no steering finger down, the wheel eases back 4
										// degrees per frame and stops within ±3. Example: 10 → 6 →
										// 2.
										if (direksiyondami == false) {
												
												if (direksiyonaci < -3) {
														direksiyonaci += 4;
												} else if (direksiyonaci > 3) {
														direksiyonaci -= 4;
												}
										}
										
										if (Input.touchCount > 0) {
												int count = Input.touchCount;
						
												// Each touch is tested against every zone on its
												// own, and zones use touch coordinates with y
												// measured from the bottom.
												for (int i=0; i<count; i++) {
					
														Touch touch = Input.touches [i];

														if (touch.phase == TouchPhase.Began) {
																// Gear zone: the right seventh of the screen,
																// between half and three quarters of the height from
																// the bottom. This matches the gear button that
																// OnGUI draws from height/4 down to height/2 in
																// top-down coordinates.
																if (touch.position.x > Screen.width * 6 / 7 && touch.position.x < Screen.width && touch.position.y > Screen.height / 2 && touch.position.y < Screen.height * 3 / 4) {
																		if (vites == true) {
																				vites = false;
																				hangivitesTexture = vites2;
																		} else {
																				vites = true;
																				hangivitesTexture = vites1;
																		}
																}
																// Steering zone: a square, half the screen height on
																// each side, in the bottom-left corner, where the
																// wheel texture is drawn. This anchors the drag and
																// records the owning finger.
																if (touch.position.x > 0 && touch.position.y < Screen.height / 2 && touch.position.x < Screen.height / 2 && touch.position.y > 0) {
																		ilkdokunmax = touch.position.x;
																		ilkdokunmay = touch.position.y;
																		direksiyondami = true;
																		direksiyonparmak = touch.fingerId;
																		deger = direksiyonaci;
																}
																// Brake zone: x between 27/42 and 34/42 of the
																// width, in the bottom quarter. This matches the
																// brake button drawn at width×9/14 with a width of
																// width/6. Brake lights go to intensity 5.
																if (touch.position.x < Screen.width * 34 / 42 && touch.position.x > Screen.width * 27 / 42 && touch.position.y < Screen.height / 4) {
																		frendugme = true;
																		frenparmak = touch.fingerId;
																		solstop.GetComponent (typeof(Light)).light.intensity = 5;
																		sagstop.GetComponent (typeof(Light)).light.intensity = 5;
																}
																// Gas zone: the right seventh of the screen in the
																// bottom quarter, matching the gas button drawn at
																// height×3/4 in GUI coordinates.
																if (touch.position.x > Screen.width * 6 / 7 && touch.position.x < Screen.width && touch.position.y < Screen.height / 4) {
																		hizdugme = true;
																		gazparmak = touch.fingerId;
																}
																// A touch that begins outside all four zones starts
																// a camera drag and captures the current angles. A
																// touch that begins in any zone cancels camera
																// dragging.
																if (!(touch.position.x > Screen.width * 6 / 7 && touch.position.x < Screen.width && touch.position.y > Screen.height / 2 && touch.position.y < Screen.height * 3 / 4) && !(touch.position.x > 0 && touch.position.y < Screen.height / 2 && touch.position.x < Screen.height / 2 && touch.position.y > 0) && !(touch.position.x < Screen.width * 34 / 42 && touch.position.x > Screen.width * 27 / 42 && touch.position.y < Screen.height / 4) && !(touch.position.x > Screen.width * 6 / 7 && touch.position.x < Screen.width && touch.position.y < Screen.height / 4)) {
																		kamerailkdokunmami = true;
																		kamerailky = sphere.transform.eulerAngles.x;
																		kamerailkx = kamerakuresi.transform.localEulerAngles.y;
																		kamerailkdokunmax = (int)touch.position.x;
																		kamerailkdokunmay = (int)touch.position.y;
																} else {
																		kamerailkdokunmami = false;
																}
								
														}
														if (touch.phase == TouchPhase.Moved) {
																// Camera dragging continues only while the moving
																// touch stays outside the zones.
																if (kamerailkdokunmami == true && !(touch.position.x > Screen.width * 6 / 7 && touch.position.x < Screen.width && touch.position.y > Screen.height / 2 && touch.position.y < Screen.height * 3 / 4) && !(touch.position.x > 0 && touch.position.y < Screen.height / 2 && touch.position.x < Screen.height / 2 && touch.position.y > 0) && !(touch.position.x < Screen.width * 34 / 42 && touch.position.x > Screen.width * 27 / 42 && touch.position.y < Screen.height / 4) && !(touch.position.x > Screen.width * 6 / 7 && touch.position.x < Screen.width && touch.position.y < Screen.height / 4)) {
																		// Dragging the full screen width turns 400 degrees.
																		// Example: dragging a quarter of the width right
																		// adds 100.
																		double yenikamerax = (kamerailkx + (touch.position.x - kamerailkdokunmax) / Screen.width * 400);
																		
																		Vector3 kureaci = kamerakuresi.transform.localEulerAngles;
																		kureaci.y = (float)yenikamerax;
																		kamerakuresi.transform.localEulerAngles = kureaci;
																		
																		// Dragging up lowers pitch, with the same 400-degree
																		// scale, and the result is clamped to 10–70.
																		// Example: a start of 40 and a drag up a quarter of
																		// the height gives -60, clamped to 10.
																		Vector3 sphereaci = new Vector3 (Mathf.Clamp ((int)(kamerailky - (touch.position.y - kamerailkdokunmay) / Screen.height * 400), 10, 70), sphere.transform.rotation.eulerAngles.y, sphere.transform.rotation.eulerAngles.z);
																		Quaternion sphererotation = sphere.transform.rotation;
																		sphererotation.eulerAngles = sphereaci;
																		sphere.transform.rotation = sphererotation;
																		
																}
																// The steering square is split into four quarter
																// squares, each with its own sign pattern, so a
																// clockwise drag raises the angle in every quarter.
																// This quarter is upper-left: moving right or up
																// adds. Example: with a height of 1000, 50 px to the
																// right adds 18 degrees. Any moving touch here
																// steers, whatever its finger id.
																if (touch.position.x > 0 && touch.position.y < Screen.height / 2 && touch.position.x < Screen.height / 4 && touch.position.y > Screen.height / 4) {
												
																		if (!(ilkkeza)) {
																				ilkkezb = false;
																				ilkkezc = false;
																				ilkkezd = false;
																				ilkdokunmax = touch.position.x;
																				ilkdokunmay = touch.position.y;
																				ilkkeza = true;
																				deger = direksiyonaci;
																		}
																		dokunmax = touch.position.x;
																		dokunmay = touch.position.y;
																
																		direksiyonaci = (dokunmax - ilkdokunmax) / Screen.height * 360 + (dokunmay - ilkdokunmay) / Screen.height * 360 + deger;
																		// Keeps the wheel within one turn each way.
																		if (direksiyonaci > 360) {
																				direksiyonaci = 360;
																		} else if (direksiyonaci < -360) {
																				direksiyonaci = -360;
																		}
																} else if (touch.position.x > Screen.height / 4 && touch.position.y < Screen.height / 2 && touch.position.x < Screen.height / 2 && touch.position.y > Screen.height / 4) {
												
																		// Upper-right quarter: moving right adds and moving
																		// up subtracts.
																		if (!(ilkkezb)) {
																				ilkkeza = false;
																				ilkkezc = false;
																				ilkkezd = false;
																				ilkdokunmax = touch.position.x;
																				ilkdokunmay = touch.position.y;
																				ilkkezb = true;
																				deger = direksiyonaci;
																		}
																		dokunmax = touch.position.x;
																		dokunmay = touch.position.y;
																
																		direksiyonaci = (dokunmax - ilkdokunmax) / Screen.height * 360 + (dokunmay - ilkdokunmay) / Screen.height * -360 + deger;
																		if (direksiyonaci > 360) {
																				direksiyonaci = 360;
																		} else if (direksiyonaci < -360) {
																				direksiyonaci = -360;
																		}
												
																} else if (touch.position.x > 0 && touch.position.y < Screen.height / 4 && touch.position.x < Screen.height / 4 && touch.position.y > 0) {

																		// Lower-left quarter: moving right subtracts and
																		// moving up adds.
																		if (!(ilkkezc)) {
																				ilkkeza = false;
																				ilkkezb = false;
																				ilkkezd = false;
																				ilkdokunmax = touch.position.x;
																				ilkdokunmay = touch.position.y;
																				ilkkezc = true;
																				deger = direksiyonaci;
																		}
																		dokunmax = touch.position.x;
																		dokunmay = touch.position.y;
																
																		direksiyonaci = (dokunmax - ilkdokunmax) / Screen.height * -360 + (dokunmay - ilkdokunmay) / Screen.height * 360 + deger;
																		if (direksiyonaci > 360) {
																				direksiyonaci = 360;
																		} else if (direksiyonaci < -360) {
																				direksiyonaci = -360;
																		}
												
																} else if (touch.position.x > Screen.height / 4 && touch.position.y < Screen.height / 4 && touch.position.x < Screen.height / 2 && touch.position.y > 0) {

																		// Lower-right quarter: moving right or up subtracts.
																		if (!(ilkkezd)) {
																				ilkkeza = false;
																				ilkkezb = false;
																				ilkkezc = false;
																				ilkdokunmax = touch.position.x;
																				ilkdokunmay = touch.position.y;
																				ilkkezd = true;
																				deger = direksiyonaci;
																		}
																		dokunmax = touch.position.x;
																		dokunmay = touch.position.y;
																
																		direksiyonaci = (dokunmax - ilkdokunmax) / Screen.height * -360 + (dokunmay - ilkdokunmay) / Screen.height * -360 + deger;
																		if (direksiyonaci > 360) {
																				direksiyonaci = 360;
																		} else if (direksiyonaci < -360) {
																				direksiyonaci = -360;
																		}
												
																} else {
																		// Leaving the steering square clears every anchor,
																		// so coming back re-anchors at the new point.
																		ilkkeza = false;
																		ilkkezb = false;
																		ilkkezc = false;
																		ilkkezd = false;
																}
														}
														if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled) {
																// Releasing the brake finger removes brake torque
																// and dims the lights back to intensity 1.
																if (touch.fingerId == frenparmak) {
																		frendugme = false;
																		FrontRightWheel.brakeTorque = 0;
																		solstop.GetComponent (typeof(Light)).light.intensity = 1;
																		sagstop.GetComponent (typeof(Light)).light.intensity = 1;
																		FrontLeftWheel.brakeTorque = 0;
																}
																if (touch.fingerId == gazparmak) {
																		hizdugme = false;
																		FrontLeftWheel.motorTorque = 0;
																		FrontRightWheel.motorTorque = 0;
																}
																if (touch.fingerId == direksiyonparmak) {
																		direksiyondami = false;
																}					
														}	
										
												}
										
										}
								}
						} else {
								// Time-out, pause or crash: mutes the sound and cuts drive torque,
								// but leaves any brake torque in place.
								audio.volume = 0;
								FrontLeftWheel.motorTorque = 0;
								FrontRightWheel.motorTorque = 0;
						}
				} else {
						audio.volume = 0;
				}
		}

		public virtual void  OnGUI ()
		{
				if (transform.localScale.z == 1.0002f) {
						int width = Screen.width, height = Screen.height;
						GUI.skin = MenuSkin;
						// Panels are checked in order finish, crash, pause, time-out, so a finish
						// still shows even if the countdown later runs out.
						if (parkedilenarac.transform.localScale.z == 0) {
								GUI.Box (new Rect ((width - 320) / 2, (height - 320) / 2, 320, 320), string.Empty);
				
								if (bikerebitis == 0) {
										bitissure = sayigeri;
										// The scene name must parse as an integer. Levels are
										// grouped by tens, and each group's key stores the next
										// unlocked position within that group. Names above 40 save
										// no progress.
										if (int.Parse (Application.loadedLevelName.ToString ()) <= 10) {
												if (PreviewLabs.PlayerPrefs.HasKey ("kacacik")) {
														// The key advances only when it points at this
														// level, so replaying an earlier level never lowers
														// it.
														if (PreviewLabs.PlayerPrefs.GetInt ("kacacik") == int.Parse (Application.loadedLevelName.ToString ())) {
																PreviewLabs.PlayerPrefs.SetInt ("kacacik", (int.Parse (Application.loadedLevelName.ToString ()) + 1));
																PreviewLabs.PlayerPrefs.Flush ();
														}
												} else {
														PreviewLabs.PlayerPrefs.SetInt ("kacacik", (int.Parse (Application.loadedLevelName.ToString ()) + 1));
														PreviewLabs.PlayerPrefs.Flush ();
												}
										} else if (int.Parse (Application.loadedLevelName.ToString ()) >= 11 && int.Parse (Application.loadedLevelName.ToString ()) <= 20) {
												if (PreviewLabs.PlayerPrefs.HasKey ("kacacik2")) {
														// Example: finishing level 14 with kacacik2 at 4
														// stores 5; if it holds 6, it stays unchanged.
														if (PreviewLabs.PlayerPrefs.GetInt ("kacacik2") == int.Parse (Application.loadedLevelName.ToString ()) - 10) {
																PreviewLabs.PlayerPrefs.SetInt ("kacacik2", (int.Parse (Application.loadedLevelName.ToString ()) - 9));
																PreviewLabs.PlayerPrefs.Flush ();
														}
												} else {
														PreviewLabs.PlayerPrefs.SetInt ("kacacik2", (int.Parse (Application.loadedLevelName.ToString ()) - 9));
														PreviewLabs.PlayerPrefs.Flush ();
												}
										} else if (int.Parse (Application.loadedLevelName.ToString ()) >= 21 && int.Parse (Application.loadedLevelName.ToString ()) <= 30) {
												if (PreviewLabs.PlayerPrefs.HasKey ("kacacik3")) {
														if (PreviewLabs.PlayerPrefs.GetInt ("kacacik3") == int.Parse (Application.loadedLevelName.ToString ()) - 20) {
																PreviewLabs.PlayerPrefs.SetInt ("kacacik3", (int.Parse (Application.loadedLevelName.ToString ()) - 19));
																PreviewLabs.PlayerPrefs.Flush ();
														}
												} else {
														PreviewLabs.PlayerPrefs.SetInt ("kacacik3", (int.Parse (Application.loadedLevelName.ToString ()) - 19));
														PreviewLabs.PlayerPrefs.Flush ();
												}
										} else if (int.Parse (Application.loadedLevelName.ToString ()) >= 31 && int.Parse (Application.loadedLevelName.ToString ()) <= 40) {
												if (PreviewLabs.PlayerPrefs.HasKey ("kacacik4")) {
														if (PreviewLabs.PlayerPrefs.GetInt ("kacacik4") == int.Parse (Application.loadedLevelName.ToString ()) - 30) {
																PreviewLabs.PlayerPrefs.SetInt ("kacacik4", (int.Parse (Application.loadedLevelName.ToString ()) - 29));
																PreviewLabs.PlayerPrefs.Flush ();
														}
												} else {
														PreviewLabs.PlayerPrefs.SetInt ("kacacik4", (int.Parse (Application.loadedLevelName.ToString ()) - 29));
														PreviewLabs.PlayerPrefs.Flush ();
												}
										}
					
										if (PreviewLabs.PlayerPrefs.HasKey ("altin")) {
												// Coins earned are gold × 30 + hearts × 20 + seconds
												// left × 10. Example: 2 gold, 3 hearts and 15 s add
												// 60 + 60 + 150 = 270 to the stored total.
												PreviewLabs.PlayerPrefs.SetInt ("altin", PreviewLabs.PlayerPrefs.GetInt ("altin") + (int)((altinObject.transform.localScale.x * 30/*altın coini=30 coin*/ + kalpObject.transform.localScale.x * 20/*kalp coini=20 coin*/ + bitissure * 10/*bitiş coini=10 coin*/)));
												PreviewLabs.PlayerPrefs.Flush ();
										} else {
												PreviewLabs.PlayerPrefs.SetInt ("altin", (int)((altinObject.transform.localScale.x * 30/*altın coini=30 coin*/ + kalpObject.transform.localScale.x * 20/*kalp coini=20 coin*/ + bitissure * 10/*bitiş coini=10 coin*/)));
												PreviewLabs.PlayerPrefs.Flush ();
										}
					
					
										// Starts the animated count-up. The coin sound plays until
										// bitissayisifonk reaches the total.
										InvokeRepeating ("bitissayisifonk", 0, 0.01f);
										coinsesiobject.audio.Play ();
										bikerebitis = 1;
								}
			 
								// Rows are laid out 46 px apart inside a 320 px box centered on
								// the screen.
								GUI.Label (new Rect ((width - 320) / 2 + 16, (height - 320) / 2 + 16, 30, 30), saatTexture);
				
								GUI.Label (new Rect ((width - 320) / 2 + 62, (height - 320) / 2 + 16, 200, height / 12), " " + bitissure.ToString () + " X 10 = " + (bitissure * 10).ToString () + " coins");
				
								GUI.Label (new Rect ((width - 320) / 2 + 16, (height - 320) / 2 + 62, 30, 30), kalpTexture);
								GUI.Label (new Rect ((width - 320) / 2 + 62, (height - 320) / 2 + 62, 200, height / 12), " " + kalpObject.transform.localScale.x.ToString () + " X 20 = " + (kalpObject.transform.localScale.x * 20).ToString () + " coins");
				
								GUI.Label (new Rect ((width - 320) / 2 + 16, (height - 320) / 2 + 108, 30, 30), coinTexture);
								GUI.Label (new Rect ((width - 320) / 2 + 62, (height - 320) / 2 + 108, 200, height / 12), " " + altinObject.transform.localScale.x.ToString () + " X 30 = " + (altinObject.transform.localScale.x * 30).ToString () + " coins");
				
								GUI.Label (new Rect ((width - 320) / 2 + 62, (height - 320) / 2 + 154, 200, height / 12), "         TOTAL = " + bitissayisi.ToString () + " coins");
				
								if (bitissayisitamam == true) {

										// Next loads the scene whose name is this level's number
										// plus one, so such a scene must exist.
										if (GUI.Button (new Rect ((width - 320) / 2 + 32, (height - 320) / 2 + 200, 64, 64), nexticon)) {
												reklamgoster ();
												Application.LoadLevel ((int.Parse (Application.loadedLevelName.ToString ()) + 1).ToString ());
										}
										if (GUI.Button (new Rect ((width - 320) / 2 + 128, (height - 320) / 2 + 200, 64, 64), restarticon)) {
												reklamgoster ();
												Application.LoadLevel (Application.loadedLevelName.ToString ());
												pausemi = false;
										}
										if (GUI.Button (new Rect ((width - 320) / 2 + 224, (height - 320) / 2 + 200, 64, 64), homeicon)) {
												reklamgoster ();
												Application.LoadLevel ("Menu");
												Time.timeScale = 1;
												pausemi = false;
										}
								}
						} else if (kaza == true) {
				
								GUI.Box (new Rect ((width - 320) / 2, (height - 320) / 2, 320, 320), string.Empty);
								GUI.Label (new Rect ((width - 320) / 2 + 80, (height - 320) / 2 + 60, width / 2, height / 8), "CRASHED");
								if (GUI.Button (new Rect ((width - 320) / 2 + 45, (height - 320) / 2 + 200, 64, 64), restarticon)) {
										reklamgoster ();
										Application.LoadLevel (Application.loadedLevelName.ToString ());
								}
								if (GUI.Button (new Rect ((width - 320) / 2 + 180, (height - 320) / 2 + 200, 64, 64), homeicon)) {
										reklamgoster ();
										Application.LoadLevel ("Menu");
								}
						} else if (pausemi == true) {
								// Set on every GUI pass while paused. Only Play and Home restore
								// it here; a restart relies on Awake.
								Time.timeScale = 0;
				
								GUI.Box (new Rect ((width - 320) / 2, (height - 320) / 2, 320, 320), string.Empty);
								GUI.Label (new Rect ((width - 320) / 2 + 80, (height - 320) / 2 + 60, width / 2, height / 8), "PAUSE");
								if (GUI.Button (new Rect ((width - 320) / 2 + 32, (height - 320) / 2 + 200, 64, 64), playicon)) {
										reklamgoster ();
										Time.timeScale = 1;
										pausemi = false;
								}
								if (GUI.Button (new Rect ((width - 320) / 2 + 128, (height - 320) / 2 + 200, 64, 64), restarticon)) {
										reklamgoster ();
										Application.LoadLevel (Application.loadedLevelName.ToString ());
										pausemi = false;
								}
								if (GUI.Button (new Rect ((width - 320) / 2 + 224, (height - 320) / 2 + 200, 64, 64), homeicon)) {
										reklamgoster ();
										Application.LoadLevel ("Menu");
										Time.timeScale = 1;
										pausemi = false;
								}
						} else if (suredoldumu == true) {
				
								GUI.Box (new Rect ((width - 320) / 2, (height - 320) / 2, 320, 320), string.Empty);
								GUI.Label (new Rect ((width - 320) / 2 + 80, (height - 320) / 2 + 60, width / 2, height / 8), "Time is Over");
								if (GUI.Button (new Rect ((width - 320) / 2 + 45, (height - 320) / 2 + 200, 64, 64), restarticon)) {
										reklamgoster ();
										Application.LoadLevel (Application.loadedLevelName.ToString ());
								}
								if (GUI.Button (new Rect ((width - 320) / 2 + 180, (height - 320) / 2 + 200, 64, 64), homeicon)) {
										reklamgoster ();
										Application.LoadLevel ("Menu");
								}
						}
						// The HUD shows only during active play, before the finish flags are both
						// set.
						if (!suredoldumu && !pausemi && !kaza) {
								if (!cubuk1onay || !cubuk2onay) {
										GUI.Label (new Rect (0, 0, height / 12, height / 12), saatTexture);
										GUI.Label (new Rect (height / 12 + 10, 0, height / 8, height / 12), sayigeri.ToString ());
					
										GUI.Label (new Rect (0, height / 12, height / 12, height / 12), kalpTexture);
										GUI.Label (new Rect (height / 12 + 10, height / 12, height / 12, height / 12), kalpObject.transform.localScale.x.ToString ());
					
										GUI.Label (new Rect (0, height / 6, height / 12, height / 12), coinTexture);
										GUI.Label (new Rect (height / 12 + 10, height / 6, height / 8, height / 12), altinObject.transform.localScale.x.ToString ());
										

										
										// These buttons are only drawn, and their return values
										// are ignored; presses are handled by the matching touch
										// zones in Update.
										GUI.Button (new Rect (width * 6 / 7, height * 3 / 4, width / 7, height / 4), gazTexture);
										GUI.Button (new Rect (width * 6 / 7, height / 4, width / 7, height / 4), hangivitesTexture);
										GUI.Button (new Rect (width * 9 / 14, height * 3 / 4, width / 6, height / 4), frenTexture);
										GUI.Button (new Rect (width * 6 / 7, height / 4, width / 7, height / 4), hangivitesTexture);
										
										// Rotates around (height/4, height×3/4), the center of the
										// wheel texture's rect. It comes after all other controls,
										// so only the wheel texture is rotated.
										GUIUtility.RotateAroundPivot ((float)direksiyonaci, new Vector2 (height / 4, height - height / 4));
										GUI.DrawTexture (new Rect (0, height / 2, height / 2, height / 2), direksiyon, ScaleMode.StretchToFill, true, 0.0f);
								}
						}

				}
		}
		
		/// <summary>
		/// Sets the first of the two flags Update checks before braking and lowering
		/// parkedilenarac.
		/// </summary>
		public virtual void  p1onay ()
		{
				cubuk1onay = true;
		}
	
		/// <summary>
		/// Clears the first flag, so the finish check in Update no longer passes.
		/// </summary>
		public virtual void  p1iptal ()
		{
				cubuk1onay = false;
		}
		
		/// <summary>
		/// Sets the second of the two flags Update checks before braking and lowering
		/// parkedilenarac.
		/// </summary>
		public virtual void  p2onay ()
		{
				cubuk2onay = true;
		}
		
		/// <summary>
		/// Clears the second flag, so the finish check in Update no longer passes.
		/// </summary>
		public virtual void  p2iptal ()
		{
				cubuk2onay = false;
		}

		/// <summary>
		/// Lowers the count each second. Positive values update the text, zero sets suredoldumu and
		/// clears the text, and negative values change nothing.
		/// </summary>
		public virtual void  gerisayim ()
		{
				sayigeri--;
				if (sayigeri > 0) {
						countdown.text = sayigeri.ToString ();
				} else if (sayigeri >= 0) {
						suredoldumu = true;
						countdown.text = string.Empty;
				}
		}

		/// <summary>
		/// Logs the other object's name. Any collision with an object not named exactly one of
		/// these five (including the "(Clone)" suffix) costs one heart.
		/// </summary>
		public virtual void  OnCollisionEnter (Collision col)
		{
				print (col.transform.name.ToString ());
				if (!col.transform.name.Equals ("oyunalani(Clone)") && !col.transform.name.Equals ("tirkasa") && !col.transform.name.Equals ("isaret") && !col.transform.name.Equals ("tas") && !col.transform.name.Equals ("parkalanix6")) {
						Vector3 kalpolcek = kalpObject.transform.localScale;
						kalpolcek.x = kalpObject.transform.localScale.x - 1;
						kalpObject.transform.localScale = kalpolcek;
				}
		}

		/// <summary>
		/// Raises the displayed total by one per call until it equals the same formula used when
		/// saving. It keeps being invoked after that, re-entering the else branch each time.
		/// </summary>
		public virtual void  bitissayisifonk ()
		{
				if (bitissayisi != altinObject.transform.localScale.x * 30/*altın coini=30 coin*/ + kalpObject.transform.localScale.x * 20/*kalp coini=20 coin*/ + bitissure * 10) {
						bitissayisi++;	
				} else {
						bitissayisitamam = true;
						coinsesiobject.audio.Stop ();
				}
		}
		
		/// <summary>
		/// Alternates the stored "reklam" value, so the interstitial ad is shown on every other
		/// call that finds the value 0.
		/// </summary>
		public virtual void  reklamgoster ()
		{
				if (PreviewLabs.PlayerPrefs.GetInt ("reklam") == 0) {
						AdmobAd.Instance ().ShowInterstitialAd ();
						PreviewLabs.PlayerPrefs.SetInt ("reklam", 1);
						PreviewLabs.PlayerPrefs.Flush ();
				} else {
						PreviewLabs.PlayerPrefs.SetInt ("reklam", 0);
						PreviewLabs.PlayerPrefs.Flush ();
				}
				
		}
}
