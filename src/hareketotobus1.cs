/*
 * Drives a touch-controlled vehicle through a timed parking level and draws its HUD and
 * end-of-level panels. Awake spawns the play area and finds the countdown GUIText, then Start
 * reads the starting count from it and schedules gerisayim once a second, which sets suredoldumu
 * when the count reaches zero. While the object's z scale is exactly 1.0002 and no end state
 * holds, Update turns touches into wheel torque, brake and steer values, and each counted
 * collision lowers kalpObject's x scale until a negative value sets kaza. Once both p1onay and
 * p2onay have been called, Update brakes and shrinks parkedilenarac's z scale by one; OnGUI treats
 * a z scale of zero as a finish, saving progress and coins and counting up the total through
 * bitissayisifonk before it shows navigation buttons.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class hareketotobus1 : MonoBehaviour
{
	/// <summary>
	/// Its z scale doubles as the finish flag: Update subtracts one from it when parked, and OnGUI
	/// shows the result panel when it reads zero.
	/// </summary>
	public GameObject parkedilenarac;

	public Texture saatTexture;

	public Texture kalpTexture;

	public Texture coinTexture;

	/// <summary>
	/// The x scale of this object is read as the number of collected coins, worth 30 each in the
	/// final total.
	/// </summary>
	public GameObject altinObject;

	/// <summary>
	/// The x scale of this object is read as the remaining hearts, worth 20 each; OnCollisionEnter
	/// lowers it and a negative value counts as a crash.
	/// </summary>
	public GameObject kalpObject;

	public Texture frenTexture;

	public Texture gazTexture;

	public GUISkin MenuSkin;

	public Texture direksiyon;

	public Texture yenioyun;

	public GameObject coinsesiobject;

	/// <summary>
	/// Set by Escape or left by the pause panel; while true, Update stops driving and OnGUI shows
	/// the pause panel and freezes time.
	/// </summary>
	private bool pausemi;

	/// <summary>
	/// One-time latch so the parked vehicle's z scale is reduced only once, however many frames
	/// both parking flags stay true.
	/// </summary>
	private int bikerebitis2;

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

	/// <summary>
	/// Seconds left on the countdown when the finish panel first appears; each is worth 10 coins.
	/// </summary>
	private int bitissure;

	/// <summary>
	/// Total shown on the finish panel, raised by one per bitissayisifonk call until it equals the
	/// computed reward.
	/// </summary>
	private int bitissayisi;

	/// <summary>
	/// Becomes true when the animated total catches up, which lets OnGUI show the next, restart and
	/// home buttons.
	/// </summary>
	private bool bitissayisitamam;

	public GameObject sphere;

	/// <summary>
	/// Starting camera pitch and yaw plus the starting touch position for a camera drag; the values
	/// with a 1 suffix and the kameradokunma pair are not read anywhere in this class.
	/// </summary>
	private double kamerailky1;

	private double kamerailkx1;

	private int kamerailkdokunmax1;

	private int kamerailkdokunmay1;

	private int kameradokunmax1;

	private int kameradokunmay1;

	private int kamerailkdokunmax;

	private int kamerailkdokunmay;

	private int kameradokunmax;

	private int kameradokunmay;

	/// <summary>
	/// True only when the latest touch began outside every control zone, so that a drag from there
	/// rotates the camera.
	/// </summary>
	private bool kamerailkdokunmami;

	private double kamerailky;

	private double kamerailkx;

	/// <summary>
	/// Play latch for gerisesiobject's sound: 0 means it may start, 1 means it is already playing,
	/// so Play is not called every frame.
	/// </summary>
	private int gerisesisayi;

	/// <summary>
	/// Latch for the stop sound, so it plays once each time the vehicle comes to rest under the
	/// brake.
	/// </summary>
	private int stopsesisayi;

	public GameObject gerisesiobject;

	public GameObject truckstopobject;

	public GameObject kamerakuresi;

	public Texture vites2;

	/// <summary>
	/// Set by gerisayim when the count reaches zero; ends driving and shows the time-over panel.
	/// </summary>
	private bool suredoldumu;

	/// <summary>
	/// Seconds left, parsed from the countdown text in Start and decreased by gerisayim.
	/// </summary>
	private int sayigeri;

	private GUIText countdown;

	/// <summary>
	/// One-time latch for the finish work in OnGUI (saving, coin award, starting the count-up),
	/// which would otherwise repeat every GUI pass.
	/// </summary>
	private int bikerebitis;

	private Texture hangivitesTexture;

	/// <summary>
	/// Gear toggle read by Update; true pairs with the vites1 texture and drives with negative
	/// motor torque, false with vites2 and positive torque.
	/// </summary>
	private bool vites = true;

	private bool frendugme;

	private bool hizdugme;

	private double hiz;

	/// <summary>
	/// True while a finger that began on the wheel is still down; while false, Update eases the
	/// angle back toward zero.
	/// </summary>
	private bool direksiyondami;
	/// <summary>
	/// Finger ids recorded on TouchPhase.Began so that only the same finger lifting releases gas,
	/// brake or wheel.
	/// </summary>
	private int gazparmak, frenparmak, direksiyonparmak;

	/// <summary>
	/// Wheel angle in degrees, clamped to ±360 while dragging; it drives both the front and rear
	/// steer angles and the drawn wheel's rotation.
	/// </summary>
	private double direksiyonaci;

	/// <summary>
	/// Wheel angle at the moment the current drag anchor was taken; new angles are computed as this
	/// plus the drag offset.
	/// </summary>
	private double deger;

	/// <summary>
	/// Crash state, set when the heart count goes negative; stops driving and shows the crashed
	/// panel.
	/// </summary>
	private bool kaza;

	/// <summary>
	/// Anchor and current touch position for the wheel drag, in screen pixels with y measured from
	/// the bottom.
	/// </summary>
	private double ilkdokunmax;

	private double ilkdokunmay;

	private double dokunmax;

	private double dokunmay;

	/// <summary>
	/// One flag per quarter of the wheel area; the set one marks which quarter holds the current
	/// drag anchor, so moving into another quarter re-anchors.
	/// </summary>
	private bool ilkkeza;

	private bool ilkkezb;

	private bool ilkkezc;

	private bool ilkkezd;

	private int ilksayi;

	/// <summary>
	/// Both parking flags must be true together for Update and OnGUI to treat the vehicle as
	/// parked.
	/// </summary>
	private bool cubuk1onay;

	private bool cubuk2onay;

	private bool cubuk3onay;

	private bool cubuk4onay;

	/// <summary>
	/// The first pair is steered positively and receives motor and brake torque; the pair with the
	/// 1 suffix is only steered, in the opposite direction and at a smaller ratio.
	/// </summary>
	public WheelCollider FrontLeftWheel;

	public WheelCollider FrontRightWheel;

	public WheelCollider FrontLeftWheel1;

	public WheelCollider FrontRightWheel1;

	/// <summary>
	/// Full torque figure; the gas pedal applies a quarter of it and the brake half, so 57.5 and
	/// 115 with the default.
	/// </summary>
	public float EngineTorque = 230;

	public float MaxEngineRPM = 3000;

	public float MinEngineRPM = 1000;

	/// <summary>
	/// Average front wheel rpm times 4, recomputed each driving frame; it sets the engine pitch and
	/// the torque cut-offs.
	/// </summary>
	private float EngineRPM;

	public GameObject oyunalani;

	/// <summary>
	/// Latch so reklamgoster acts only once per scene load even though OnGUI calls it every frame
	/// while a panel is up.
	/// </summary>
	private int reklambikere;

	public virtual void Start()
	{
		// Lowering the centre of mass by one unit makes the vehicle less likely to roll over in
		// turns.
		rigidbody.centerOfMass = rigidbody.centerOfMass + new Vector3(0, -1, 0);
		hangivitesTexture = vites1;
		// gerisayim runs one second after start and then every second; the countdown text must
		// already hold an integer, since int.Parse throws on anything else.
		InvokeRepeating("gerisayim", 1, 1);
		sayigeri = int.Parse(countdown.text.ToString());
		ilksayi = int.Parse(countdown.text.ToString());
	}

	public virtual void Awake()
	{
		// Awake runs before Start, so the play area and the countdown reference exist before Start
		// parses the countdown text.
		UnityEngine.Object.Instantiate(oyunalani, new Vector3(0, 0, 0), Quaternion.identity);
		// The countdown GUIText is found through the object tagged Finish.
		countdown = GameObject.FindWithTag("Finish").GetComponent(typeof(GUIText)) as GUIText;
		// Resets time scale, since the pause panel can leave it at zero when a level is reloaded.
		Time.timeScale = 1;
	}

	public virtual void FixedUpdate()
	{
	}

	public virtual void Update()
	{
		if (Input.GetKey(KeyCode.Escape))
		{
			pausemi = true;
		}
		// Parked: both front brakes hold 115 with the default torque every frame, and the z scale
		// of parkedilenarac drops once, e.g. 1 to 0, which triggers the finish panel.
		if (cubuk1onay && cubuk2onay)
		{
			FrontLeftWheel.brakeTorque = EngineTorque / 2f;
			FrontRightWheel.brakeTorque = EngineTorque / 2f;
			if (bikerebitis2 == 0)
			{
				Vector3 localScale = parkedilenarac.transform.localScale;
				localScale.z = parkedilenarac.transform.localScale.z - 1f;
				parkedilenarac.transform.localScale = localScale;
				bikerebitis2 = 1;
			}
		}
		// Hearts start at whatever x scale kalpObject has; with 3, the fourth counted collision
		// makes it -1 and ends the run.
		if (kalpObject.transform.localScale.x < 0f)
		{
			kaza = true;
		}
		// Exact float comparison: the whole driving and GUI logic runs only when this object's z
		// scale is exactly 1.0002.
		if (transform.localScale.z == 1.0002f)
		{
			if (!suredoldumu && !pausemi && !kaza)
			{
				if (!cubuk1onay || !cubuk2onay)
				{
					// Moves kure to a fixed world-space offset below and behind the vehicle, one
					// axis at a time, because Vector3 is a value type and must be written back.
					Vector3 position = kure.transform.position;
					position.x = transform.position.x;
					kure.transform.position = position;
					position = kure.transform.position;
					position.y = transform.position.y - 2.401474f;
					kure.transform.position = position;
					position = kure.transform.position;
					position.z = transform.position.z - 2.86278f;
					kure.transform.position = position;
					// Example: wheel rpms 100 and 140 give (240 / 2) * 4 = 480, and pitch 480 /
					// 3000 * 2 + 1 = 1.32.
					EngineRPM = (FrontLeftWheel.rpm + FrontRightWheel.rpm) / 2f * 4f;
					audio.volume = 0.2f;
					audio.pitch = Mathf.Abs(EngineRPM / MaxEngineRPM) * 2f + 1f;
					// The sound stops at 50 or below and starts once above it; the latch prevents
					// restarting it each frame.
					if (EngineRPM <= 50f)
					{
						gerisesisayi = 0;
						gerisesiobject.audio.Pause();
					}
					else if (gerisesisayi == 0)
					{
						gerisesiobject.audio.Play();
						gerisesisayi = 1;
					}
					// Gas wins over brake: while gas is held, the brake branch is skipped and no
					// brake torque is applied in that frame.
					if (hizdugme)
					{
						if (!vites)
						{
							// Torque is cut once the rpm passes 400 in this gear, or -600 in the
							// other, which caps the speed.
							if (EngineRPM < 400f)
							{
								FrontLeftWheel.motorTorque = EngineTorque / 4f;
								FrontRightWheel.motorTorque = EngineTorque / 4f;
							}
							else
							{
								FrontLeftWheel.motorTorque = 0f;
								FrontRightWheel.motorTorque = 0f;
							}
						}
						else if (EngineRPM > -600f)
						{
							FrontLeftWheel.motorTorque = EngineTorque / -4f;
							FrontRightWheel.motorTorque = EngineTorque / -4f;
						}
						else
						{
							FrontLeftWheel.motorTorque = 0f;
							FrontRightWheel.motorTorque = 0f;
						}
					}
					else if (frendugme)
					{
						// The stop sound plays once when the rpm falls inside ±50 while braking,
						// and rearms when the rpm leaves that band.
						if (EngineRPM < 50f && EngineRPM > -50f)
						{
							if (stopsesisayi == 0)
							{
								truckstopobject.audio.Play();
								stopsesisayi = 1;
							}
						}
						else
						{
							stopsesisayi = 0;
						}
						FrontRightWheel.brakeTorque = EngineTorque / 2f;
						FrontLeftWheel.brakeTorque = EngineTorque / 2f;
					}
					// Example: a wheel angle of 360 gives 36 degrees on the front pair and -24 on
					// the other pair.
					FrontLeftWheel.steerAngle = (float)(direksiyonaci / 10.0);
					FrontRightWheel.steerAngle = (float)(direksiyonaci / 10.0);
					FrontLeftWheel1.steerAngle = (float)(direksiyonaci / -15.0);
					FrontRightWheel1.steerAngle = (float)(direksiyonaci / -15.0);
					// With no finger on the wheel, the angle moves 4 degrees per frame toward zero
					// and stops inside ±3, e.g. 10, 6, 2.
					if (!direksiyondami)
					{
						if (direksiyonaci < -3.0)
						{
							direksiyonaci += 4.0;
						}
						else if (direksiyonaci > 3.0)
						{
							direksiyonaci -= 4.0;
						}
					}
					if (Input.touchCount != 0)
					{
						for (int i = 0; i < Input.touchCount; i++)
						{
							Touch touch = Input.touches[i];
							if (touch.phase == TouchPhase.Began)
							{
								// Gear zone: right seventh of the screen, between half and three
								// quarters of the height from the bottom, which matches the gear
								// button drawn by OnGUI in GUI coordinates.
								if (touch.position.x > Screen.width * 6 / 7 && touch.position.x < Screen.width && touch.position.y > Screen.height / 2 && touch.position.y < Screen.height * 3 / 4)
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
								// Wheel zone: a square of side half the screen height in the
								// lower-left corner, which matches the drawn wheel.
								if (touch.position.x > 0f && touch.position.y < Screen.height / 2 && touch.position.x < Screen.height / 2 && touch.position.y > 0f)
								{
									ilkdokunmax = touch.position.x;
									ilkdokunmay = touch.position.y;
									direksiyondami = true;
									direksiyonparmak = touch.fingerId;
									deger = direksiyonaci;
								}
								// Brake zone spans 27/42 to 34/42 of the width along the bottom
								// quarter, the same as the brake button drawn at 9/14 width and
								// 1/6 width wide.
								if (touch.position.x < Screen.width * 34 / 42 && touch.position.x > Screen.width * 27 / 42 && touch.position.y < Screen.height / 4)
								{
									frendugme = true;
									frenparmak = touch.fingerId;
									solstop.GetComponent(typeof(Light)).light.intensity = 5f;
									sagstop.GetComponent(typeof(Light)).light.intensity = 5f;
								}
								if (touch.position.x > Screen.width * 6 / 7 && touch.position.x < Screen.width && touch.position.y < Screen.height / 4)
								{
									hizdugme = true;
									gazparmak = touch.fingerId;
								}
								// Camera drags start only from touches outside all four zones
								// above; the same test is repeated for Moved touches.
								if (!((touch.position.x > Screen.width * 6 / 7 && touch.position.x < Screen.width && touch.position.y > Screen.height / 2 && touch.position.y < Screen.height * 3 / 4) || (touch.position.x > 0f && touch.position.y < Screen.height / 2 && touch.position.x < Screen.height / 2 && touch.position.y > 0f) || (touch.position.x < Screen.width * 34 / 42 && touch.position.x > Screen.width * 27 / 42 && touch.position.y < Screen.height / 4) || (touch.position.x > Screen.width * 6 / 7 && touch.position.x < Screen.width && touch.position.y < Screen.height / 4)))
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
							if (touch.phase == TouchPhase.Moved)
							{
								if (kamerailkdokunmami && !((touch.position.x > Screen.width * 6 / 7 && touch.position.x < Screen.width && touch.position.y > Screen.height / 2 && touch.position.y < Screen.height * 3 / 4) || (touch.position.x > 0f && touch.position.y < Screen.height / 2 && touch.position.x < Screen.height / 2 && touch.position.y > 0f) || (touch.position.x < Screen.width * 34 / 42 && touch.position.x > Screen.width * 27 / 42 && touch.position.y < Screen.height / 4) || (touch.position.x > Screen.width * 6 / 7 && touch.position.x < Screen.width && touch.position.y < Screen.height / 4)))
								{
									// Example: on a 1600-pixel-wide screen, dragging 400 pixels
									// right turns kamerakuresi's yaw by 400 / 1600 * 400 = 100
									// degrees.
									double yenikamerax = kamerailkx + (touch.position.x - kamerailkdokunmax) / Screen.width * 400f;
									Vector3 localEulerAngles = kamerakuresi.transform.localEulerAngles;
									localEulerAngles.y = (float)yenikamerax;
									kamerakuresi.transform.localEulerAngles = localEulerAngles;
									// Pitch follows vertical drag on the same scale but is clamped
									// to 10 to 70 degrees, and sphere keeps its own yaw and roll.
									Vector3 kureaci = new Vector3(Mathf.Clamp((int)(kamerailky - (touch.position.y - kamerailkdokunmay) / Screen.height * 400f), 10, 70), sphere.transform.rotation.eulerAngles.y, sphere.transform.rotation.eulerAngles.z);
									Quaternion rotation = sphere.transform.rotation;
									rotation.eulerAngles = kureaci;
									sphere.transform.rotation = rotation;
								}
								// The wheel's four quarters have sign patterns chosen so that a
								// clockwise drag around the wheel raises the angle in every
								// quarter; this one is the upper-left quarter.
								if (touch.position.x > 0f && touch.position.y < Screen.height / 2 && touch.position.x < Screen.height / 4 && touch.position.y > Screen.height / 4)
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
									// Example: with a screen height of 800, moving 100 pixels
									// right from the anchor adds 100 / 800 * 360 = 45 degrees to
									// deger.
									direksiyonaci = (dokunmax - ilkdokunmax) / Screen.height * 360.0 + (dokunmay - ilkdokunmay) / Screen.height * 360.0 + deger;
									if (direksiyonaci > 360.0)
									{
										direksiyonaci = 360.0;
									}
									else if (direksiyonaci < -360.0)
									{
										direksiyonaci = -360.0;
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
									direksiyonaci = (dokunmax - ilkdokunmax) / Screen.height * 360.0 + (dokunmay - ilkdokunmay) / Screen.height * -360.0 + deger;
									if (direksiyonaci > 360.0)
									{
										direksiyonaci = 360.0;
									}
									else if (direksiyonaci < -360.0)
									{
										direksiyonaci = -360.0;
									}
								}
								else if (touch.position.x > 0f && touch.position.y < Screen.height / 4 && touch.position.x < Screen.height / 4 && touch.position.y > 0f)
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
									direksiyonaci = (dokunmax - ilkdokunmax) / Screen.height * -360.0 + (dokunmay - ilkdokunmay) / Screen.height * 360.0 + deger;
									if (direksiyonaci > 360.0)
									{
										direksiyonaci = 360.0;
									}
									else if (direksiyonaci < -360.0)
									{
										direksiyonaci = -360.0;
									}
								}
								else if (touch.position.x > Screen.height / 4 && touch.position.y < Screen.height / 4 && touch.position.x < Screen.height / 2 && touch.position.y > 0f)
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
									direksiyonaci = (dokunmax - ilkdokunmax) / Screen.height * -360.0 + (dokunmay - ilkdokunmay) / Screen.height * -360.0 + deger;
									if (direksiyonaci > 360.0)
									{
										direksiyonaci = 360.0;
									}
									else if (direksiyonaci < -360.0)
									{
										direksiyonaci = -360.0;
									}
								}
								else
								{
									// Leaving the wheel clears all anchors, so re-entering any
									// quarter starts a fresh anchor from the current angle.
									ilkkeza = false;
									ilkkezb = false;
									ilkkezc = false;
									ilkkezd = false;
								}
							}
							if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
							{
								// Releasing the brake finger clears both brake torques and drops
								// the lights back to intensity 1.
								if (touch.fingerId == frenparmak)
								{
									frendugme = false;
									FrontRightWheel.brakeTorque = 0f;
									solstop.GetComponent(typeof(Light)).light.intensity = 1;
									sagstop.GetComponent(typeof(Light)).light.intensity = 1;
									FrontLeftWheel.brakeTorque = 0f;
								}
								if (touch.fingerId == gazparmak)
								{
									hizdugme = false;
									FrontLeftWheel.motorTorque = 0f;
									FrontRightWheel.motorTorque = 0f;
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
				// Time over, paused or crashed: engine silent and no drive torque, while wheels
				// keep any brake torque already set.
				audio.volume = 0;
				FrontLeftWheel.motorTorque = 0f;
				FrontRightWheel.motorTorque = 0f;
			}
		}
		else
		{
			audio.volume = 0;
		}
	}

	public virtual void OnGUI()
	{
		// The same exact z-scale gate as Update; nothing is drawn otherwise.
		if (transform.localScale.z == 1.0002f)
		{
			int width = Screen.width;
			int height = Screen.height;
			GUI.skin = MenuSkin;
			// Panels are checked in order: finish, crash, pause, time over; only the first true
			// one is drawn.
			if (parkedilenarac.transform.localScale.z == 0f)
			{
				// The shift binds after the subtraction, so (width - 320) / 2 centres the
				// 320-pixel box, e.g. 480 on a 1280-wide screen.
				GUI.Box(new Rect(width - 320 >> 1, height - 320 >> 1, 320f, 320f), string.Empty);
				if (bikerebitis == 0)
				{
					bitissure = sayigeri;
					// Level names must parse as integers. For levels 41 to 50, the stored progress
					// moves to the next level only if it currently equals this one, e.g. level 43
					// raises 3 to 4, and a missing key is set directly.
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
					if (PreviewLabs.PlayerPrefs.HasKey("altin"))
					{
						// Reward is coins * 30 + hearts * 20 + seconds * 10, e.g. 3, 2 and 15 give
						// 90 + 40 + 150 = 280, added to any stored balance.
						PreviewLabs.PlayerPrefs.SetInt("altin", (int)(PreviewLabs.PlayerPrefs.GetInt("altin") + altinObject.transform.localScale.x * 30f + kalpObject.transform.localScale.x * 20f + bitissure * 10));
						PreviewLabs.PlayerPrefs.Flush();
					}
					else
					{
						PreviewLabs.PlayerPrefs.SetInt("altin", (int)(altinObject.transform.localScale.x * 30f + kalpObject.transform.localScale.x * 20f + bitissure * 10));
						PreviewLabs.PlayerPrefs.Flush();
					}
					// Starts the animated count-up immediately, then every 0.01 seconds.
					InvokeRepeating("bitissayisifonk", 0, 0.01f);
					coinsesiobject.audio.Play();
					bikerebitis = 1;
				}
				GUI.Label(new Rect(16 + (width - 320 >> 1), 16 + (height - 320 >> 1), 30f, 30f), saatTexture);
				GUI.Label(new Rect(62 + (width - 320 >> 1), 16 + (height - 320 >> 1), 200f, height / 12), " " + bitissure + " X 10 = " + bitissure * 10 + " coins");
				GUI.Label(new Rect(16 + (width - 320 >> 1), 62 + (height - 320 >> 1), 30f, 30f), kalpTexture);
				GUI.Label(new Rect(62 + (width - 320 >> 1), 62 + (height - 320 >> 1), 200f, height / 12), " " + kalpObject.transform.localScale.x + " X 20 = " + kalpObject.transform.localScale.x * 20f + " coins");
				GUI.Label(new Rect(16 + (width - 320 >> 1), 108 + (height - 320 >> 1), 30f, 30f), coinTexture);
				GUI.Label(new Rect(62 + (width - 320 >> 1), 108 + (height - 320 >> 1), 200f, height / 12), " " + altinObject.transform.localScale.x + " X 30 = " + altinObject.transform.localScale.x * 30f + " coins");
				GUI.Label(new Rect(62 + (width - 320 >> 1), 154 + (height - 320 >> 1), 200f, height / 12), "         TOTAL = " + bitissayisi + " coins");
				if (bitissayisitamam)
				{
					reklamgoster();
					// The next level is loaded by name as the current number plus one.
					if (GUI.Button(new Rect(32 + (width - 320 >> 1), 200 + (height - 320 >> 1), 64f, 64f), nexticon))
					{
						Application.LoadLevel((int.Parse(Application.loadedLevelName.ToString()) + 1).ToString());
					}
					if (GUI.Button(new Rect(128 + (width - 320 >> 1), 200 + (height - 320 >> 1), 64f, 64f), restarticon))
					{
						Application.LoadLevel(Application.loadedLevelName.ToString());
						pausemi = false;
					}
					if (GUI.Button(new Rect(224 + (width - 320 >> 1), 200 + (height - 320 >> 1), 64f, 64f), homeicon))
					{
						Application.LoadLevel("Menu");
						Time.timeScale = 1f;
						pausemi = false;
					}
				}
			}
			else if (kaza)
			{
				reklamgoster();
				GUI.Box(new Rect(width - 320 >> 1, height - 320 >> 1, 320f, 320f), string.Empty);
				GUI.Label(new Rect(80 + (width - 320 >> 1), 60 + (height - 320 >> 1), width / 2, height / 8), "CRASHED");
				if (GUI.Button(new Rect(45 + (width - 320 >> 1), 200 + (height - 320 >> 1), 64f, 64f), restarticon))
				{
					Application.LoadLevel(Application.loadedLevelName.ToString());
				}
				if (GUI.Button(new Rect(180 + (width - 320 >> 1), 200 + (height - 320 >> 1), 64f, 64f), homeicon))
				{
					Application.LoadLevel("Menu");
				}
			}
			else if (pausemi)
			{
				// Time freezes while the pause panel is shown; the play and home buttons set it
				// back to 1.
				Time.timeScale = 0;
				reklamgoster();
				GUI.Box(new Rect(width - 320 >> 1, height - 320 >> 1, 320f, 320f), string.Empty);
				GUI.Label(new Rect(80 + (width - 320 >> 1), 60 + (height - 320 >> 1), width / 2, height / 8), "PAUSE");
				if (GUI.Button(new Rect(32 + (width - 320 >> 1), 200 + (height - 320 >> 1), 64f, 64f), playicon))
				{
					Time.timeScale = 1f;
					pausemi = false;
				}
				if (GUI.Button(new Rect(128 + (width - 320 >> 1), 200 + (height - 320 >> 1), 64f, 64f), restarticon))
				{
					Application.LoadLevel(Application.loadedLevelName.ToString());
					pausemi = false;
				}
				if (GUI.Button(new Rect(224 + (width - 320 >> 1), 200 + (height - 320 >> 1), 64f, 64f), homeicon))
				{
					Application.LoadLevel("Menu");
					Time.timeScale = 1f;
					pausemi = false;
				}
			}
			else if (suredoldumu)
			{
				reklamgoster();
				GUI.Box(new Rect(width - 320 >> 1, height - 320 >> 1, 320f, 320f), string.Empty);
				GUI.Label(new Rect(80 + (width - 320 >> 1), 60 + (height - 320 >> 1), width / 2, height / 8), "Time is Over");
				if (GUI.Button(new Rect(45 + (width - 320 >> 1), 200 + (height - 320 >> 1), 64f, 64f), restarticon))
				{
					Application.LoadLevel(Application.loadedLevelName.ToString());
				}
				if (GUI.Button(new Rect(180 + (width - 320 >> 1), 200 + (height - 320 >> 1), 64f, 64f), homeicon))
				{
					Application.LoadLevel("Menu");
				}
			}
			// The HUD and controls are drawn only while driving is active, the same condition
			// Update uses.
			if (!suredoldumu && !pausemi && !kaza && (!cubuk1onay || !cubuk2onay))
			{
				GUI.Label(new Rect(0f, 0f, height / 12, height / 12), saatTexture);
				GUI.Label(new Rect(height / 12 + 10, 0f, height / 8, height / 12), sayigeri.ToString());
				GUI.Label(new Rect(0f, height / 12, height / 12, height / 12), kalpTexture);
				GUI.Label(new Rect(height / 12 + 10, height / 12, height / 12, height / 12), kalpObject.transform.localScale.x.ToString());
				GUI.Label(new Rect(0f, height / 6, height / 12, height / 12), coinTexture);
				GUI.Label(new Rect(height / 12 + 10, height / 6, height / 8, height / 12), altinObject.transform.localScale.x.ToString());
				GUI.Button(new Rect(width * 6 / 7, height * 3 / 4, width / 7, height / 4), gazTexture);
				GUI.Button(new Rect(width * 6 / 7, height / 4, width / 7, height / 4), hangivitesTexture);
				GUI.Button(new Rect(width * 9 / 14, height * 3 / 4, width / 6, height / 4), frenTexture);
				GUI.Button(new Rect(width * 6 / 7, height / 4, width / 7, height / 4), hangivitesTexture);
				// The rotation applies to everything drawn afterwards in this pass, so the wheel
				// must stay the last item drawn; the pivot is the centre of the wheel square.
				GUIUtility.RotateAroundPivot((float)direksiyonaci, new Vector2(height / 4, Screen.height - height / 4));
				GUI.DrawTexture(new Rect(0f, height / 2, height / 2, height / 2), direksiyon, ScaleMode.StretchToFill, true, 0f);
			}
		}
	}

	/// <summary>
	/// Setters for the two parking flags; Update and OnGUI only act when both are true.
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
		// Example: from 3 the text shows 2, then 1; the next call sets suredoldumu and clears the
		// text, and later calls, with negative counts, change nothing.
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

	public virtual void OnCollisionEnter(Collision col)
	{
		// Collisions with the play area clone and with the objects named in the list cost nothing;
		// anything else removes one heart.
		MonoBehaviour.print(col.transform.name.ToString());
		if (!col.transform.name.Equals("oyunalani(Clone)") && !col.transform.name.Equals("parkalanibmw") && !col.transform.name.Equals("isaret") && !col.transform.name.Equals("tas") && !col.transform.name.Equals("parkalanix6"))
		{
			Vector3 localScale = kalpObject.transform.localScale;
			localScale.x = kalpObject.transform.localScale.x - 1f;
			kalpObject.transform.localScale = localScale;
		}
	}

	public virtual void bitissayisifonk()
	{
		// Adds one per call until the total equals the reward, e.g. 280 calls for a reward of 280;
		// then it marks the count done and stops the coin sound.
		if (bitissayisi != altinObject.transform.localScale.x * 30f + kalpObject.transform.localScale.x * 20f + bitissure * 10)
		{
			bitissayisi += 1;
			return;
		}
		bitissayisitamam = true;
		coinsesiobject.audio.Stop();
	}

	public virtual void reklamgoster()
	{
		// Only the first call per scene acts; the stored flag alternates, so the interstitial ad
		// shows when the stored value is 0, on every other panel across scene loads.
		if (reklambikere == 0)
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
			reklambikere = 1;
		}
	}
}
