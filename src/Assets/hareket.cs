/// <summary>
/// Drives a touch-controlled car through a timed parking level and draws its immediate-mode HUD and
/// end-of-level panels. Each frame, Update sorts touches by screen zone into gear, steering, brake,
/// throttle or camera drag and turns them into wheel torque, brake and steer values. OnGUI draws
/// buttons over the same zones, plus the pause, crash, time-over and finish panels. Both do this
/// only while the car's z scale is exactly 1.0002. State is shared through fields and through other
/// objects' scales: kalpObject's x scale counts hearts, altinObject's x scale is scored as coins,
/// and parkedilenarac's z scale reaching 0 marks the finish.
/// </summary>
[System.Serializable]
public class hareket : UnityEngine.MonoBehaviour {
	/// <summary>
	/// Its z scale is dropped by 1 once both parking flags hold, and OnGUI shows the finish panel
	/// when that scale is exactly 0.
	/// </summary>
	public UnityEngine.GameObject parkedilenarac = null;
	/// <summary>
	/// Set to 1 after the finish bookkeeping (progress, coin award, count-up start) has run once,
	/// so repeated OnGUI calls do not repeat it.
	/// </summary>
	private int bikerebitis = 0;
	public UnityEngine.Texture saatTexture = null;
	public UnityEngine.Texture kalpTexture = null;
	public UnityEngine.Texture coinTexture = null;
	public UnityEngine.GameObject altinObject = null;
	public UnityEngine.GameObject kalpObject = null;
	public UnityEngine.Texture frenTexture = null;
	public UnityEngine.Texture gazTexture = null;
	public UnityEngine.GUISkin MenuSkin = null;
	public UnityEngine.Texture direksiyon = null;
	public UnityEngine.Texture yenioyun = null;
	public UnityEngine.GameObject coinsesiobject = null;
	/// <summary>
	/// Set by Escape and cleared by the pause panel buttons. While true, Update stops driving and
	/// OnGUI freezes time and shows the pause panel.
	/// </summary>
	private bool pausemi = false;
	public UnityEngine.GameObject kure = null;
	public UnityEngine.Texture arkaplan = null;
	public UnityEngine.Texture restarticon = null;
	public UnityEngine.Texture playicon = null;
	public UnityEngine.Texture nexticon = null;
	public UnityEngine.Texture homeicon = null;
	public UnityEngine.GameObject solstop = null;
	public UnityEngine.GameObject sagstop = null;
	public UnityEngine.Texture pause = null;
	public UnityEngine.Texture vites1 = null;
	/// <summary>
	/// Seconds left on the countdown when the finish was first detected. They are worth 10 coins
	/// each.
	/// </summary>
	private int bitissure = 0;
	/// <summary>
	/// Animated total shown on the finish panel. bitissayisifonk raises it by 1 per call until it
	/// matches the award.
	/// </summary>
	private int bitissayisi = 0;
	private bool bitissayisitamam = false;
	public UnityEngine.GameObject sphere = null;
	private double kamerailky1 = 0;
	private double kamerailkx1 = 0;
	private int kamerailkdokunmax1 = 0;
	private int kamerailkdokunmay1 = 0;
	private int kameradokunmax1 = 0;
	private int kameradokunmay1 = 0;
	private int kamerailkdokunmax = 0;
	private int kamerailkdokunmay = 0;
	private int kameradokunmax = 0;
	private int kameradokunmay = 0;
	/// <summary>
	/// True when the current touch began outside every control zone. Only then do Moved events of
	/// that touch rotate the camera.
	/// </summary>
	private bool kamerailkdokunmami = false;
	private double kamerailky = 0;
	private double kamerailkx = 0;
	public UnityEngine.GameObject oyunalani = null;
	public UnityEngine.GameObject kamerakuresi = null;
	public UnityEngine.Texture vites2 = null;
	/// <summary>
	/// True means forward drive, false means reverse. It is toggled by a tap on the gear zone.
	/// </summary>
	private bool vites = true;
	private bool frendugme = false;
	private bool hizdugme = false;
	private double hiz = 0;
	private bool direksiyondami = false;
	/// <summary>
	/// Finger ids that pressed throttle, brake and steering. A touch that ends releases whichever
	/// control stored its id.
	/// </summary>
	private int gazparmak, frenparmak, direksiyonparmak;
	/// <summary>
	/// Steering wheel rotation in GUI degrees, clamped to ±360. The wheel colliders get a tenth of
	/// it, so the largest steer angle is ±36 degrees.
	/// </summary>
	private double direksiyonaci = 0;
	/// <summary>
	/// Value of direksiyonaci when the current drag anchor was set. Drags add to it, so steering
	/// continues from where it was.
	/// </summary>
	private double deger = 0;
	/// <summary>
	/// Latched true once the heart count goes negative. It stops driving and shows the crash panel.
	/// </summary>
	private bool kaza = false;
	private double ilkdokunmax = 0;
	private double ilkdokunmay = 0;
	private double dokunmax = 0;
	private double dokunmay = 0;
	/// <summary>
	/// Each ilkkez flag marks which quadrant of the wheel the dragging finger is in. Entering a new
	/// quadrant resets the others and re-anchors the drag.
	/// </summary>
	private bool ilkkeza = false;
	private bool ilkkezb = false;
	private bool ilkkezc = false;
	private bool ilkkezd = false;
	private int ilksayi = 0;
	/// <summary>
	/// Set and cleared only from outside through p1onay/p1iptal. Parking counts as complete when
	/// flags 1 and 2 are both true.
	/// </summary>
	private bool cubuk1onay = false;
	private bool cubuk2onay = false;
	private bool cubuk3onay = false;
	private bool cubuk4onay = false;
	public UnityEngine.WheelCollider FrontLeftWheel = null;
	public UnityEngine.WheelCollider FrontRightWheel = null;
	public float EngineTorque = 230;
	public float MaxEngineRPM = 3000;
	public float MinEngineRPM = 1000;
	/// <summary>
	/// Average front-wheel rpm times 4. It drives the engine pitch and the torque cut-offs.
	/// </summary>
	private float EngineRPM = 0;
	/// <summary>
	/// Limits reklamgoster to one attempt per loaded scene.
	/// </summary>
	private int reklambikere = 0;
	private bool suredoldumu = false;
	/// <summary>
	/// Seconds remaining. It is parsed from the countdown text in Start and decremented once a
	/// second by gerisayim.
	/// </summary>
	private int sayigeri = 0;
	private UnityEngine.GUIText countdown = null;
	/// <summary>
	/// One-shot guard so parkedilenarac's z scale is reduced only once.
	/// </summary>
	private int bikerebitis2 = 0;
	/// <summary>
	/// Texture drawn on the gear button. It is swapped between vites1 and vites2 together with
	/// vites.
	/// </summary>
	private UnityEngine.Texture hangivitesTexture = null;
	public void Start() {
		// Lowers the rigidbody's centre of mass by 0.6 units, which makes the car less prone to
		// tipping over.
		rigidbody.centerOfMass = (rigidbody.centerOfMass + new UnityEngine.Vector3(0, -0.6f, 0));
		hangivitesTexture = vites1;
		// Starts the one-second countdown tick after a one-second delay.
		InvokeRepeating("gerisayim", 1, 1);
		// countdown was found in Awake, which runs before Start. The text must be an integer or
		// int.Parse throws.
		sayigeri = int.Parse(countdown.text.ToString());
		ilksayi = int.Parse(countdown.text.ToString());
	}
	public void Awake() {
		// The clone of this prefab is named "oyunalani(Clone)", which OnCollisionEnter ignores so
		// contact with it costs no heart.
		UnityEngine.Object.Instantiate(oyunalani, new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
		// Looks up the countdown text by the "Finish" tag. If no such object exists, GetComponent
		// fails here.
		countdown = (UnityEngine.GUIText) UnityEngine.GameObject.FindWithTag("Finish").GetComponent(typeof(UnityEngine.GUIText));
		// Undoes a timeScale of 0 left by the pause panel when a level is reloaded or changed
		// while paused.
		UnityEngine.Time.timeScale = 1;
	}
	public void FixedUpdate() {
	}
	public void Update() {
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.Escape)) {
			pausemi = true;
		}
		// When parking is complete, half-torque brakes are held on both wheels every frame, and
		// the driving branch below is skipped.
		if (cubuk1onay && cubuk2onay) {
			FrontLeftWheel.brakeTorque = (EngineTorque / 2);
			FrontRightWheel.brakeTorque = (EngineTorque / 2);
			if (bikerebitis2 == 0) {
				parkedilenarac.transform.localScale = new UnityEngine.Vector3(parkedilenarac.transform.localScale.x, parkedilenarac.transform.localScale.y, (parkedilenarac.transform.localScale.z - 1));
				bikerebitis2 = 1;
			}
		}
		// A negative x scale means more hits than hearts. With a starting scale of 2, the third
		// counted collision sets it to -1.
		if (kalpObject.transform.localScale.x >= 0) {
		} else {
			kaza = true;
		}
		// Exact float comparison against 1.0002. Any other z scale disables driving and mutes the
		// engine.
		if (transform.localScale.z == 1.0002f) {
			if (suredoldumu != true && pausemi != true && kaza != true) {
				if (cubuk1onay && cubuk2onay) {
				} else {
					// These three assignments each replace one component, so kure ends at the
					// car's x with fixed offsets below and behind it.
					kure.transform.position = new UnityEngine.Vector3(transform.position.x, kure.transform.position.y, kure.transform.position.z);
					kure.transform.position = new UnityEngine.Vector3(kure.transform.position.x, (transform.position.y - 2.401474f), kure.transform.position.z);
					kure.transform.position = new UnityEngine.Vector3(kure.transform.position.x, kure.transform.position.y, (transform.position.z - 2.86278f));
					EngineRPM = (((FrontLeftWheel.rpm + FrontRightWheel.rpm) / 2) * 4);
					audio.volume = 1;
					// Pitch rises linearly with RPM: 600 RPM with a max of 3000 gives 600/3000*2+1
					// = 1.4.
					audio.pitch = ((UnityEngine.Mathf.Abs((EngineRPM / MaxEngineRPM)) * 2) + 1);
					// Throttle applies EngineTorque/4 (57.5 at the default 230) until RPM reaches
					// 600 forward or -400 in reverse, then cuts torque to 0.
					if (hizdugme) {
						if (vites) {
							if (EngineRPM >= 600) {
								FrontLeftWheel.motorTorque = 0;
								FrontRightWheel.motorTorque = 0;
							} else {
								FrontLeftWheel.motorTorque = (EngineTorque / 4);
								FrontRightWheel.motorTorque = (EngineTorque / 4);
							}
						} else {
							if (EngineRPM <= -400) {
								FrontLeftWheel.motorTorque = 0;
								FrontRightWheel.motorTorque = 0;
							} else {
								FrontLeftWheel.motorTorque = (EngineTorque / -4);
								FrontRightWheel.motorTorque = (EngineTorque / -4);
							}
						}
					} else {
						// The brake is applied only while the throttle is not held. Its torque is
						// cleared when the brake finger lifts.
						if (frendugme) {
							FrontRightWheel.brakeTorque = (EngineTorque / 2);
							FrontLeftWheel.brakeTorque = (EngineTorque / 2);
						}
					}
					FrontLeftWheel.steerAngle = (float) (direksiyonaci / 10);
					FrontRightWheel.steerAngle = (float) (direksiyonaci / 10);
					// With no finger on the wheel, it returns toward centre by 4 degrees per frame
					// and stops within ±3; for example 10 goes to 6 and then to 2.
					if (!direksiyondami) {
						if (direksiyonaci < -3) {
							direksiyonaci += 4;
						} else {
							if (direksiyonaci > 3) {
								direksiyonaci -= 4;
							}
						}
					}
					if (UnityEngine.Input.touchCount != 0) {
						for (int dokunmalar = 0; dokunmalar < UnityEngine.Input.touchCount; dokunmalar++) {
							UnityEngine.Touch parmak = UnityEngine.Input.touches[dokunmalar];
							if (parmak.phase == UnityEngine.TouchPhase.Began) {
								// Gear zone: right seventh of the screen, between half and three
								// quarters of the height in touch coordinates (origin
								// bottom-left). It matches the GUI gear button.
								if (parmak.position.x <= ((UnityEngine.Screen.width * 6) / 7)) {
								} else {
									if (parmak.position.x >= UnityEngine.Screen.width) {
									} else {
										if (parmak.position.y <= (UnityEngine.Screen.height / 2)) {
										} else {
											if (parmak.position.y >= ((UnityEngine.Screen.height * 3) / 4)) {
											} else {
												if (vites) {
													vites = false;
													hangivitesTexture = vites2;
												} else {
													vites = true;
													hangivitesTexture = vites1;
												}
											}
										}
									}
								}
								// Steering zone: the bottom-left square of side height/2, matching
								// the drawn wheel. The press anchors the drag at the current
								// angle.
								if (parmak.position.x <= 0) {
								} else {
									if (parmak.position.y >= (UnityEngine.Screen.height / 2)) {
									} else {
										if (parmak.position.x >= (UnityEngine.Screen.height / 2)) {
										} else {
											if (parmak.position.y <= 0) {
											} else {
												ilkdokunmax = parmak.position.x;
												ilkdokunmay = parmak.position.y;
												direksiyondami = true;
												direksiyonparmak = parmak.fingerId;
												deger = direksiyonaci;
											}
										}
									}
								}
								// Brake zone: x between 27/42 and 34/42 of the width, bottom
								// quarter of the height. This equals the GUI brake rect at 9/14 of
								// the width, one sixth wide.
								if (parmak.position.x >= ((UnityEngine.Screen.width * 34) / 42)) {
								} else {
									if (parmak.position.x <= ((UnityEngine.Screen.width * 27) / 42)) {
									} else {
										if (parmak.position.y >= (UnityEngine.Screen.height / 4)) {
										} else {
											frendugme = true;
											frenparmak = parmak.fingerId;
											solstop.GetComponent(typeof(UnityEngine.Light)).light.intensity = 5;
											sagstop.GetComponent(typeof(UnityEngine.Light)).light.intensity = 5;
										}
									}
								}
								// Throttle zone: right seventh of the width, bottom quarter of the
								// height.
								if (parmak.position.x <= ((UnityEngine.Screen.width * 6) / 7)) {
								} else {
									if (parmak.position.x >= UnityEngine.Screen.width) {
									} else {
										if (parmak.position.y >= (UnityEngine.Screen.height / 4)) {
										} else {
											hizdugme = true;
											gazparmak = parmak.fingerId;
										}
									}
								}
								// True only when the touch is outside all four zones above. That
								// touch then becomes a camera drag, and its start angles and
								// position are saved.
								if ((parmak.position.x <= ((UnityEngine.Screen.width * 6) / 7) || parmak.position.x >= UnityEngine.Screen.width || parmak.position.y <= (UnityEngine.Screen.height / 2) || !(parmak.position.y < ((UnityEngine.Screen.height * 3) / 4)))
									&& (parmak.position.x <= 0 || parmak.position.y >= (UnityEngine.Screen.height / 2) || parmak.position.x >= (UnityEngine.Screen.height / 2) || !(parmak.position.y > 0))
									&& (parmak.position.x >= ((UnityEngine.Screen.width * 34) / 42) || parmak.position.x <= ((UnityEngine.Screen.width * 27) / 42) || !(parmak.position.y < (UnityEngine.Screen.height / 4)))
									&& (parmak.position.x <= ((UnityEngine.Screen.width * 6) / 7) || parmak.position.x >= UnityEngine.Screen.width || !(parmak.position.y < (UnityEngine.Screen.height / 4)))) {
									kamerailkdokunmami = true;
									kamerailky = sphere.transform.eulerAngles.x;
									kamerailkx = kamerakuresi.transform.localEulerAngles.y;
									kamerailkdokunmax = (int) parmak.position.x;
									kamerailkdokunmay = (int) parmak.position.y;
								} else {
									kamerailkdokunmami = false;
								}
							}
							if (parmak.phase == UnityEngine.TouchPhase.Moved) {
								if (kamerailkdokunmami
									&& (parmak.position.x <= ((UnityEngine.Screen.width * 6) / 7) || parmak.position.x >= UnityEngine.Screen.width || parmak.position.y <= (UnityEngine.Screen.height / 2) || !(parmak.position.y < ((UnityEngine.Screen.height * 3) / 4)))
									&& (parmak.position.x <= 0 || parmak.position.y >= (UnityEngine.Screen.height / 2) || parmak.position.x >= (UnityEngine.Screen.height / 2) || !(parmak.position.y > 0))
									&& (parmak.position.x >= ((UnityEngine.Screen.width * 34) / 42) || parmak.position.x <= ((UnityEngine.Screen.width * 27) / 42) || !(parmak.position.y < (UnityEngine.Screen.height / 4)))
									&& (parmak.position.x <= ((UnityEngine.Screen.width * 6) / 7) || parmak.position.x >= UnityEngine.Screen.width || !(parmak.position.y < (UnityEngine.Screen.height / 4)))) {
									// Yaw follows horizontal drag: moving 320 px on a 1280-px-wide
									// screen turns 320/1280*400 = 100 degrees.
									kamerakuresi.transform.localEulerAngles = new UnityEngine.Vector3(kamerakuresi.transform.localEulerAngles.x, (float) (kamerailkx + (((parmak.position.x - kamerailkdokunmax) / UnityEngine.Screen.width) * 400)), kamerakuresi.transform.localEulerAngles.z);
									// Pitch follows vertical drag with the same scale. The result
									// is truncated to int and clamped to 10..70 degrees.
									sphere.transform.rotation = UnityEngine.Quaternion.Euler(UnityEngine.Mathf.Clamp((int) (kamerailky - (((parmak.position.y - kamerailkdokunmay) / UnityEngine.Screen.height) * 400)), 10, 70), sphere.transform.rotation.eulerAngles.y, sphere.transform.rotation.eulerAngles.z);
								}
								// The steering square is split into four quadrants of side
								// height/4. The signs of dx and dy per quadrant turn circular
								// motion around the centre into rotation. Any moving touch in the
								// square steers, whatever its finger id.
								if (parmak.position.x <= 0) {
								} else {
									if (parmak.position.y >= (UnityEngine.Screen.height / 2)) {
									} else {
										if (parmak.position.x >= (UnityEngine.Screen.height / 4)) {
										} else {
											if (parmak.position.y <= (UnityEngine.Screen.height / 4)) {
											} else {
												if (!ilkkeza) {
													ilkkezb = false;
													ilkkezc = false;
													ilkkezd = false;
													ilkdokunmax = parmak.position.x;
													ilkdokunmay = parmak.position.y;
													ilkkeza = true;
													deger = direksiyonaci;
												}
												dokunmax = parmak.position.x;
												dokunmay = parmak.position.y;
												// Upper-left quadrant: both offsets count positive.
												// For height 720, moving 72 px right adds 72/720*360
												// = 36 degrees.
												direksiyonaci = ((((((((dokunmax - ilkdokunmax) / UnityEngine.Screen.height) * 360) + ((((dokunmay - ilkdokunmay) / UnityEngine.Screen.height) * 360)))) + deger)));
												if (direksiyonaci <= 360) {
												} else {
													direksiyonaci = 360;
												}
												if (direksiyonaci >= -360) {
												} else {
													direksiyonaci = -360;
												}
												// Skips the remaining quadrant checks and the flag
												// reset below for this touch.
												continue;
											}
										}
									}
								}
								if (parmak.position.x <= (UnityEngine.Screen.height / 4)) {
								} else {
									if (parmak.position.y >= (UnityEngine.Screen.height / 2)) {
									} else {
										if (parmak.position.x >= (UnityEngine.Screen.height / 2)) {
										} else {
											if (parmak.position.y <= (UnityEngine.Screen.height / 4)) {
											} else {
												if (!ilkkezb) {
													ilkkeza = false;
													ilkkezc = false;
													ilkkezd = false;
													ilkdokunmax = parmak.position.x;
													ilkdokunmay = parmak.position.y;
													ilkkezb = true;
													deger = direksiyonaci;
												}
												dokunmax = parmak.position.x;
												dokunmay = parmak.position.y;
												// Upper-right quadrant: vertical movement counts
												// negative.
												direksiyonaci = ((((((((dokunmax - ilkdokunmax) / UnityEngine.Screen.height) * 360) + ((((dokunmay - ilkdokunmay) / UnityEngine.Screen.height) * -360)))) + deger)));
												if (direksiyonaci <= 360) {
												} else {
													direksiyonaci = 360;
												}
												if (direksiyonaci >= -360) {
												} else {
													direksiyonaci = -360;
												}
												continue;
											}
										}
									}
								}
								if (parmak.position.x <= 0) {
								} else {
									if (parmak.position.y >= (UnityEngine.Screen.height / 4)) {
									} else {
										if (parmak.position.x >= (UnityEngine.Screen.height / 4)) {
										} else {
											if (parmak.position.y <= 0) {
											} else {
												if (!ilkkezc) {
													ilkkeza = false;
													ilkkezb = false;
													ilkkezd = false;
													ilkdokunmax = parmak.position.x;
													ilkdokunmay = parmak.position.y;
													ilkkezc = true;
													deger = direksiyonaci;
												}
												dokunmax = parmak.position.x;
												dokunmay = parmak.position.y;
												// Lower-left quadrant: horizontal movement counts
												// negative.
												direksiyonaci = ((((((((dokunmax - ilkdokunmax) / UnityEngine.Screen.height) * -360) + ((((dokunmay - ilkdokunmay) / UnityEngine.Screen.height) * 360)))) + deger)));
												if (direksiyonaci <= 360) {
												} else {
													direksiyonaci = 360;
												}
												if (direksiyonaci >= -360) {
												} else {
													direksiyonaci = -360;
												}
												continue;
											}
										}
									}
								}
								if (parmak.position.x <= (UnityEngine.Screen.height / 4)) {
								} else {
									if (parmak.position.y >= (UnityEngine.Screen.height / 4)) {
									} else {
										if (parmak.position.x >= (UnityEngine.Screen.height / 2)) {
										} else {
											if (parmak.position.y <= 0) {
											} else {
												if (!ilkkezd) {
													ilkkeza = false;
													ilkkezb = false;
													ilkkezc = false;
													ilkdokunmax = parmak.position.x;
													ilkdokunmay = parmak.position.y;
													ilkkezd = true;
													deger = direksiyonaci;
												}
												dokunmax = parmak.position.x;
												dokunmay = parmak.position.y;
												// Lower-right quadrant: both offsets count negative.
												direksiyonaci = ((((((((dokunmax - ilkdokunmax) / UnityEngine.Screen.height) * -360) + ((((dokunmay - ilkdokunmay) / UnityEngine.Screen.height) * -360)))) + deger)));
												if (direksiyonaci <= 360) {
												} else {
													direksiyonaci = 360;
												}
												if (direksiyonaci >= -360) {
												} else {
													direksiyonaci = -360;
												}
												continue;
											}
										}
									}
								}
								// Reached only when the moved touch is outside all quadrants. The
								// next entry into any quadrant will re-anchor the drag.
								ilkkeza = false;
								ilkkezb = false;
								ilkkezc = false;
								ilkkezd = false;
							}
							// Releases only the controls whose stored finger id matches this
							// touch. Brake lights return to intensity 1.
							if (parmak.phase == UnityEngine.TouchPhase.Ended || parmak.phase == UnityEngine.TouchPhase.Canceled) {
								if (parmak.fingerId != frenparmak) {
								} else {
									frendugme = false;
									FrontRightWheel.brakeTorque = 0;
									solstop.GetComponent(typeof(UnityEngine.Light)).light.intensity = 1;
									sagstop.GetComponent(typeof(UnityEngine.Light)).light.intensity = 1;
									FrontLeftWheel.brakeTorque = 0;
								}
								if (parmak.fingerId != gazparmak) {
								} else {
									hizdugme = false;
									FrontLeftWheel.motorTorque = 0;
									FrontRightWheel.motorTorque = 0;
								}
								if (parmak.fingerId != direksiyonparmak) {
								} else {
									direksiyondami = false;
								}
							}
						}
					}
				}
			} else {
				// With a panel active, torque is cut and the engine is muted. Brakes set earlier
				// are left as they are.
				audio.volume = 0;
				FrontLeftWheel.motorTorque = 0;
				FrontRightWheel.motorTorque = 0;
			}
		} else {
			audio.volume = 0;
		}
	}
	public void OnGUI() {
		if (transform.localScale.z == 1.0002f) {
			int genislik = UnityEngine.Screen.width;
			int yukseklik = UnityEngine.Screen.height;
			UnityEngine.GUI.skin = MenuSkin;
			// Panel priority is finish, then crash, then pause, then time over. Only the first one
			// that applies is drawn.
			if (parkedilenarac.transform.localScale.z == 0) {
				UnityEngine.GUI.Box(new UnityEngine.Rect((genislik - 320) / 2, (yukseklik - 320) / 2, 320, 320), string.Empty);
				// One-time finish bookkeeping. The scene name is parsed as the level number, so a
				// non-numeric name makes int.Parse throw.
				if (bikerebitis == 0) {
					bitissure = sayigeri;
					// Each group of ten levels keeps its own progress key, storing the next
					// level's position within the group. The key moves forward only when it equals
					// the current level's position, so replaying an earlier level does not change
					// it. For example, finishing level 13 with kacacik2 = 3 stores 4. Levels above
					// 40 store nothing.
					if (int.Parse(UnityEngine.Application.loadedLevelName.ToString()) <= 10) {
						if (PreviewLabs.PlayerPrefs.HasKey("kacacik")) {
							if (PreviewLabs.PlayerPrefs.GetInt("kacacik") == int.Parse(UnityEngine.Application.loadedLevelName.ToString())) {
								PreviewLabs.PlayerPrefs.SetInt("kacacik", (int.Parse(UnityEngine.Application.loadedLevelName.ToString()) + 1));
								PreviewLabs.PlayerPrefs.Flush();
							}
						} else {
							PreviewLabs.PlayerPrefs.SetInt("kacacik", (int.Parse(UnityEngine.Application.loadedLevelName.ToString()) + 1));
							PreviewLabs.PlayerPrefs.Flush();
						}
					} else {
						if ((int.Parse(UnityEngine.Application.loadedLevelName.ToString()) >= 11) && (int.Parse(UnityEngine.Application.loadedLevelName.ToString()) <= 20)) {
							if (PreviewLabs.PlayerPrefs.HasKey("kacacik2")) {
								if (PreviewLabs.PlayerPrefs.GetInt("kacacik2") == (int.Parse(UnityEngine.Application.loadedLevelName.ToString()) - 10)) {
									PreviewLabs.PlayerPrefs.SetInt("kacacik2", (int.Parse(UnityEngine.Application.loadedLevelName.ToString()) - 9));
									PreviewLabs.PlayerPrefs.Flush();
								}
							} else {
								PreviewLabs.PlayerPrefs.SetInt("kacacik2", (int.Parse(UnityEngine.Application.loadedLevelName.ToString()) - 9));
								PreviewLabs.PlayerPrefs.Flush();
							}
						} else {
							if ((int.Parse(UnityEngine.Application.loadedLevelName.ToString()) >= 21) && (int.Parse(UnityEngine.Application.loadedLevelName.ToString()) <= 30)) {
								if (PreviewLabs.PlayerPrefs.HasKey("kacacik3")) {
									if (PreviewLabs.PlayerPrefs.GetInt("kacacik3") == (int.Parse(UnityEngine.Application.loadedLevelName.ToString()) - 20)) {
										PreviewLabs.PlayerPrefs.SetInt("kacacik3", (int.Parse(UnityEngine.Application.loadedLevelName.ToString()) - 19));
										PreviewLabs.PlayerPrefs.Flush();
									}
								} else {
									PreviewLabs.PlayerPrefs.SetInt("kacacik3", (int.Parse(UnityEngine.Application.loadedLevelName.ToString()) - 19));
									PreviewLabs.PlayerPrefs.Flush();
								}
							} else {
								if ((int.Parse(UnityEngine.Application.loadedLevelName.ToString()) >= 31) && (int.Parse(UnityEngine.Application.loadedLevelName.ToString()) <= 40)) {
									if (PreviewLabs.PlayerPrefs.HasKey("kacacik4")) {
										if (PreviewLabs.PlayerPrefs.GetInt("kacacik4") == (int.Parse(UnityEngine.Application.loadedLevelName.ToString()) - 30)) {
											PreviewLabs.PlayerPrefs.SetInt("kacacik4", (int.Parse(UnityEngine.Application.loadedLevelName.ToString()) - 29));
											PreviewLabs.PlayerPrefs.Flush();
										}
									} else {
										PreviewLabs.PlayerPrefs.SetInt("kacacik4", (int.Parse(UnityEngine.Application.loadedLevelName.ToString()) - 29));
										PreviewLabs.PlayerPrefs.Flush();
									}
								}
							}
						}
					}
					// Award = coins*30 + hearts*20 + seconds left*10. For 3 coins, 2 hearts and 15
					// s, that is 90+40+150 = 280, added to any stored "altin" total.
					if (PreviewLabs.PlayerPrefs.HasKey("altin")) {
						PreviewLabs.PlayerPrefs.SetInt("altin", (int) (PreviewLabs.PlayerPrefs.GetInt("altin") + (altinObject.transform.localScale.x * 30) + (kalpObject.transform.localScale.x * 20) + (bitissure * 10)));
						PreviewLabs.PlayerPrefs.Flush();
					} else {
						PreviewLabs.PlayerPrefs.SetInt("altin", (int) ((altinObject.transform.localScale.x * 30) + (kalpObject.transform.localScale.x * 20) + (bitissure * 10)));
						PreviewLabs.PlayerPrefs.Flush();
					}
					// Starts the on-screen count-up, which makes the result buttons appear when it
					// ends.
					InvokeRepeating("bitissayisifonk", 0, 0.01f);
					coinsesiobject.audio.Play();
					bikerebitis = 1;
				}
				UnityEngine.GUI.Label(new UnityEngine.Rect((((genislik - 320) / 2) + 16), (((yukseklik - 320) / 2) + 16), 30, 30), saatTexture);
				UnityEngine.GUI.Label(new UnityEngine.Rect((((genislik - 320) / 2) + 62), (((yukseklik - 320) / 2) + 16), 200, yukseklik / 12), " " + bitissure + " X 10 = " + (bitissure * 10) + " coins");
				UnityEngine.GUI.Label(new UnityEngine.Rect((((genislik - 320) / 2) + 16), (((yukseklik - 320) / 2) + 62), 30, 30), kalpTexture);
				UnityEngine.GUI.Label(new UnityEngine.Rect((((genislik - 320) / 2) + 62), (((yukseklik - 320) / 2) + 62), 200, yukseklik / 12), " " + kalpObject.transform.localScale.x + " X 20 = " + (kalpObject.transform.localScale.x * 20) + " coins");
				UnityEngine.GUI.Label(new UnityEngine.Rect((((genislik - 320) / 2) + 16), (((yukseklik - 320) / 2) + 108), 30, 30), coinTexture);
				UnityEngine.GUI.Label(new UnityEngine.Rect((((genislik - 320) / 2) + 62), (((yukseklik - 320) / 2) + 108), 200, yukseklik / 12), " " + altinObject.transform.localScale.x + " X 30 = " + (altinObject.transform.localScale.x * 30) + " coins");
				UnityEngine.GUI.Label(new UnityEngine.Rect((((genislik - 320) / 2) + 62), (((yukseklik - 320) / 2) + 154), 200, yukseklik / 12), "         TOTAL = " + bitissayisi + " coins");
				// The buttons are shown only after the count-up reaches the award.
				if (bitissayisitamam) {
					reklamgoster();
					if (UnityEngine.GUI.Button(new UnityEngine.Rect((((genislik - 320) / 2) + 32), (((yukseklik - 320) / 2) + 200), 64, 64), nexticon)) {
						// Loads the scene whose name is the current level number plus one.
						UnityEngine.Application.LoadLevel((int.Parse(UnityEngine.Application.loadedLevelName.ToString()) + 1).ToString());
					}
					if (UnityEngine.GUI.Button(new UnityEngine.Rect((((genislik - 320) / 2) + 128), (((yukseklik - 320) / 2) + 200), 64, 64), restarticon)) {
						UnityEngine.Application.LoadLevel(UnityEngine.Application.loadedLevelName.ToString());
						pausemi = false;
					}
					if (UnityEngine.GUI.Button(new UnityEngine.Rect((((genislik - 320) / 2) + 224), (((yukseklik - 320) / 2) + 200), 64, 64), homeicon)) {
						UnityEngine.Application.LoadLevel("Menu");
						UnityEngine.Time.timeScale = 1;
						pausemi = false;
					}
				}
			} else {
				if (kaza) {
					reklamgoster();
					UnityEngine.GUI.Box(new UnityEngine.Rect((genislik - 320) / 2, (yukseklik - 320) / 2, 320, 320), string.Empty);
					UnityEngine.GUI.Label(new UnityEngine.Rect((((genislik - 320) / 2) + 80), (((yukseklik - 320) / 2) + 60), genislik / 2, yukseklik / 8), "CRASHED");
					if (UnityEngine.GUI.Button(new UnityEngine.Rect((((genislik - 320) / 2) + 45), (((yukseklik - 320) / 2) + 200), 64, 64), restarticon)) {
						UnityEngine.Application.LoadLevel(UnityEngine.Application.loadedLevelName.ToString());
					}
					if (UnityEngine.GUI.Button(new UnityEngine.Rect((((genislik - 320) / 2) + 180), (((yukseklik - 320) / 2) + 200), 64, 64), homeicon)) {
						UnityEngine.Application.LoadLevel("Menu");
					}
				} else {
					// Pause stops time here in OnGUI. Only the play and home buttons set it back
					// to 1; a restart relies on Awake doing so.
					if (pausemi) {
						UnityEngine.Time.timeScale = 0;
						reklamgoster();
						UnityEngine.GUI.Box(new UnityEngine.Rect((genislik - 320) / 2, (yukseklik - 320) / 2, 320, 320), string.Empty);
						UnityEngine.GUI.Label(new UnityEngine.Rect((((genislik - 320) / 2) + 80), (((yukseklik - 320) / 2) + 60), genislik / 2, yukseklik / 8), "PAUSE");
						if (UnityEngine.GUI.Button(new UnityEngine.Rect((((genislik - 320) / 2) + 32), (((yukseklik - 320) / 2) + 200), 64, 64), playicon)) {
							UnityEngine.Time.timeScale = 1;
							pausemi = false;
						}
						if (UnityEngine.GUI.Button(new UnityEngine.Rect((((genislik - 320) / 2) + 128), (((yukseklik - 320) / 2) + 200), 64, 64), restarticon)) {
							UnityEngine.Application.LoadLevel(UnityEngine.Application.loadedLevelName.ToString());
							pausemi = false;
						}
						if (UnityEngine.GUI.Button(new UnityEngine.Rect((((genislik - 320) / 2) + 224), (((yukseklik - 320) / 2) + 200), 64, 64), homeicon)) {
							UnityEngine.Application.LoadLevel("Menu");
							UnityEngine.Time.timeScale = 1;
							pausemi = false;
						}
					} else {
						if (suredoldumu) {
							reklamgoster();
							UnityEngine.GUI.Box(new UnityEngine.Rect((genislik - 320) / 2, (yukseklik - 320) / 2, 320, 320), string.Empty);
							UnityEngine.GUI.Label(new UnityEngine.Rect((((genislik - 320) / 2) + 80), (((yukseklik - 320) / 2) + 60), genislik / 2, yukseklik / 8), "Time is Over");
							if (UnityEngine.GUI.Button(new UnityEngine.Rect((((genislik - 320) / 2) + 45), (((yukseklik - 320) / 2) + 200), 64, 64), restarticon)) {
								UnityEngine.Application.LoadLevel(UnityEngine.Application.loadedLevelName.ToString());
							}
							if (UnityEngine.GUI.Button(new UnityEngine.Rect((((genislik - 320) / 2) + 180), (((yukseklik - 320) / 2) + 200), 64, 64), homeicon)) {
								UnityEngine.Application.LoadLevel("Menu");
							}
						}
					}
				}
			}
			// The driving HUD is drawn only while no panel applies and parking is not complete.
			if (suredoldumu != true && pausemi != true && kaza != true) {
				if (cubuk1onay && cubuk2onay) {
				} else {
					UnityEngine.GUI.Label(new UnityEngine.Rect(0, 0, yukseklik / 12, yukseklik / 12), saatTexture);
					UnityEngine.GUI.Label(new UnityEngine.Rect((yukseklik / 12) + 10, 0, yukseklik / 8, yukseklik / 12), sayigeri.ToString());
					UnityEngine.GUI.Label(new UnityEngine.Rect(0, yukseklik / 12, yukseklik / 12, yukseklik / 12), kalpTexture);
					UnityEngine.GUI.Label(new UnityEngine.Rect((yukseklik / 12) + 10, yukseklik / 12, yukseklik / 12, yukseklik / 12), kalpObject.transform.localScale.x.ToString());
					UnityEngine.GUI.Label(new UnityEngine.Rect(0, yukseklik / 6, yukseklik / 12, yukseklik / 12), coinTexture);
					UnityEngine.GUI.Label(new UnityEngine.Rect((yukseklik / 12) + 10, yukseklik / 6, yukseklik / 8, yukseklik / 12), altinObject.transform.localScale.x.ToString());
					// The return values of these buttons are ignored. Input comes from the
					// matching touch zones in Update, and the buttons only draw the controls.
					UnityEngine.GUI.Button(new UnityEngine.Rect((genislik * 6) / 7, (yukseklik * 3) / 4, genislik / 7, yukseklik / 4), gazTexture);
					UnityEngine.GUI.Button(new UnityEngine.Rect((genislik * 6) / 7, yukseklik / 4, genislik / 7, yukseklik / 4), hangivitesTexture);
					UnityEngine.GUI.Button(new UnityEngine.Rect((genislik * 9) / 14, (yukseklik * 3) / 4, genislik / 6, yukseklik / 4), frenTexture);
					UnityEngine.GUI.Button(new UnityEngine.Rect((genislik * 6) / 7, yukseklik / 4, genislik / 7, yukseklik / 4), hangivitesTexture);
					// Rotates all later GUI drawing around the wheel's centre, so the wheel is
					// drawn last to keep the other widgets upright.
					UnityEngine.GUIUtility.RotateAroundPivot((float) direksiyonaci, new UnityEngine.Vector2(yukseklik / 4, UnityEngine.Screen.height - (yukseklik / 4)));
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, yukseklik / 2, yukseklik / 2, yukseklik / 2), direksiyon, UnityEngine.ScaleMode.StretchToFill, true, 0);
				}
			}
		} else {
			audio.volume = 0;
		}
	}
	public void p1onay() {
		cubuk1onay = true;
	}
	public void p1iptal() {
		cubuk1onay = false;
	}
	public void p2onay() {
		cubuk2onay = true;
	}
	public void p2iptal() {
		cubuk2onay = false;
	}
	/// <summary>
	/// Called once a second by InvokeRepeating. At 0 it clears the text and sets the time-over
	/// flag; negative values change nothing.
	/// </summary>
	public void gerisayim() {
		sayigeri--;
		if (sayigeri > 0) {
			countdown.text = sayigeri.ToString();
		} else {
			if (sayigeri >= 0) {
				suredoldumu = true;
				countdown.text = string.Empty;
			}
		}
	}
	/// <summary>
	/// Each collision with an object whose name is not in this list takes one heart by lowering
	/// kalpObject's x scale by 1.
	/// </summary>
	public void OnCollisionEnter(UnityEngine.Collision col) {
		print(col.transform.name.ToString());
		if (col.transform.name.Equals("oyunalani(Clone)")) {
		} else {
			if (col.transform.name.Equals("parkalanibmw")) {
			} else {
				if (col.transform.name.Equals("isaret")) {
				} else {
					if (col.transform.name.Equals("tas")) {
					} else {
						if (col.transform.name.Equals("parkalanix6")) {
						} else {
							kalpObject.transform.localScale = new UnityEngine.Vector3(kalpObject.transform.localScale.x - 1, kalpObject.transform.localScale.y, kalpObject.transform.localScale.z);
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Called every 0.01 s after the finish. It raises the shown total by 1 until it equals the
	/// award, then marks the count done and stops the coin sound.
	/// </summary>
	public void bitissayisifonk() {
		if (bitissayisi != ((((altinObject.transform.localScale.x * 30) + (kalpObject.transform.localScale.x * 20)) + (bitissure * 10)))) {
			bitissayisi++;
		} else {
			bitissayisitamam = true;
			coinsesiobject.audio.Stop();
		}
	}
	/// <summary>
	/// Alternates the stored "reklam" flag on each scene's first call, so the interstitial is
	/// requested on every other such call across scenes.
	/// </summary>
	public void reklamgoster() {
		if (reklambikere == 0) {
			if (PreviewLabs.PlayerPrefs.GetInt("reklam") == 0) {
				AdmobAd.Instance().ShowInterstitialAd();
				PreviewLabs.PlayerPrefs.SetInt("reklam", 1);
				PreviewLabs.PlayerPrefs.Flush();
			} else {
				PreviewLabs.PlayerPrefs.SetInt("reklam", 0);
				PreviewLabs.PlayerPrefs.Flush();
			}
			reklambikere = 1;
		}
	}
}
