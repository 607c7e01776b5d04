/*
 * Drives a front-wheel car from on-screen touch controls and draws its driving, pause, crash,
 * time-up and completion screens. Update reads each touch: screen zones set gas, brake, gear and a
 * steering angle, and touches outside them drag an orbit camera; these flags and the angle are
 * then applied to the two front WheelColliders. OnGUI draws the controls from the same state. Once
 * both cubuk flags are set through p1onay and p2onay, it freezes time, stores the next unlocked
 * level and offers navigation. A one-second repeating countdown ends the run at zero. Update only
 * mutes audio, and OnGUI draws nothing, unless the object's z scale is exactly 1.0002.
 */
using UnityEngine;

[System.Serializable]
public class hareketclio : MonoBehaviour
{
	public Texture frenTexture;
	public Texture gazTexture;
	public GUISkin MenuSkin;
	public Texture direksiyon;
	public Texture yenioyun;
	/// <summary>
	/// Set by the pause button and cleared by the pause screen's buttons; while true, Update stops
	/// reading input and cuts motor torque.
	/// </summary>
	private bool pausemi = false;
	public GameObject kure;
	public GameObject solstop;
	public GameObject sagstop;
	public Texture pause;
	public Texture vites1;
	public GameObject sphere;
	/// <summary>
	/// Camera drag start state: the sphere's pitch, the camera sphere's yaw and the touch position
	/// when the drag began, used to compute the angles relative to that start.
	/// </summary>
	private double kamerailky1 = 0.0;
	private double kamerailkx1 = 0.0;
	private int kamerailkdokunmax1 = 0;
	private int kamerailkdokunmay1 = 0;
	private int kameradokunmax1 = 0;
	private int kameradokunmay1 = 0;
	private int kamerailkdokunmax = 0;
	private int kamerailkdokunmay = 0;
	private int kameradokunmax = 0;
	private int kameradokunmay = 0;
	private bool kamerailkdokunmami = false;
	private double kamerailky = 0.0;
	private double kamerailkx = 0.0;
	public GameObject kamerakuresi;
	public Texture vites2;
	/// <summary>
	/// Set by gerisayim when the countdown reaches zero; blocks driving and shows the time-up
	/// screen.
	/// </summary>
	private bool suredoldumu = false;
	/// <summary>
	/// Seconds left, parsed from the countdown text in Start and lowered once per second by
	/// gerisayim.
	/// </summary>
	private int sayigeri = 0;
	private GUIText countdown;
	private Texture hangivitesTexture;
	/// <summary>
	/// True for the forward gear and false for reverse; toggled by the gear zone, which also swaps
	/// the gear button texture.
	/// </summary>
	private bool vites = true;
	private bool frendugme = false;
	private bool hizdugme = false;
	private double hiz = 0.0;
	private bool direksiyondami = false;
	/// <summary>
	/// Finger ids recorded on touch Began, so that only the finger which pressed a control releases
	/// it on Ended or Canceled.
	/// </summary>
	private int gazparmak, frenparmak, direksiyonparmak;
	/// <summary>
	/// Steering wheel angle in degrees, clamped to ±360 while dragging; the wheels get a tenth of
	/// it, so ±360 gives ±36 degrees of steer.
	/// </summary>
	private double direksiyonaci = 0.0;
	/// <summary>
	/// Steering angle at the start of the current drag segment; new drag offsets are added to it.
	/// </summary>
	private double deger = 0.0;
	private bool kaza = false;
	private double ilkdokunmax = 0.0;
	private double ilkdokunmay = 0.0;
	private double dokunmax = 0.0;
	private double dokunmay = 0.0;
	/// <summary>
	/// Mark which quadrant of the steering square the drag is in; entering a new quadrant rebases
	/// the start point so the angle continues smoothly.
	/// </summary>
	private bool ilkkeza = false;
	private bool ilkkezb = false;
	private bool ilkkezc = false;
	private bool ilkkezd = false;
	/// <summary>
	/// Countdown value at start, used to report the elapsed time on completion.
	/// </summary>
	private int ilksayi = 0;
	/// <summary>
	/// The completion screen appears only when both cubuk1onay and cubuk2onay are true.
	/// </summary>
	private bool cubuk1onay = false;
	private bool cubuk2onay = false;
	private bool cubuk3onay = false;
	private bool cubuk4onay = false;
	public  WheelCollider FrontLeftWheel;
	public  WheelCollider FrontRightWheel;
	public  float  EngineTorque = 230.0f;
	public  float  MaxEngineRPM = 3000.0f;
	public  float  MinEngineRPM = 1000.0f;
	/// <summary>
	/// Average front-wheel rpm times 4; drives the engine pitch and limits torque.
	/// </summary>
	private float  EngineRPM;
	
	
	public virtual void Start()
	{
		// Lowers the rigidbody's centre of mass by 0.6 units to make the car harder to tip over.
		GetComponent<Rigidbody>().centerOfMass += new Vector3(0, -0.6f, 0);
		hangivitesTexture = vites1;
		// Calls gerisayim after one second, then every second.
		InvokeRepeating("gerisayim", 1, 1);
		// Needs countdown, which Awake has already found; Awake runs before Start, so the text can
		// be parsed here.
		sayigeri = int.Parse(countdown.text.ToString());
		ilksayi = int.Parse(countdown.text.ToString());
	}
	
