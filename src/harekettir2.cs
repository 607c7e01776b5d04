/*
 * Drives a touch-controlled car through a timed parking level and runs its in-game panels. Update
 * reads touches each frame and maps screen regions to gas, brake, a gear toggle, a draggable
 * steering wheel and camera orbiting. It turns them into wheel-collider torque and steer angle,
 * while OnGUI draws the matching HUD and the finish, crash, pause and time-over panels. State is
 * shared through scene objects: the x scales of two objects count hearts and coins, the parked
 * car's z scale marks the finish, and both methods act only while the car's own z scale equals
 * 1.0002. A once-per-second countdown, collision handling and two pairs of flag setters feed the
 * same flags, and finishing writes progress and coins to PreviewLabs.PlayerPrefs.
 */
using System;using System.Collections.Generic;using System.Linq;using Boo.Lang;using Boo.Lang.Runtime;using UnityEngine;
[Serializable]
public class harekettir2 : MonoBehaviour
{
    /// <summary>
    /// Its z scale is lowered by one once both parking flags are set; OnGUI shows the results panel
    /// when it reads exactly 0.
    /// </summary>
    public GameObject parkedilenarac;
    public Texture saatTexture;
    public Texture kalpTexture;
    public Texture coinTexture;
    /// <summary>
    /// The x scale of this object is read as the coin count, both for the HUD and for the payout.
    /// </summary>
    public GameObject altinObject;
    /// <summary>
    /// The x scale counts hearts; each counted collision lowers it by one and a value below 0 marks
    /// a crash.
    /// </summary>
    public GameObject kalpObject;
    public Texture frenTexture;
    public Texture gazTexture;
    public GUISkin MenuSkin;
    public Texture direksiyon;
    public Texture yenioyun;
    /// <summary>
    /// Set by Escape and cleared by panel buttons; while true, OnGUI holds Time.timeScale at 0.
    /// </summary>
    private bool pausemi= false;
    /// <summary>
    /// Guard so the parked car's scale is lowered only once, however many frames both flags stay
    /// set.
    /// </summary>
    private int bikerebitis2= 0;
    public GameObject kure;
    public GameObject coinsesiobject;
    public Texture arkaplan;
    public Texture restarticon;
    public Texture playicon;
    public Texture nexticon;
    public Texture homeicon;
    public GameObject solstop;
    public GameObject sagstop;
    public Texture pause;
    public Texture vites1;
    /// <summary>
    /// Seconds left on the timer, frozen on the first results pass so later countdown ticks don't
    /// change the payout.
    /// </summary>
    private int bitissure= 0;
    /// <summary>
    /// Counter shown as TOTAL, raised by one every 0.01 s by bitissayisifonk until it equals the
    /// payout.
    /// </summary>
    private int bitissayisi= 0;
    /// <summary>
    /// Set when the counter reaches the payout; the results buttons appear only after that.
    /// </summary>
    private bool bitissayisitamam= false;
    public GameObject sphere;
    private double kamerailky1= 0f;
    private double kamerailkx1= 0f;
    private int kamerailkdokunmax1= 0;
    private int kamerailkdokunmay1= 0;
    private int kameradokunmax1= 0;
    private int kameradokunmay1= 0;
    /// <summary>
    /// Screen position where the current camera drag began; Moved offsets are measured from it.
    /// </summary>
    private int kamerailkdokunmax= 0;
    private int kamerailkdokunmay= 0;
    private int kameradokunmax= 0;
    private int kameradokunmay= 0;
    /// <summary>
    /// True when the most recent touch that began fell outside every control region, so Moved
    /// phases orbit the camera.
    /// </summary>
    private bool kamerailkdokunmami= false;
    /// <summary>
    /// Camera pitch and yaw captured when a camera drag begins; the drag offset is added to these
    /// rather than to the live angles.
    /// </summary>
    private double kamerailky= 0f;
    private double kamerailkx= 0f;
    public GameObject kamerakuresi;
    public Texture vites2;
    /// <summary>
    /// Set when the countdown reaches 0; it halts driving and shows the time-over panel.
    /// </summary>
    private bool suredoldumu= false;
    /// <summary>
    /// Seconds left, parsed from the countdown text in Start and lowered once a second by
    /// gerisayim.
    /// </summary>
    private int sayigeri= 0;
    private GUIText countdown;
    /// <summary>
    /// Guard so the results bookkeeping (progress, coins, counter) runs on a single OnGUI pass.
    /// </summary>
    private int bikerebitis= 0;
    private Texture hangivitesTexture;
    /// <summary>
    /// Gear flag flipped by the gear region; true, the start state, gives negative motor torque and
    /// false gives positive.
    /// </summary>
    private bool vites = true;
    /// <summary>
    /// Held flags for brake and gas, set when a touch begins in their region and cleared when the
    /// finger with the stored id lifts.
    /// </summary>
    private bool frendugme;
    private bool hizdugme;
    private double hiz= 0f;
    /// <summary>
    /// True while the finger that began on the steering square is down; while false, the wheel
    /// self-centres.
    /// </summary>
    private bool direksiyondami;
    /// <summary>
    /// fingerIds of the touches that started gas, brake and steering, matched when a touch ends.
    /// </summary>
    private int gazparmak, frenparmak, direksiyonparmak;
    /// <summary>
    /// Steering wheel angle in degrees, clamped to ±360; the front wheels steer by one eighth of it
    /// and OnGUI rotates the wheel texture by it.
    /// </summary>
    private double direksiyonaci= 0f;
    /// <summary>
    /// Wheel angle at the moment the current drag or quadrant began; the drag delta is added to it.
    /// </summary>
    private double deger= 0f;
    /// <summary>
    /// Crash flag, set once hearts drop below 0; it stops driving and shows the crash panel.
    /// </summary>
    private bool kaza= false;
    /// <summary>
    /// Start point of the steering drag within the current quadrant; it is rebased whenever the
    /// drag enters a new quadrant.
    /// </summary>
    private double ilkdokunmax= 0f;
    private double ilkdokunmay= 0f;
    private double dokunmax= 0f;
    private double dokunmay= 0f;
    /// <summary>
    /// One flag per quadrant of the steering square (a upper-left, b upper-right, c lower-left, d
    /// lower-right); the set flag marks where the drag last rebased.
    /// </summary>
    private bool ilkkeza;
    private bool ilkkezb;
    private bool ilkkezc;
    private bool ilkkezd;
    private int ilksayi= 0;
    /// <summary>
    /// Flipped by p1onay/p1iptal and p2onay/p2iptal; when both are true the car counts as parked.
    /// </summary>
    private bool cubuk1onay;
    private bool cubuk2onay;
    private bool cubuk3onay;
    private bool cubuk4onay;
    public WheelCollider FrontLeftWheel;
    public WheelCollider FrontRightWheel;
    public GameObject oyunalani;
    public float EngineTorque = 230f;
    public float MaxEngineRPM = 3000f;
    public float MinEngineRPM = 1000f;
    /// <summary>
    /// Average front-wheel rpm times 4; it drives the audio pitch and the torque cutoffs.
    /// </summary>
    private float EngineRPM;
	public virtual void Start()
	{
		// A centre of mass two units lower makes the rigidbody less likely to roll over.
		rigidbody.centerOfMass = rigidbody.centerOfMass + new Vector3(0, -2, 0);
		hangivitesTexture = vites1;
		// Calls gerisayim once a second, the first call one second after start.
		InvokeRepeating("gerisayim", 1, 1);
		// countdown is assigned in Awake, which Unity runs before Start; the text must parse as an
		// integer or int.Parse throws.
		sayigeri = int.Parse(countdown.text.ToString());
		ilksayi = int.Parse(countdown.text.ToString());
	}
	public virtual void Awake()
	{
		// Spawns the play area at the origin; collisions with its clone, named "oyunalani(Clone)",
		// cost no heart.
		UnityEngine.Object.Instantiate(oyunalani, new Vector3(0, 0, 0), Quaternion.identity);
		countdown = (GameObject.FindWithTag("Finish").GetComponent(typeof(GUIText)) as GUIText);
		// Restores normal time, because pausing sets it to 0 and the pause panel's restart reloads
		// the level without resetting it.
		Time.timeScale = 1;
	}
	public virtual void FixedUpdate()
	{
		if (direksiyonaci <= 0)
		{
			if (direksiyonaci >= 0)
			{
			}
		}
	}
	public virtual void Update()
	{
		if (Input.GetKey(KeyCode.Escape))
		{
			pausemi = true;
		}
		// Once parked, both front wheels get half the engine torque as brake on every frame the
		// flags stay set.
		if (cubuk1onay && cubuk2onay)
		{
			FrontLeftWheel.brakeTorque = EngineTorque / 2;
			FrontRightWheel.brakeTorque = EngineTorque / 2;
			if (bikerebitis2 == 0)
			{
				Vector3 aracolcek = parkedilenarac.transform.localScale;
				aracolcek.z = aracolcek.z - 1;
				parkedilenarac.transform.localScale = aracolcek;
				bikerebitis2 = 1;
			}
		}
		if (kalpObject.transform.localScale.x < 0)
		{
			kaza = true;
		}
		// Input and driving run only while this object's z scale is exactly 1.0002f; any other
		// value falls to the else branch, which mutes the engine sound.
		if (transform.localScale.z == 1.0002f)
		{
			// Any stop state cuts the sound and motor torque, but brake torque is left as it is.
			if (suredoldumu || pausemi || kaza)
			{
				audio.volume = 0;
				FrontLeftWheel.motorTorque = 0;
				FrontRightWheel.motorTorque = 0;
			}
			if (suredoldumu == false)
			{
				if (pausemi == false)
				{
					if (kaza == false)
					{
						// Controls stay live until both parking flags are set.
						if (cubuk1onay == false || cubuk2onay == false)
						{
							// Keeps kure at a fixed world-space offset from the car: same x, y −
							// 2.401474 and z − 2.86278.
							Vector3 kurekonum = kure.transform.position;
							kurekonum.x = transform.position.x;
							kure.transform.position = kurekonum;
							kurekonum = kure.transform.position;
							kurekonum.y = transform.position.y - 2.401474f;
							kure.transform.position = kurekonum;
							kurekonum = kure.transform.position;
							kurekonum.z = transform.position.z - 2.86278f;
							kure.transform.position = kurekonum;
							// Example: wheel rpms of 300 and 450 average 375, and times 4 give
							// EngineRPM 1500, so pitch becomes 1500/3000·2+1 = 2.
							EngineRPM = (FrontLeftWheel.rpm + FrontRightWheel.rpm) / 2 * 4;
							audio.volume = 0.5f;
							audio.pitch = Mathf.Abs(EngineRPM / MaxEngineRPM) * 2 + 1;
							// Gas applies a quarter of EngineTorque (57.5 at the default 230),
							// signed by the gear. Torque is cut to 0 once EngineRPM passes 250 one
							// way or −400 the other, which caps speed.
							if (hizdugme)
							{
								if (!vites)
								{
									if (EngineRPM < 250)
									{
										FrontLeftWheel.motorTorque = EngineTorque / 4;
										FrontRightWheel.motorTorque = EngineTorque / 4;
									}
									else
									{
										FrontLeftWheel.motorTorque = 0;
										FrontRightWheel.motorTorque = 0;
									}
								}
								else
								{
									if (EngineRPM > -400)
									{
										FrontLeftWheel.motorTorque = EngineTorque / -4;
										FrontRightWheel.motorTorque = EngineTorque / -4;
									}
									else
									{
										FrontLeftWheel.motorTorque = 0;
										FrontRightWheel.motorTorque = 0;
									}
								}
							}
							else
							{
								// A third of EngineTorque is applied as brake only while gas is
								// not held; it is removed when the brake finger lifts.
								if (frendugme)
								{
									FrontRightWheel.brakeTorque = EngineTorque / 3;
									FrontLeftWheel.brakeTorque = EngineTorque / 3;
								}
							}
							// A wheel angle of ±360 maps to a steer angle of ±45 degrees.
							FrontLeftWheel.steerAngle = (float)(direksiyonaci / 8);
							FrontRightWheel.steerAngle = (float)(direksiyonaci / 8);
							// A released wheel moves 4 degrees per frame toward centre and stops
							// once inside ±3, so it settles instead of oscillating: 10 becomes 6,
							// then 2, then stays.
							if (!direksiyondami)
							{
								if (direksiyonaci < -3)
								{
									direksiyonaci += 4;
								}
								else
								{
									if (direksiyonaci > 3)
									{
										direksiyonaci -= 4;
									}
								}
							}
							if (Input.touchCount != 0)
							{
								// Touch positions have their origin at the bottom-left, while
								// OnGUI rects start at the top-left, so each region below is the
								// y-mirror of the button drawn for it.
								for (int i = 0; i < Input.touchCount; i++)
								{
									Touch dokunmalar = Input.touches[i];
									if (dokunmalar.phase == TouchPhase.Began)
									{
										// Gear region: the right seventh of the width, between
										// half and three quarters of the height. Each new touch
										// there flips the gear and its texture.
										if (dokunmalar.position.x > (Screen.width * 6) / 7)
										{
											if (dokunmalar.position.x < Screen.width)
											{
												if (dokunmalar.position.y > Screen.height / 2)
												{
													if (dokunmalar.position.y < (Screen.height * 3) / 4)
													{
														if (vites)
														{
															vites = false;
															hangivitesTexture = vites2;
														}
														else
														{
															vites = true;
															hangivitesTexture = vites1;
														}
													}
												}
											}
										}
										// Steering square: from the bottom-left corner, h/2 per
										// side, with both sides measured in screen height so it
										// stays square. A touch here takes the wheel and records
										// the angle to drag from.
										if (dokunmalar.position.x > 0)
										{
											if (dokunmalar.position.y < Screen.height / 2)
											{
												if (dokunmalar.position.x < Screen.height / 2)
												{
													if (dokunmalar.position.y > 0)
													{
														ilkdokunmax = dokunmalar.position.x;
														ilkdokunmay = dokunmalar.position.y;
														direksiyondami = true;
														direksiyonparmak = dokunmalar.fingerId;
														deger = direksiyonaci;
													}
												}
											}
										}
										// Brake region: x between 27/42 and 34/42 of the width, in
										// the bottom quarter of the height. It raises the brake
										// lights to intensity 5.
										if (dokunmalar.position.x < (Screen.width * 34) / 42)
										{
											if (dokunmalar.position.x > (Screen.width * 27) / 42)
											{
												if (dokunmalar.position.y < Screen.height / 4)
												{
													frendugme = true;
													frenparmak = dokunmalar.fingerId;
													solstop.GetComponent(typeof(Light)).light.intensity = 5;
													sagstop.GetComponent(typeof(Light)).light.intensity = 5;
												}
											}
										}
										// Gas region: the right seventh of the width, in the
										// bottom quarter of the height.
										if (dokunmalar.position.x > (Screen.width * 6) / 7)
										{
											if (dokunmalar.position.x < Screen.width)
											{
												if (dokunmalar.position.y < Screen.height / 4)
												{
													hizdugme = true;
													gazparmak = dokunmalar.fingerId;
												}
											}
										}
										// Each four-way test negates one region above, so a touch
										// that begins outside gear, steering, brake and gas starts
										// a camera drag and stores the current angles and start
										// point. When several touches begin in one frame, the last
										// one decides.
										kamerailkdokunmami = false;
										if (dokunmalar.position.x <= (Screen.width * 6) / 7 || dokunmalar.position.x >= Screen.width || dokunmalar.position.y <= Screen.height / 2 || dokunmalar.position.y >= (Screen.height * 3) / 4)
										{
											if (dokunmalar.position.x <= 0 || dokunmalar.position.y >= Screen.height / 2 || dokunmalar.position.x >= Screen.height / 2 || dokunmalar.position.y <= 0)
											{
												if (dokunmalar.position.x >= (Screen.width * 34) / 42 || dokunmalar.position.x <= (Screen.width * 27) / 42 || dokunmalar.position.y >= Screen.height / 4)
												{
													if (dokunmalar.position.x <= (Screen.width * 6) / 7 || dokunmalar.position.x >= Screen.width || dokunmalar.position.y >= Screen.height / 4)
													{
														kamerailkdokunmami = true;
														kamerailky = sphere.transform.eulerAngles.x;
														kamerailkx = kamerakuresi.transform.localEulerAngles.y;
														kamerailkdokunmax = (int)dokunmalar.position.x;
														kamerailkdokunmay = (int)dokunmalar.position.y;
													}
												}
											}
										}
									}
									if (dokunmalar.phase == TouchPhase.Moved)
									{
										// Yaw is the start yaw plus dx/width·400, so dragging half
										// the screen width turns the camera 200 degrees. Pitch is
										// the start pitch minus dy/height·400, truncated to an int
										// and clamped to 10..70.
										if (kamerailkdokunmami)
										{
											if (dokunmalar.position.x <= (Screen.width * 6) / 7 || dokunmalar.position.x >= Screen.width || dokunmalar.position.y <= Screen.height / 2 || dokunmalar.position.y >= (Screen.height * 3) / 4)
											{
												if (dokunmalar.position.x <= 0 || dokunmalar.position.y >= Screen.height / 2 || dokunmalar.position.x >= Screen.height / 2 || dokunmalar.position.y <= 0)
												{
													if (dokunmalar.position.x >= (Screen.width * 34) / 42 || dokunmalar.position.x <= (Screen.width * 27) / 42 || dokunmalar.position.y >= Screen.height / 4)
													{
														if (dokunmalar.position.x <= (Screen.width * 6) / 7 || dokunmalar.position.x >= Screen.width || dokunmalar.position.y >= Screen.height / 4)
														{
															double yenikamerax = kamerailkx + ((dokunmalar.position.x - kamerailkdokunmax) / Screen.width) * 400;
															Vector3 kameraaci = kamerakuresi.transform.localEulerAngles;
															kameraaci.y = (float)yenikamerax;
															kamerakuresi.transform.localEulerAngles = kameraaci;
															Vector3 kureaci = new Vector3(Mathf.Clamp((int)(kamerailky - ((dokunmalar.position.y - kamerailkdokunmay) / Screen.height) * 400), 10, 70), sphere.transform.rotation.eulerAngles.y, sphere.transform.rotation.eulerAngles.z);
															Quaternion kuredonus = sphere.transform.rotation;
															kuredonus.eulerAngles = kureaci;
															sphere.transform.rotation = kuredonus;
														}
													}
												}
											}
										}
										// The steering square splits into four h/4 quadrants, each
										// with its own signs for dx and dy, so a clockwise drag
										// around the square's centre raises the angle in every
										// quadrant. Entering a quadrant rebases the start point
										// and deger, so the angle continues without a jump.
										// Example: in the upper-left quadrant, a drag of h/8 to
										// the right adds 45 degrees.
										if (dokunmalar.position.x > 0 && dokunmalar.position.y < Screen.height / 2 && dokunmalar.position.x < Screen.height / 4 && dokunmalar.position.y > Screen.height / 4)
										{
											if (ilkkeza == false)
											{
												ilkkezb = false;
												ilkkezc = false;
												ilkkezd = false;
												ilkdokunmax = dokunmalar.position.x;
												ilkdokunmay = dokunmalar.position.y;
												ilkkeza = true;
												deger = direksiyonaci;
											}
											dokunmax = dokunmalar.position.x;
											dokunmay = dokunmalar.position.y;
											direksiyonaci = ((dokunmax - ilkdokunmax) / Screen.height) * 360 + ((dokunmay - ilkdokunmay) / Screen.height) * 360 + deger;
											// The sum is clamped to ±360 in every quadrant, so
											// dragging further past the limit has no effect.
											if (direksiyonaci > 360)
											{
												direksiyonaci = 360;
											}
											else
											{
												if (direksiyonaci < -360)
												{
													direksiyonaci = -360;
												}
											}
										}
										else if (dokunmalar.position.x > Screen.height / 4 && dokunmalar.position.y < Screen.height / 2 && dokunmalar.position.x < Screen.height / 2 && dokunmalar.position.y > Screen.height / 4)
										{
											if (ilkkezb == false)
											{
												ilkkeza = false;
												ilkkezc = false;
												ilkkezd = false;
												ilkdokunmax = dokunmalar.position.x;
												ilkdokunmay = dokunmalar.position.y;
												ilkkezb = true;
												deger = direksiyonaci;
											}
											dokunmax = dokunmalar.position.x;
											dokunmay = dokunmalar.position.y;
											// In the upper-right quadrant an upward move lowers
											// the angle, matching the clockwise direction there.
											direksiyonaci = ((dokunmax - ilkdokunmax) / Screen.height) * 360 + ((dokunmay - ilkdokunmay) / Screen.height) * -360 + deger;
											if (direksiyonaci > 360)
											{
												direksiyonaci = 360;
											}
											else
											{
												if (direksiyonaci < -360)
												{
													direksiyonaci = -360;
												}
											}
										}
										else if (dokunmalar.position.x > 0 && dokunmalar.position.y < Screen.height / 4 && dokunmalar.position.x < Screen.height / 4 && dokunmalar.position.y > 0)
										{
											if (ilkkezc == false)
											{
												ilkkeza = false;
												ilkkezb = false;
												ilkkezd = false;
												ilkdokunmax = dokunmalar.position.x;
												ilkdokunmay = dokunmalar.position.y;
												ilkkezc = true;
												deger = direksiyonaci;
											}
											dokunmax = dokunmalar.position.x;
											dokunmay = dokunmalar.position.y;
											// In the lower-left quadrant a leftward move raises
											// the angle.
											direksiyonaci = ((dokunmax - ilkdokunmax) / Screen.height) * -360 + ((dokunmay - ilkdokunmay) / Screen.height) * 360 + deger;
											if (direksiyonaci > 360)
											{
												direksiyonaci = 360;
											}
											else
											{
												if (direksiyonaci < -360)
												{
													direksiyonaci = -360;
												}
											}
										}
										else if (dokunmalar.position.x > Screen.height / 4 && dokunmalar.position.y < Screen.height / 4 && dokunmalar.position.x < Screen.height / 2 && dokunmalar.position.y > 0)
										{
											if (ilkkezd == false)
											{
												ilkkeza = false;
												ilkkezb = false;
												ilkkezc = false;
												ilkdokunmax = dokunmalar.position.x;
												ilkdokunmay = dokunmalar.position.y;
												ilkkezd = true;
												deger = direksiyonaci;
											}
											dokunmax = dokunmalar.position.x;
											dokunmay = dokunmalar.position.y;
											// In the lower-right quadrant both leftward and
											// downward moves raise the angle.
											direksiyonaci = ((dokunmax - ilkdokunmax) / Screen.height) * -360 + ((dokunmay - ilkdokunmay) / Screen.height) * -360 + deger;
											if (direksiyonaci > 360)
											{
												direksiyonaci = 360;
											}
											else
											{
												if (direksiyonaci < -360)
												{
													direksiyonaci = -360;
												}
											}
										}
										else
										{
											// A move outside the four quadrants clears every flag,
											// so re-entering the square rebases from the new
											// point.
											ilkkeza = false;
											ilkkezb = false;
											ilkkezc = false;
											ilkkezd = false;
										}
									}
									// Releases match by fingerId, so lifting a finger ends only
									// the control it started. Brake lights fall back to intensity
									// 1 and the matching torques go to 0.
									if (dokunmalar.phase == TouchPhase.Ended || dokunmalar.phase == TouchPhase.Canceled)
									{
										if (dokunmalar.fingerId == frenparmak)
										{
											frendugme = false;
											FrontRightWheel.brakeTorque = 0;
											solstop.GetComponent(typeof(Light)).light.intensity = 1;
											sagstop.GetComponent(typeof(Light)).light.intensity = 1;
											FrontLeftWheel.brakeTorque = 0;
										}
										if (dokunmalar.fingerId == gazparmak)
										{
											hizdugme = false;
											FrontLeftWheel.motorTorque = 0;
											FrontRightWheel.motorTorque = 0;
										}
										if (dokunmalar.fingerId == direksiyonparmak)
										{
											direksiyondami = false;
										}
									}
								}
							}
						}
					}
				}
			}
		}
		else
		{
			audio.volume = 0;
		}
	}
	public virtual void OnGUI()
	{
		int genislik;
		int yukseklik;
		// Uses the same scale gate as Update, so nothing is drawn while the car's z scale differs
		// from 1.0002f.
		if (transform.localScale.z == 1.0002f)
		{
			genislik = Screen.width;
			yukseklik = Screen.height;
			GUI.skin = MenuSkin;
			// Results panel, shown once the parked car's z scale has been lowered to 0.
			if (parkedilenarac.transform.localScale.z == 0)
			{
				GUI.Box(new Rect((genislik - 320) / 2, (yukseklik - 320) / 2, 320, 320), string.Empty);
				if (bikerebitis == 0)
				{
					// Freezes the seconds left at the moment of finishing; this value is used in
					// the payout and in the counter target.
					bitissure = sayigeri;
					// Level names are numbers, and int.Parse throws on any other name. For levels
					// 41..50, kacacik5 advances by one only when the stored value equals level −
					// 40 (finishing 41 with 1 stored saves 2), and a missing key is set directly.
					if (int.Parse(Application.loadedLevelName.ToString()) >= 41 && int.Parse(Application.loadedLevelName.ToString()) <= 50)
					{
						if (PreviewLabs.PlayerPrefs.HasKey("kacacik5"))
						{
							if (PreviewLabs.PlayerPrefs.GetInt("kacacik5") == int.Parse(Application.loadedLevelName.ToString()) - 40)
							{
								PreviewLabs.PlayerPrefs.SetInt("kacacik5", int.Parse(Application.loadedLevelName.ToString()) - 39);
								PreviewLabs.PlayerPrefs.Flush();
							}
						}
						else
						{
							PreviewLabs.PlayerPrefs.SetInt("kacacik5", int.Parse(Application.loadedLevelName.ToString()) - 39);
							PreviewLabs.PlayerPrefs.Flush();
						}
					}
					// Payout is coins·30 + hearts·20 + seconds left·10, added to the stored altin
					// total. Example: 2 coins, 3 hearts and 15 s give 60 + 60 + 150 = 270.
					if (PreviewLabs.PlayerPrefs.HasKey("altin"))
					{
						PreviewLabs.PlayerPrefs.SetInt("altin", (int)(PreviewLabs.PlayerPrefs.GetInt("altin") + altinObject.transform.localScale.x * 30 + kalpObject.transform.localScale.x * 20 + bitissure * 10));
						PreviewLabs.PlayerPrefs.Flush();
					}
					else
					{
						PreviewLabs.PlayerPrefs.SetInt("altin", (int)(altinObject.transform.localScale.x * 30 + kalpObject.transform.localScale.x * 20 + bitissure * 10));
						PreviewLabs.PlayerPrefs.Flush();
					}
					// Starts the count-up and its sound; bikerebitis stops this block from
					// repeating on later OnGUI calls, which run several times per frame.
					InvokeRepeating("bitissayisifonk", 0, 0.01f);
					coinsesiobject.audio.Play();
					bikerebitis = 1;
				}
				GUI.Label(new Rect((genislik - 320) / 2 + 16, (yukseklik - 320) / 2 + 16, 30, 30), saatTexture);
				GUI.Label(new Rect((genislik - 320) / 2 + 62, (yukseklik - 320) / 2 + 16, 200, (yukseklik / 12)), " " + bitissure + " X 10 = " + (bitissure * 10) + " coins");
				GUI.Label(new Rect((genislik - 320) / 2 + 16, (yukseklik - 320) / 2 + 62, 30, 30), kalpTexture);
				GUI.Label(new Rect((genislik - 320) / 2 + 62, (yukseklik - 320) / 2 + 62, 200, (yukseklik / 12)), " " + kalpObject.transform.localScale.x + " X 20 = " + (kalpObject.transform.localScale.x * 20) + " coins");
				GUI.Label(new Rect((genislik - 320) / 2 + 16, (yukseklik - 320) / 2 + 108, 30, 30), coinTexture);
				GUI.Label(new Rect((genislik - 320) / 2 + 62, (yukseklik - 320) / 2 + 108, 200, (yukseklik / 12)), " " + altinObject.transform.localScale.x + " X 30 = " + (altinObject.transform.localScale.x * 30) + " coins");
				GUI.Label(new Rect((genislik - 320) / 2 + 62, (yukseklik - 320) / 2 + 154, 200, (yukseklik / 12)), "         TOTAL = " + bitissayisi + " coins");
				// Next loads the level named one higher, restart reloads the current level and
				// home loads Menu; each first calls reklamgoster.
				if (bitissayisitamam)
				{
					if (GUI.Button(new Rect((genislik - 320) / 2 + 32, (yukseklik - 320) / 2 + 200, 64, 64), nexticon))
					{
						reklamgoster();
						Application.LoadLevel((int.Parse(Application.loadedLevelName.ToString()) + 1).ToString());
					}
					if (GUI.Button(new Rect((genislik - 320) / 2 + 128, (yukseklik - 320) / 2 + 200, 64, 64), restarticon))
					{
						reklamgoster();
						Application.LoadLevel(Application.loadedLevelName.ToString());
						pausemi = false;
					}
					if (GUI.Button(new Rect((genislik - 320) / 2 + 224, (yukseklik - 320) / 2 + 200, 64, 64), homeicon))
					{
						reklamgoster();
						Application.LoadLevel("Menu");
						Time.timeScale = 1;
						pausemi = false;
					}
				}
			}
			else
			{
				// The crash panel takes priority over the pause and time-over panels.
				if (kaza)
				{
					GUI.Box(new Rect((genislik - 320) / 2, (yukseklik - 320) / 2, 320, 320), string.Empty);
					GUI.Label(new Rect((genislik - 320) / 2 + 80, (yukseklik - 320) / 2 + 60, genislik / 2, yukseklik / 8), "CRASHED");
					if (GUI.Button(new Rect((genislik - 320) / 2 + 45, (yukseklik - 320) / 2 + 200, 64, 64), restarticon))
					{
						reklamgoster();
						Application.LoadLevel(Application.loadedLevelName.ToString());
					}
					if (GUI.Button(new Rect((genislik - 320) / 2 + 180, (yukseklik - 320) / 2 + 200, 64, 64), homeicon))
					{
						reklamgoster();
						Application.LoadLevel("Menu");
					}
				}
				else
				{
					if (pausemi)
					{
						// Set on every OnGUI pass while paused; play and home set it back to 1.
						Time.timeScale = 0;
						GUI.Box(new Rect((genislik - 320) / 2, (yukseklik - 320) / 2, 320, 320), string.Empty);
						GUI.Label(new Rect((genislik - 320) / 2 + 80, (yukseklik - 320) / 2 + 60, genislik / 2, yukseklik / 8), "PAUSE");
						if (GUI.Button(new Rect((genislik - 320) / 2 + 32, (yukseklik - 320) / 2 + 200, 64, 64), playicon))
						{
							reklamgoster();
							Time.timeScale = 1;
							pausemi = false;
						}
						if (GUI.Button(new Rect((genislik - 320) / 2 + 128, (yukseklik - 320) / 2 + 200, 64, 64), restarticon))
						{
							reklamgoster();
							Application.LoadLevel(Application.loadedLevelName.ToString());
							pausemi = false;
						}
						if (GUI.Button(new Rect((genislik - 320) / 2 + 224, (yukseklik - 320) / 2 + 200, 64, 64), homeicon))
						{
							reklamgoster();
							Application.LoadLevel("Menu");
							Time.timeScale = 1;
							pausemi = false;
						}
					}
					else
					{
						if (suredoldumu)
						{
							GUI.Box(new Rect((genislik - 320) / 2, (yukseklik - 320) / 2, 320, 320), string.Empty);
							GUI.Label(new Rect((genislik - 320) / 2 + 80, (yukseklik - 320) / 2 + 60, genislik / 2, yukseklik / 8), "Time is Over");
							if (GUI.Button(new Rect((genislik - 320) / 2 + 45, (yukseklik - 320) / 2 + 200, 64, 64), restarticon))
							{
								reklamgoster();
								Application.LoadLevel(Application.loadedLevelName.ToString());
							}
							if (GUI.Button(new Rect((genislik - 320) / 2 + 180, (yukseklik - 320) / 2 + 200, 64, 64), homeicon))
							{
								reklamgoster();
								Application.LoadLevel("Menu");
							}
						}
					}
				}
			}
			// The HUD is drawn only while driving. These GUI buttons are pictures only: their
			// return values are ignored, and input comes from the touch regions in Update.
			if (suredoldumu == false)
			{
				if (pausemi == false)
				{
					if (kaza == false)
					{
						if (cubuk1onay == false || cubuk2onay == false)
						{
							GUI.Label(new Rect(0, 0, yukseklik / 12, yukseklik / 12), saatTexture);
							GUI.Label(new Rect((yukseklik / 12) + 10, 0, yukseklik / 8, yukseklik / 12), sayigeri.ToString());
							GUI.Label(new Rect(0, ((float)yukseklik / 6) / 2, yukseklik / 12, ((float)yukseklik / 6) / 2), kalpTexture);
							GUI.Label(new Rect((yukseklik / 12) + 10, ((float)yukseklik / 6) / 2, yukseklik / 12, (yukseklik / 12)), kalpObject.transform.localScale.x.ToString());
							GUI.Label(new Rect(0, yukseklik / 6, ((float)yukseklik / 6) / 2, ((float)yukseklik / 6) / 2), coinTexture);
							GUI.Label(new Rect((yukseklik / 12) + 10, yukseklik / 6, yukseklik / 8, yukseklik / 12), altinObject.transform.localScale.x.ToString());
							GUI.Button(new Rect((genislik * 6) / 7, (yukseklik * 3) / 4, genislik / 7, yukseklik / 4), gazTexture);
							GUI.Button(new Rect((genislik * 6) / 7, yukseklik / 4, genislik / 7, yukseklik / 4), hangivitesTexture);
							GUI.Button(new Rect((genislik * 9) / 14, (yukseklik * 3) / 4, genislik / 6, yukseklik / 4), frenTexture);
							GUI.Button(new Rect((genislik * 6) / 7, yukseklik / 4, genislik / 7, yukseklik / 4), hangivitesTexture);
							// The pivot (h/4, h − h/4) is the centre of the steering square in GUI
							// coordinates; the wheel is drawn last so the rotation applies only to
							// it.
							GUIUtility.RotateAroundPivot((float)direksiyonaci, new Vector2(yukseklik / 4, Screen.height - yukseklik / 4));
							GUI.DrawTexture(new Rect(0, yukseklik / 2, yukseklik / 2, yukseklik / 2), direksiyon, ScaleMode.StretchToFill, true, 0);
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// These four setters only flip the two parking flags. Update brakes and ends the level when
	/// both are true, and clearing either one re-enables the controls.
	/// </summary>
	public virtual void p1onay()
	{
		cubuk1onay = true;
	}
	public virtual void p1iptal()
	{
		cubuk1onay = false;
	}
	public virtual void p2onay()
	{
		cubuk2onay = true;
	}
	public virtual void p2iptal()
	{
		cubuk2onay = false;
	}
	/// <summary>
	/// Called once a second from Start. Starting at 60, ticks show 59 down to 1; the tick reaching
	/// 0 sets suredoldumu and clears the text, and later negative values change nothing.
	/// </summary>
	public virtual void gerisayim()
	{
		sayigeri--;
		if (sayigeri > 0)
		{
			countdown.text = sayigeri.ToString();
		}
		else
		{
			if (sayigeri >= 0)
			{
				suredoldumu = true;
				countdown.text = string.Empty;
			}
		}
	}
	/// <summary>
	/// Every collision except those with the five named objects costs one heart. Names are compared
	/// exactly, so any other name counts as a hit. With 3 hearts, the fourth hit takes the scale
	/// below 0 and Update flags a crash.
	/// </summary>
	public virtual void OnCollisionEnter(Collision col)
	{
		print(col.transform.name.ToString());
		if (!col.transform.name.Equals("oyunalani(Clone)"))
		{
			if (!col.transform.name.Equals("tirkasa1"))
			{
				if (!col.transform.name.Equals("isaret"))
				{
					if (!col.transform.name.Equals("tas"))
					{
						if (!col.transform.name.Equals("parkalanix6"))
						{
							Vector3 kalpolcek = kalpObject.transform.localScale;
							kalpolcek.x = kalpolcek.x - 1;
							kalpObject.transform.localScale = kalpolcek;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Adds 1 every 0.01 s, so a 270-coin payout counts up in about 2.7 s; on reaching the payout
	/// it shows the buttons and stops the coin sound.
	/// </summary>
	public virtual void bitissayisifonk()
	{
		if (bitissayisi != altinObject.transform.localScale.x * 30 + kalpObject.transform.localScale.x * 20 + bitissure * 10)
		{
			bitissayisi++;
		}
		else
		{
			bitissayisitamam = true;
			coinsesiobject.audio.Stop();
		}
	}
	/// <summary>
	/// Alternates the stored reklam value: 0 shows an AdMob interstitial and stores 1, and any
	/// other value stores 0. An ad therefore appears on every second panel button press, counted
	/// across levels because the value is saved.
	/// </summary>
	public virtual void reklamgoster()
	{
		if (PreviewLabs.PlayerPrefs.GetInt("reklam") == 0)
		{
			AdmobAd.Instance().ShowInterstitialAd();
			PreviewLabs.PlayerPrefs.SetInt("reklam", 1);
			PreviewLabs.PlayerPrefs.Flush();
		}
		else
		{
			PreviewLabs.PlayerPrefs.SetInt("reklam", 0);
			PreviewLabs.PlayerPrefs.Flush();
		}
	}
}