	public virtual void Awake()
	{
		countdown = GameObject.FindWithTag("Finish").GetComponent(typeof(GUIText)) as GUIText;
		// Restores normal time on load, because the completion and pause screens set timeScale to
		// 0 and some buttons reload the level without resetting it.
		Time.timeScale = 1;
	}
	
	public virtual void FixedUpdate()
	{
	}
	
	public virtual void Update()
	{
		if (transform.localScale.z == 1.0002f)
		{
			if (!suredoldumu && !pausemi && !kaza)
			{
				if (!cubuk1onay || !cubuk2onay)
				{
					// Keeps kure at a fixed offset below and behind the car every frame.
					Vector3 kurekonum = kure.transform.position;
					kurekonum.x = transform.position.x;
					kurekonum.y = transform.position.y - 2.401474f;
					kurekonum.z = transform.position.z - 2.86278f;
					kure.transform.position = kurekonum;
					EngineRPM = ((FrontLeftWheel.rpm + FrontRightWheel.rpm) / 2) * 4;
					audio.volume = 1.0f;
					// Maps engine rpm to pitch; with both wheels at 300 rpm, EngineRPM is 1200,
					// giving |1200/3000|/2 + 0.2 = 0.4.
					audio.pitch = System.Math.Abs(EngineRPM / MaxEngineRPM) / 2 + 0.2f;
					if (hizdugme)
					{
						if (vites)
						{
							// Forward drive applies a quarter of EngineTorque (57.5 with the
							// default) only below 600 rpm, which acts as a speed cap.
							if (EngineRPM < 600)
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
						else if (EngineRPM > -400)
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
					else if (frendugme)
					{
						// Brake torque stays set until the brake finger is lifted, when both
						// wheels are cleared.
						FrontRightWheel.brakeTorque = EngineTorque / 2;
						FrontLeftWheel.brakeTorque = EngineTorque / 2;
					}
					FrontLeftWheel.steerAngle = (float)(direksiyonaci / 10);
					FrontRightWheel.steerAngle = (float)(direksiyonaci / 10);
					// With no finger on the wheel, the angle moves 4 degrees toward zero per frame
					// and stops inside ±3: 10 becomes 6, then 2.
					if (!direksiyondami)
					{
						if (direksiyonaci < -3)
						{
							direksiyonaci += 4;
						}
						else if (direksiyonaci > 3)
						{
							direksiyonaci -= 4;
						}
					}
					if (Input.touchCount != 0)
					{
						for (var i = 0; i < Input.touchCount; i++)
						{
							Touch touch = Input.touches[i];
							if (touch.phase == TouchPhase.Began)
							{
								// Gear zone: the right seventh of the screen, between half and
								// three quarters of the height (touch y counts from the bottom).
								if (touch.position.x > Screen.width * 6/7 && touch.position.x < Screen.width && touch.position.y > Screen.height / 2 && touch.position.y < Screen.height * 3/4)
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
								// Steering square at the bottom-left corner, half the screen
								// height on each side; the press records the start point and the
								// current angle.
								if (touch.position.x > 0 && touch.position.y < Screen.height / 2 && touch.position.x < Screen.height / 2 && touch.position.y > 0)
								{
									ilkdokunmax = touch.position.x;
									ilkdokunmay = touch.position.y;
									direksiyondami = true;
									direksiyonparmak = touch.fingerId;
									deger = direksiyonaci;
								}
								// Brake zone: from 27/42 to 34/42 of the width, bottom quarter of
								// the height.
								if (touch.position.x < Screen.width * 34/42 && touch.position.x > Screen.width * 27/42 && touch.position.y < Screen.height / 4)
								{
									frendugme = true;
									frenparmak = touch.fingerId;
									solstop.GetComponent(typeof(Light)).light.intensity = 5;
									sagstop.GetComponent(typeof(Light)).light.intensity = 5;
								}
								// Gas zone: the right seventh of the width, bottom quarter of the
								// height.
								if (touch.position.x > Screen.width * 6/7 && touch.position.x < (Screen.width) && touch.position.y < Screen.height / 4)
								{
									hizdugme = true;
									gazparmak = touch.fingerId;
								}
								// Each nested test excludes one zone (gear, steering square,
								// brake, gas); only a touch outside all four starts a camera drag.
								if (touch.position.x <= Screen.width * 6/7 || touch.position.x >= Screen.width || touch.position.y <= Screen.height / 2 || touch.position.y >= Screen.height * 3/4)
								{
									if (touch.position.x <= (0) || touch.position.y >= Screen.height / 2 || touch.position.x >= Screen.height / 2 || touch.position.y <= 0)
									{
										if (touch.position.x >= Screen.width * 34/42 || touch.position.x <= Screen.width * 27/42 || touch.position.y >= Screen.height / 4)
										{
											if (touch.position.x <= Screen.width * 6/7 || touch.position.x >= Screen.width || touch.position.y >= Screen.height / 4)
											{
												kamerailkdokunmami = true;
												kamerailky = sphere.transform.eulerAngles.x;
												kamerailkx = kamerakuresi.transform.localEulerAngles.y;
												kamerailkdokunmax = (int)touch.position.x;
												kamerailkdokunmay = (int)touch.position.y;
											}
											else
											{
												kamerailkdokunmami = false;
											}
										}
										else
										{
											kamerailkdokunmami = false;
										}
									}
									else
									{
										kamerailkdokunmami = false;
									}
								}
								else
								{
									kamerailkdokunmami = false;
								}
							}
							if (touch.phase == TouchPhase.Moved)
							{
								if (kamerailkdokunmami)
								{
									if (touch.position.x <= Screen.width * 6/7 || touch.position.x >= Screen.width || touch.position.y <= Screen.height / 2 || touch.position.y >= Screen.height * 3/4)
									{
										if (touch.position.x <= (0) || touch.position.y >= Screen.height / 2 || touch.position.x >= Screen.height / 2 || touch.position.y <= 0)
										{
											if (touch.position.x >= Screen.width * 34/42 || touch.position.x <= Screen.width * 27/42 || touch.position.y >= Screen.height / 4)
											{
												if (touch.position.x <= Screen.width * 6/7 || touch.position.x >= Screen.width || touch.position.y >= Screen.height / 4)
												{
													// Yaw follows the horizontal drag: moving half the
													// screen width adds 200 degrees.
													double kamerayeniy = kamerailkx + ((touch.position.x - kamerailkdokunmax) / Screen.width) * 400;
													Vector3 kameraaci = kamerakuresi.transform.localEulerAngles;
													kameraaci.y = (float)kamerayeniy;
													kamerakuresi.transform.localEulerAngles = kameraaci;
													// Pitch follows the vertical drag at the same
													// 400-degrees-per-screen rate, clamped to 10..70
													// degrees.
													Vector3 kureaci = new Vector3(Mathf.Clamp((int)(kamerailky - ((touch.position.y - kamerailkdokunmay) / Screen.height) * 400), 10, 70), sphere.transform.rotation.eulerAngles.y, sphere.transform.rotation.eulerAngles.z);
													Quaternion kuredonus = sphere.transform.rotation;
													kuredonus.eulerAngles = kureaci;
													sphere.transform.rotation = kuredonus;
												}
											}
										}
									}
								}
								// The steering square is split into four quadrants, each with its
								// own signs for x and y motion, so that circling the finger turns
								// the wheel one way. In this upper-left quadrant, moving right by
								// an eighth of the screen height adds 45 degrees.
								if (touch.position.x > 0 && touch.position.y < Screen.height / 2 && touch.position.x < Screen.height / 4 && touch.position.y > Screen.height / 4)
								{
									if (!ilkkeza)
									{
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
									direksiyonaci = (((dokunmax - ilkdokunmax) / Screen.height) * 360) + (((dokunmay - ilkdokunmay) / Screen.height) * 360) + deger;
									if (direksiyonaci > 360)
									{
										direksiyonaci = 360;
									}
									else if (direksiyonaci < -360)
									{
										direksiyonaci = -360;
									}
								}
								else if (touch.position.x > Screen.height / 4 && touch.position.y < Screen.height / 2 && touch.position.x < Screen.height / 2 && touch.position.y > Screen.height / 4)
								{
									if (!ilkkezb)
									{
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
									direksiyonaci = (((dokunmax - ilkdokunmax) / Screen.height) * 360) + (((dokunmay - ilkdokunmay) / Screen.height) * -360) + deger;
									if (direksiyonaci > 360)
									{
										direksiyonaci = 360;
									}
									else if (direksiyonaci < -360)
									{
										direksiyonaci = -360;
									}
								}
								else if (touch.position.x > 0 && touch.position.y < Screen.height / 4 && touch.position.x < Screen.height / 4 && touch.position.y > 0)
								{
									if (!ilkkezc)
									{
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
									direksiyonaci = (((dokunmax - ilkdokunmax) / Screen.height) * -360) + (((dokunmay - ilkdokunmay) / Screen.height) * 360) + deger;
									if (direksiyonaci > 360)
									{
										direksiyonaci = 360;
									}
									else if (direksiyonaci < -360)
									{
										direksiyonaci = -360;
									}
								}
								else if (touch.position.x > Screen.height / 4 && touch.position.y < Screen.height / 4 && touch.position.x < Screen.height / 2 && touch.position.y > 0)
								{
									if (!ilkkezd)
									{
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
									direksiyonaci = (((dokunmax - ilkdokunmax) / Screen.height) * -360) + (((dokunmay - ilkdokunmay) / Screen.height) * -360) + deger;
									if (direksiyonaci > 360)
									{
										direksiyonaci = 360;
									}
									else if (direksiyonaci < -360)
									{
										direksiyonaci = -360;
									}
								}
								else
								{
									// A drag outside every quadrant clears all flags, so
									// re-entering rebases the start point.
									ilkkeza = false;
									ilkkezb = false;
									ilkkezc = false;
									ilkkezd = false;
								}
							}
							if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
							{
								// Releases each control only if the lifted finger is the one that
								// pressed it.
								if (touch.fingerId == frenparmak)
								{
									frendugme = false;
									FrontRightWheel.brakeTorque = 0;
									solstop.GetComponent(typeof(Light)).light.intensity = 0;
									sagstop.GetComponent(typeof(Light)).light.intensity = 0;
									FrontLeftWheel.brakeTorque = 0;
								}
								if (touch.fingerId == gazparmak)
								{
									hizdugme = false;
									FrontLeftWheel.motorTorque = 0;
									FrontRightWheel.motorTorque = 0;
								}
								if (touch.fingerId == direksiyonparmak)
								{
									direksiyondami = false;
								}
							}
						}
					}
				}
			}
			else
			{
				// While paused, crashed or timed out, the engine is silenced and drive torque cut.
				audio.volume = 0.0f;
				FrontLeftWheel.motorTorque = 0;
				FrontRightWheel.motorTorque = 0;
			}
		}
		else
		{
			audio.volume = 0.0f;
		}
	}
	
	public virtual void OnGUI()
	{
		if (transform.localScale.z == 1.0002f)
		{
			int x = Screen.width;
			int y = Screen.height;
			GUI.skin = MenuSkin;
			if (cubuk1onay && cubuk2onay)
			{
				// Freezes time while the completion screen is shown.
				Time.timeScale = 0;
				GUI.Box(new Rect(0, 0, x, y), string.Empty);
				// Level names are parsed as integers. The stored key advances to current+1 only
				// when missing or equal to the current level: on level 3, a stored 3 becomes 4,
				// but a stored 5 is left as is.
				if (PreviewLabs.PlayerPrefs.HasKey("kacacik"))
				{
					if (PreviewLabs.PlayerPrefs.GetInt("kacacik") == int.Parse(Application.loadedLevelName.ToString()))
					{
						PreviewLabs.PlayerPrefs.SetInt("kacacik", int.Parse(Application.loadedLevelName.ToString()) + 1);
						PreviewLabs.PlayerPrefs.Flush();
					}
				}
				else
				{
					PreviewLabs.PlayerPrefs.SetInt("kacacik", int.Parse(Application.loadedLevelName.ToString()) + 1);
					PreviewLabs.PlayerPrefs.Flush();
				}
				// Elapsed time is start minus remaining: 60 - 45 reports 15 seconds.
				GUI.Label(new Rect(0, y / 20, x, y / 8), "COMPLETED IN " + (ilksayi - sayigeri).ToString() + " SECONDS");
				if (GUI.Button(new Rect(x / 4, y / 6, x / 2, y / 6), "Next Level"))
				{
					// Loads the scene whose name is the next integer.
					Application.LoadLevel((int.Parse(Application.loadedLevelName.ToString()) + 1).ToString());
				}
				if (GUI.Button(new Rect(x / 4, (y / 12) * 5, x / 2, y / 6), "Restart Level"))
				{
					Application.LoadLevel(Application.loadedLevelName.ToString());
				}
				if (GUI.Button(new Rect(x / 4, (y / 12) * 8, x / 2, y / 6), "Main Menu"))
				{
					Application.LoadLevel("Menu");
				}
				if (GUI.Button(new Rect((x / 4) * 3, y - (x / 4), x / 4, x / 4), yenioyun))
				{
					Application.OpenURL("market://details?id=com.example.cargame");
				}
			}
			else if (kaza)
			{
				GUI.Box(new Rect(0, 0, x, y), string.Empty);
				GUI.Label(new Rect(x / 4, y / 20, x / 2, y / 8), "CRASHED");
				if (GUI.Button(new Rect(x / 4, y / 6, x / 2, y / 6), "Restart Level"))
				{
					Application.LoadLevel(Application.loadedLevelName.ToString());
				}
				if (GUI.Button(new Rect(x / 4, (y / 12) * 5, x / 2, y / 6), "Main Menu"))
				{
					Application.LoadLevel("Menu");
				}
				if (GUI.Button(new Rect((x / 4) * 3, y - (x / 4), x / 4, x / 4), yenioyun))
				{
					Application.OpenURL("market://details?id=com.example.cargame");
				}
			}
			else if (pausemi)
			{
				GUI.Box(new Rect(0, 0, x, y), string.Empty);
				if (GUI.Button(new Rect(x / 4, y / 6, x / 2, y / 6), "Resume Game"))
				{
					Time.timeScale = 1;
					pausemi = false;
				}
				if (GUI.Button(new Rect(x / 4, (y / 12) * 5, x / 2, y / 6), "Restart Game"))
				{
					Application.LoadLevel(Application.loadedLevelName.ToString());
					// Reloading runs Awake, which resets timeScale to 1.
					pausemi = false;
				}
				if (GUI.Button(new Rect(x / 4, (y / 12) * 8, x / 2, y / 6), "Main Menu"))
				{
					Application.LoadLevel("Menu");
					Time.timeScale = 1;
					pausemi = false;
				}
				if (GUI.Button(new Rect((x / 4) * 3, y - (x / 4), x / 4, x / 4), yenioyun))
				{
					Application.OpenURL("market://details?id=com.example.cargame");
				}
			}
			else if (suredoldumu)
			{
				GUI.Box(new Rect(0, 0, x, y), string.Empty);
				GUI.Label(new Rect(x / 4, y / 20, x / 2, y / 8), "Time is Over");
				if (GUI.Button(new Rect(x / 4, y / 6, x / 2, y / 6), "Restart Level"))
				{
					Application.LoadLevel(Application.loadedLevelName.ToString());
				}
				if (GUI.Button(new Rect(x / 4, (y / 12) * 5, x / 2, y / 6), "Main Menu"))
				{
					Application.LoadLevel("Menu");
				}
				if (GUI.Button(new Rect((x / 4) * 3, y - (x / 4), x / 4, x / 4), yenioyun))
				{
					Application.OpenURL("market://details?id=com.example.cargame");
				}
			}
			if (!suredoldumu && !pausemi && !kaza)
			{
				if (!cubuk1onay || !cubuk2onay)
				{
					// These buttons are drawn only as images; input comes from the touch zones in
					// Update, which cover the same areas, since GUI y counts from the top.
					GUI.Button(new Rect(x * 6/7, y * 3/4, x / 7, y / 4), gazTexture);
					GUI.Button(new Rect(x * 6/7, y / 4, x / 7, y / 4), hangivitesTexture);
					GUI.Button(new Rect(x * 9/14, y * 3/4, x / 6, y / 4), frenTexture);
					GUI.Button(new Rect(x * 6/7, y / 4, x / 7, y / 4), hangivitesTexture);
					if (GUI.Button(new Rect(10, 10, x / 12, x / 12), pause))
					{
						pausemi = true;
						Time.timeScale = 0;
					}
					// Rotates around the centre of the wheel texture rectangle, (y/4, 3y/4), by
					// the current steering angle.
					GUIUtility.RotateAroundPivot((float)direksiyonaci, new Vector2(y / 4, Screen.height - y / 4));
					GUI.DrawTexture(new Rect(0, y / 2, y / 2, y / 2), direksiyon, ScaleMode.StretchToFill, true, 0);
				}
			}
		}
	}
	
	/// <summary>
	/// Sets the first of the two flags that together trigger the completion screen.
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
	
	public virtual void gerisayim()
	{
		// Stops the run when the count reaches 0: text is cleared and suredoldumu set; further
		// calls leave negative counts without effect.
		sayigeri--;
		if (sayigeri > 0)
		{
			countdown.text = sayigeri.ToString();
		}
		else if (sayigeri >= 0)
		{
			suredoldumu = true;
			countdown.text = string.Empty;
		}
	}
	
	public virtual void Main()
	{
	}
}
