/*
 * Drives a touch-controlled vehicle through its two front wheel colliders and runs the level's
 * countdown, scoring and end-of-level panels. Update turns touches into throttle, brake, gear,
 * steering and camera-drag state and applies torque and steer angle to the wheels, while OnGUI
 * draws the HUD or one of four panels: finished, crashed, paused, time over. Counters live in
 * other objects' localScale: kalpObject x holds lives, altinObject x holds coins, parkedilenarac z
 * drops to the finish value, and this object's own z gates control and drawing. Awake must run
 * before Start, since Start parses the countdown text that Awake looks up.
 */
using UnityEngine;
 
[System.Serializable]
public class harekettir3 : MonoBehaviour {
	 
	
	/// <summary>
	/// Only these two front wheels receive motor torque, brake torque and steer angle.
	/// </summary>
	public WheelCollider FrontLeftWheel;
	public WheelCollider FrontRightWheel;
	/// <summary>
	/// Its localScale.z is lowered by one, once, when both check flags are set; OnGUI shows the
	/// finish panel when it reaches 0.
	/// </summary>
	public GameObject parkedilenarac;
	
	public GameObject oyunalani;
	/// <summary>
	/// Drive uses a quarter, the brake button a third and the parked hold a half; with 230 that is
	/// 57.5, about 76.7 and 115.
	/// </summary>
	public float EngineTorque = 230;
	/// <summary>
	/// Read only for the engine sound pitch.
	/// </summary>
	public float MaxEngineRPM = 3000;
	public float MinEngineRPM = 1000;
	/// <summary>
	/// Average of the two front wheel rpm values times 4.
	/// </summary>
	float EngineRPM ;
	public Texture saatTexture;
	public Texture kalpTexture;
	public Texture coinTexture;
	public GameObject altinObject;
	public GameObject kalpObject;


	/// <summary>
	/// Keeps reklamgoster to one run per scene load.
	/// </summary>
	int reklambikere = 0;
	/// <summary>
	/// True drives forward, false drives in reverse.
	/// </summary>
	bool vites = true;
	public Texture frenTexture;
	public Texture gazTexture;
	public GUISkin MenuSkin;
	public Texture direksiyon;
	public Texture yenioyun;
	public GameObject coinsesiobject;
	private bool pausemi = false;
	/// <summary>
	/// Keeps the parkedilenarac scale reduction in Update to a single step.
	/// </summary>
	int bikerebitis2=0;
	
	
	
	
	bool frendugme = false;
	bool hizdugme = false;
	double hiz=0;
	bool direksiyondami = false;
	/// <summary>
	/// Finger ids stored on touch begin, so an ended touch releases only the control it pressed.
	/// </summary>
	int gazparmak, frenparmak, direksiyonparmak;
	/// <summary>
	/// Steering angle in degrees, clamped to ±360 while dragging; the wheels get a tenth of it, so
	/// at most ±36.
	/// </summary>
	double direksiyonaci=0;
	/// <summary>
	/// Steering angle at the moment the current drag segment was anchored; drag offsets are added
	/// to it.
	/// </summary>
	double deger;
	
	public GameObject kure;
	
	bool kaza=false;

	double ilkdokunmax;
	double ilkdokunmay;
	double dokunmax;
	double dokunmay;
	/// <summary>
	/// Marks which quarter of the wheel square the drag is in; moving to another quarter re-anchors
	/// the drag.
	/// </summary>
	bool ilkkeza = false;
	bool ilkkezb = false;
	bool ilkkezc = false;
	bool ilkkezd = false;
	int ilksayi=0;


	double kamerailky1;
	double kamerailkx1;
	
	int kamerailkdokunmax1;
	int kamerailkdokunmay1 ;
	int kameradokunmax1;
	int kameradokunmay1 ;
	int kamerailkdokunmax;
	int kamerailkdokunmay ;
	int kameradokunmax;
	int kameradokunmay ;
	double kamerailky ;
	double kamerailkx ;
	/// <summary>
	/// True only when the last began touch was outside all four control zones, so only such touches
	/// rotate the camera.
	/// </summary>
	bool kamerailkdokunmami=false;
	public GameObject kamerakuresi;
	
	public Texture arkaplan;	
	public Texture restarticon;
	public Texture playicon;
	public Texture nexticon;
	public Texture homeicon;
	public GameObject solstop;
	public GameObject sagstop;
	
	
	public Texture pause;


	
	bool suredoldumu=false;
	
	/// <summary>
	/// Seconds left; gerisayim lowers it once per second.
	/// </summary>
	int sayigeri;
	/// <summary>
	/// Displayed total, counted up by bitissayisifonk until it equals the reward.
	/// </summary>
	int bitissayisi=0;
	/// <summary>
	/// Seconds left when the level was finished, frozen for the reward.
	/// </summary>
	int bitissure=0;
	bool bitissayisitamam=false;
	GUIText countdown;
	int bikerebitis=0;
	
	

	
	
	public Texture vites1;
	public Texture vites2;
	Texture hangivitesTexture;
	/// <summary>
	/// Only the first two flags are read; both set means the vehicle is parked.
	/// </summary>
	bool cubuk1onay = false;
	bool cubuk2onay = false;
	bool cubuk3onay = false;
	bool cubuk4onay = false;

	/// <summary>
	/// sphere is pitched and kamerakuresi is yawed by the camera drag.
	/// </summary>
	public GameObject sphere;
	public virtual void  Start (){
		// Shifts the centre of mass 1 unit down and 0.6 along local z to steady the vehicle.
		rigidbody.centerOfMass = rigidbody.centerOfMass + new Vector3(0,-1,.6f) ;
		hangivitesTexture = vites1;
		// gerisayim first runs after one second and then every second; the countdown text must be
		// a whole number for the parse below.
		InvokeRepeating("gerisayim", 1, 1);
		sayigeri = int.Parse(countdown.text.ToString());
		ilksayi = int.Parse(countdown.text.ToString());
	}
	
	public virtual void  Awake (){
		// Spawns the play area at the origin; OnCollisionEnter ignores it by its "(Clone)" name.
		Instantiate(oyunalani, new Vector3(0,0,0), Quaternion.identity);
		countdown = GameObject.FindWithTag ("Finish").GetComponent (typeof(GUIText)) as GUIText;
		// Pausing sets the time scale to 0, so a reload through restart starts with normal time
		// again.
		Time.timeScale = 1;
	}
	
	public virtual void  FixedUpdate (){
	}
	public virtual void  Update (){
		if (Input.GetKey(KeyCode.Escape)) {
			pausemi=true;
		}
		// While both flags are set, the front wheels are held with half the engine torque; the
		// first such frame also lowers parkedilenarac z by one, for example from 1 to 0, which
		// OnGUI reads as finished.
		if (cubuk1onay == true && cubuk2onay == true) {
			FrontLeftWheel.brakeTorque = EngineTorque/2 ;
			FrontRightWheel.brakeTorque = EngineTorque/2 ;
			if (bikerebitis2==0) {
				float tempcaly = parkedilenarac.transform.localScale.z-1;
				Vector3 tempcal = parkedilenarac.transform.localScale;
				tempcal.z = tempcaly;
				parkedilenarac.transform.localScale = tempcal;
				bikerebitis2=1;
			}
		}
		// Lives going below zero, e.g. from 0 to -1 on another collision, ends the run as a crash.
		if (kalpObject.transform.localScale.x < 0) {
			kaza = true;
		}
		// Control runs only while this object's z scale equals 1.0002; otherwise the engine sound
		// is muted.
		if (transform.localScale.z==1.0002f) {
			if (suredoldumu==false&&pausemi==false&&kaza==false) {
				if (cubuk1onay == false || cubuk2onay == false) {
					// For example, wheel rpms of 100 and 200 give 150*4 = 600, exactly the forward
					// cutoff.
					EngineRPM = (FrontLeftWheel.rpm + FrontRightWheel.rpm)/2*4;
					audio.volume = .5f;
					// Pitch grows with rpm: at 1500 of 3000 it is 0.5*2+1 = 2.
					audio.pitch = Mathf.Abs (EngineRPM/MaxEngineRPM)*2 +1 ;
					if (hizdugme==true) {
						if (vites==true) {
							// Forward drive torque only below 600 rpm, and reverse only above
							// -400, which caps speed in both gears.
							if (EngineRPM < 600) {
								FrontLeftWheel.motorTorque = EngineTorque/4 ;
								FrontRightWheel.motorTorque = EngineTorque/4 ;
							} else {
								FrontLeftWheel.motorTorque = 0 ;
								FrontRightWheel.motorTorque = 0 ;
							}
						} else {
							if (EngineRPM > -400) {
								FrontLeftWheel.motorTorque = EngineTorque/-4 ;
								FrontRightWheel.motorTorque = EngineTorque/-4 ;
							} else {
								FrontLeftWheel.motorTorque = 0 ;
								FrontRightWheel.motorTorque = 0 ;
							}
						}
					} else {
						// The brake is applied only while the gas is not held.
						if (frendugme==true) {
							FrontRightWheel.brakeTorque = EngineTorque/3 ;
							FrontLeftWheel.brakeTorque = EngineTorque/3 ;
						}
					}
					FrontLeftWheel.steerAngle = (float)(direksiyonaci/10) ;
					FrontRightWheel.steerAngle = (float)(direksiyonaci/10) ;
					// Without a finger on the wheel the angle returns 4 per frame and stops inside
					// ±3: 10, 6, 2.
					if (direksiyondami==false) {
						if (direksiyonaci<-3) {
							direksiyonaci=direksiyonaci+4;
						} else if (direksiyonaci>3) {
							direksiyonaci=direksiyonaci-4;
						}
					}
					if (Input.touchCount!=0) {
						for (int i =0;i<Input.touchCount;i++) {
							Touch touch = Input.touches[i] ;
							
							// Each zone is tested on its own, so one touch may press several.
							if (touch.phase==TouchPhase.Began) {
								
								//				vites
								if (touch.position.x >Screen.width*6/7) {
									if (touch.position.x<Screen.width ) {
										if (touch.position.y>Screen.height/2) {
											if (touch.position.y<Screen.height*3/4) {
												if (vites==true) {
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
								//				direksiyon
								if (touch.position.x >0) {
									if (touch.position.y<Screen.height/2) {
										if (touch.position.x< Screen.height/2) {
											if (touch.position.y >0) {
												ilkdokunmax = touch.position.x;
												ilkdokunmay = touch.position.y;
												direksiyondami = true;
												direksiyonparmak = touch.fingerId;
												deger = direksiyonaci;
											}
										}
									}
								}
								//				fren
								if (touch.position.x <Screen.width*34/42) {
									if (touch.position.x>Screen.width*27/42) {
										if (touch.position.y<Screen.height/4) {
											frendugme = true;
											frenparmak = touch.fingerId;
											solstop.GetComponent (typeof(Light)).light.intensity = 5 ;
											sagstop.GetComponent (typeof(Light)).light.intensity = 5 ;
										}
									}
								}
								//				hiz d
								if (touch.position.x >Screen.width*6/7) {
									if (touch.position.x<Screen.width ) {
										if (touch.position.y<Screen.height/4) {
											hizdugme = true;
											gazparmak = touch.fingerId;
										}
									}
								}
								//				kamera dondurma
								if (!((touch.position.x >Screen.width*6/7)&&(touch.position.x<Screen.width ) &&(touch.position.y>Screen.height/2)&&(touch.position.y<Screen.height*3/4)) &&
								    !((touch.position.x >0)&&(touch.position.y<Screen.height/2)&&(touch.position.x< Screen.height/2)&&(touch.position.y >0)) &&
								    !((touch.position.x <Screen.width*34/42)&&(touch.position.x>Screen.width*27/42)&&(touch.position.y<Screen.height/4)) &&
								    !((touch.position.x >Screen.width*6/7)&&(touch.position.x<Screen.width ) &&(touch.position.y<Screen.height/4))
								    ) {
									kamerailkdokunmami=true;
									kamerailky = sphere.transform.eulerAngles.x;
									kamerailkx = kamerakuresi.transform.localEulerAngles.y;
									
									kamerailkdokunmax = (int)touch.position.x;
									kamerailkdokunmay = (int)touch.position.y;
									
								} else {
									kamerailkdokunmami=false;
								}
							}
							
							if (touch.phase==TouchPhase.Moved) {
								//				kamera dondurma
								
								
								if (kamerailkdokunmami==true) {
									if (!((touch.position.x >Screen.width*6/7)&&(touch.position.x<Screen.width ) &&(touch.position.y>Screen.height/2)&&(touch.position.y<Screen.height*3/4)) &&
									    !((touch.position.x >0)&&(touch.position.y<Screen.height/2)&&(touch.position.x< Screen.height/2)&&(touch.position.y >0)) &&
									    !((touch.position.x <Screen.width*34/42)&&(touch.position.x>Screen.width*27/42)&&(touch.position.y<Screen.height/4)) &&
									    !((touch.position.x >Screen.width*6/7)&&(touch.position.x<Screen.width ) &&(touch.position.y<Screen.height/4))
									    ) {
										
										// Yaw moves 400 degrees per full screen width: 250 px on a
										// 1000-wide screen adds 100.
										double yenikamerax = kamerailkx+((touch.position.x -kamerailkdokunmax)/ Screen.width *400);
										
										Vector3 kameraaci = kamerakuresi.transform.localEulerAngles;
										kameraaci.y = (float)yenikamerax;
										kamerakuresi.transform.localEulerAngles= kameraaci;
										
										// Pitch moves 400 degrees per screen height in the
										// opposite direction of the drag and is held between 10
										// and 70.
										Vector3 rotation = new Vector3(Mathf.Clamp((int)(kamerailky-(touch.position.y -  kamerailkdokunmay)/ Screen.height *400),10,70), sphere.transform.rotation.eulerAngles.y, sphere.transform.rotation.eulerAngles.z);
										Quaternion kuredonus = sphere.transform.rotation;
										kuredonus.eulerAngles = rotation;
										
										sphere.transform.rotation = kuredonus;
									}
									
								}
								
								
								
								
								//				sonsuz direksiyon 1
								if (touch.position.x >0 && touch.position.y<Screen.height/2 && touch.position.x< Screen.height/4 && touch.position.y >Screen.height/4) {
									if (ilkkeza==false) {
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
									
									direksiyonaci = ((dokunmax -ilkdokunmax)/ Screen.height*360)+((dokunmay -ilkdokunmay)/ Screen.height*360)+deger;
									if (direksiyonaci>360) {
										direksiyonaci=360;
									} else if (direksiyonaci<-360) {
										direksiyonaci = -360;
									}
								}
								//				sonsuz direksiyon 2
								else if (touch.position.x > Screen.height/4 && touch.position.y <Screen.height/2 && touch.position.x <Screen.height/2 && touch.position.y>Screen.height/4) {
									if (ilkkezb==false) {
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
									
									direksiyonaci = (((dokunmax -ilkdokunmax)/ Screen.height*360)+(-((dokunmay -ilkdokunmay)/ Screen.height*360)))+deger;
									if (direksiyonaci>360) {
										direksiyonaci=360;
									} else if (direksiyonaci<-360) {
										direksiyonaci = -360;
									}
								}
								//				sonsuz direksiyon 3
								else if (touch.position.x >0 && touch.position.y<Screen.height/4 && touch.position.x< Screen.height/4 && touch.position.y >0) {
									if (ilkkezc==false) {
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
									
									direksiyonaci = (((ilkdokunmax -dokunmax)/ Screen.height*360)+((dokunmay -ilkdokunmay)/ Screen.height*360))+deger;
									if (direksiyonaci>360) {
										direksiyonaci=360;
									} else if (direksiyonaci<-360) {
										direksiyonaci = -360;
									}
								}
								//				sonsuz direksiyon 4
								else if (touch.position.x >Screen.height/4 && touch.position.y <Screen.height/4 && touch.position.x <Screen.height/2 && touch.position.y>0) {
									if (ilkkezd==false) {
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
									
									direksiyonaci = (((ilkdokunmax -dokunmax)/ Screen.height*360)+((ilkdokunmay -dokunmay)/ Screen.height*360))+deger;
									if (direksiyonaci>360) {
										direksiyonaci=360;
									} else if (direksiyonaci<-360) {
										direksiyonaci = -360;
									}
								} else {
									ilkkeza = false;
									ilkkezb = false;
									ilkkezc = false;
									ilkkezd = false;
								}
								
							}
							
							
							// Each release is matched by finger id against the one stored when
							// that control was pressed.
							if (touch.phase==TouchPhase.Ended || touch.phase==TouchPhase.Canceled) {
								
								
								//				fren
								if (touch.fingerId == frenparmak) {
									frendugme = false;
									FrontRightWheel.brakeTorque = 0 ;
									solstop.GetComponent (typeof(Light)).light.intensity = 1 ;
									sagstop.GetComponent (typeof(Light)).light.intensity = 1 ;
									
									FrontLeftWheel.brakeTorque = 0 ;
								}
								//				hiz d
								if (touch.fingerId == gazparmak) {
									hizdugme = false;
									FrontLeftWheel.motorTorque = 0 ;
									FrontRightWheel.motorTorque = 0 ;
								}
								//				direksiyon ayar
								if (touch.fingerId == direksiyonparmak) {
									direksiyondami = false;
								}
								
								
							}
						}
					}
				}
			} else {
				// When time is over, the game is paused or crashed, the engine is silent and drive
				// torque is cleared.
				audio.volume = 0 ;
				FrontLeftWheel.motorTorque = 0 ;
				FrontRightWheel.motorTorque = 0 ;
			}
		} else {
			audio.volume = 0 ;
		}
	}
	public virtual void  OnGUI (){
		
		
		
		
		if (transform.localScale.z>=1.0002f) {
			var x = Screen.width;
			var y = Screen.height;
			
			
			
			GUI.skin =MenuSkin;
			
			
			
			// Finish panel. The first frame here pays the reward: coins*30 + lives*20 + seconds
			// left*10, e.g. 3 coins, 2 lives, 15 s gives 90+40+150 = 280.
			if (parkedilenarac.transform.localScale.z==0) {
				GUI.Box (new Rect((x-320)/2,(y-320)/2,320,320) ,"" ) ;
				if (bikerebitis==0) {
					bitissure = sayigeri;
					// For levels named 51 to 60, "kacacik6" holds the next level within that
					// group. It advances only when it equals this level minus 50: finishing 53
					// with a stored 3 stores 4. Level names must parse as integers.
					if (int.Parse(Application.loadedLevelName.ToString())>=51 && int.Parse(Application.loadedLevelName.ToString())<=60) {
						if (PreviewLabs.PlayerPrefs.HasKey("kacacik6")) {
							if (PreviewLabs.PlayerPrefs.GetInt("kacacik6") == int.Parse(Application.loadedLevelName.ToString())-50) {
								PreviewLabs.PlayerPrefs.SetInt("kacacik6",int.Parse(Application.loadedLevelName.ToString())-49);
								PreviewLabs.PlayerPrefs.Flush();
							}
						} else {
							PreviewLabs.PlayerPrefs.SetInt("kacacik6",int.Parse(Application.loadedLevelName.ToString())-49);
							PreviewLabs.PlayerPrefs.Flush();
						}
					}
					if (PreviewLabs.PlayerPrefs.HasKey("altin")) {
						PreviewLabs.PlayerPrefs.SetInt("altin",(int)(PreviewLabs.PlayerPrefs.GetInt("altin")+altinObject.transform.localScale.x*30+kalpObject.transform.localScale.x*20+bitissure*10));
						PreviewLabs.PlayerPrefs.Flush();
					} else {
						PreviewLabs.PlayerPrefs.SetInt("altin",(int)(altinObject.transform.localScale.x*30+kalpObject.transform.localScale.x*20+bitissure*10));
						PreviewLabs.PlayerPrefs.Flush();
					}
					
					
					// Counts the shown total up by one every 0.01 s while the coin sound plays,
					// until it matches the reward.
					InvokeRepeating("bitissayisifonk", 0, 0.01f);
					coinsesiobject.audio.Play();
					bikerebitis=1;
				}
				GUI.Label(new Rect((x-320)/2+16,(y-320)/2+16,30,30),saatTexture);
				GUI.Label(new Rect((x-320)/2+(64-2),(y-320)/2+16,200,y/12),""+" "+bitissure+" X 10 = "+(bitissure*10)+" coins");
				
				GUI.Label(new Rect((x-320)/2+16,(y-320)/2+64-2,30,30),kalpTexture);
				GUI.Label(new Rect((x-320)/2+(64-2),(y-320)/2+64-2,200,y/12),""+" "+kalpObject.transform.localScale.x+" X 20 = "+kalpObject.transform.localScale.x*20+" coins");
				
				GUI.Label(new Rect((x-320)/2+16,(y-320)/2+108,30,30),coinTexture);
				GUI.Label(new Rect((x-320)/2+(64-2),(y-320)/2+108,200,y/12),""+" "+altinObject.transform.localScale.x+" X 30 = "+altinObject.transform.localScale.x*30+" coins");
				
				GUI.Label(new Rect((x-320)/2+(64-2),(y-320)/2+154,200,y/12),"         TOTAL = "+bitissayisi+" coins");
				// Buttons show only once the count is done; Next loads the level named by this
				// number plus one.
				if (bitissayisitamam) {
					reklamgoster();
					if (GUI.Button(new Rect((x-320)/2 +32,(y-320)/2+200,64,64) ,nexticon)) {
						Application.LoadLevel((int.Parse(Application.loadedLevelName.ToString())+1).ToString());
					}
					if (GUI.Button(new Rect((x-320)/2 +128,(y-320)/2+200,64,64) ,restarticon)) {
						
						Application.LoadLevel(Application.loadedLevelName.ToString());
						pausemi=false;
					}
					if (GUI.Button(new Rect((x-320)/2 +128+96,(y-320)/2+200,64,64) ,homeicon)) {
						
						Application.LoadLevel("Menu");
						Time.timeScale = 1;
						pausemi=false;
					}
				}
			} else if (kaza==true) {
				reklamgoster();
				GUI.Box (new Rect((x-320)/2,(y-320)/2,320,320) ,"" ) ;
				GUI.Label(new Rect((x-320)/2+80,(y-320)/2+60,x/2,y/8),"CRASHED");
				if (GUI.Button(new Rect((x-320)/2 +45,(y-320)/2+200,64,64) ,restarticon)) {
					Application.LoadLevel(Application.loadedLevelName.ToString());
				}
				if (GUI.Button(new Rect((x-320)/2 +180,(y-320)/2+200,64,64) ,homeicon)) {
					Application.LoadLevel("Menu");
				}
			} else if (pausemi==true) {
				// The time scale stays 0 while this panel shows; Play sets it back to 1.
				Time.timeScale = 0;
				reklamgoster();
				GUI.Box (new Rect((x-320)/2,(y-320)/2,320,320) ,"" ) ;
				GUI.Label(new Rect((x-320)/2+80,(y-320)/2+60,x/2,y/8),"PAUSE");
				if (GUI.Button(new Rect((x-320)/2 +32,(y-320)/2+200,64,64) ,playicon)) {
					Time.timeScale = 1;
					pausemi=false;
				}
				if (GUI.Button(new Rect((x-320)/2 +128,(y-320)/2+200,64,64) ,restarticon)) {
					
					Application.LoadLevel(Application.loadedLevelName.ToString());
					pausemi=false;
				}
				if (GUI.Button(new Rect((x-320)/2 +128+96,(y-320)/2+200,64,64) ,homeicon)) {
					
					Application.LoadLevel("Menu");
					Time.timeScale = 1;
					pausemi=false;
				}
			} else if (suredoldumu==true) {
				reklamgoster();
				GUI.Box (new Rect((x-320)/2,(y-320)/2,320,320) ,"" ) ;
				GUI.Label(new Rect((x-320)/2+80,(y-320)/2+60,x/2,y/8),"Time is Over");
				if (GUI.Button(new Rect((x-320)/2 +45,(y-320)/2+200,64,64) ,restarticon)) {
					Application.LoadLevel(Application.loadedLevelName.ToString());
				}
				if (GUI.Button(new Rect((x-320)/2 +180,(y-320)/2+200,64,64) ,homeicon)) {
					Application.LoadLevel("Menu");
				}
			}
			// The HUD is drawn only while playing and not parked.
			if (suredoldumu==false&&pausemi==false && kaza==false) {
				
				if (cubuk1onay == false || cubuk2onay == false) {
					GUI.Label(new Rect(0,0,y/12,y/12),saatTexture);
					GUI.Label(new Rect(y/12+10,0,y/8,y/12),sayigeri.ToString());
					
					GUI.Label(new Rect(0,y/12,y/12,y/12),kalpTexture);
					GUI.Label(new Rect(y/12+10,y/12,y/12,y/12),kalpObject.transform.localScale.x.ToString());
					
					GUI.Label(new Rect(0,y/6,y/12,y/12),coinTexture);
					GUI.Label(new Rect(y/12+10,y/6,y/8,y/12),altinObject.transform.localScale.x.ToString());
					
					// These buttons only draw the controls; presses are read from touches in
					// Update, so the return values are ignored.
					GUI.Button(new Rect(x*6/7,y*3/4,x/7,y/4) ,gazTexture);
					GUI.Button(new Rect(x*6/7,y/4,x/7,y/4) ,hangivitesTexture);
					

					GUI.Button(new Rect(x*9/14,y*3/4,x/6,y/4) ,frenTexture);
					
					GUI.Button(new Rect(x*6/7,y/4,x/7,y/4) ,hangivitesTexture);
					// Rotates later GUI drawing by the steering angle around the wheel centre
					// (y/4, height - y/4) in GUI coordinates, so the wheel texture turns with the
					// steering.
					GUIUtility.RotateAroundPivot((float)direksiyonaci,new Vector2(y/4,(Screen.height-y/4)));
					GUI.DrawTexture(new Rect(0,y/2,y/2,y/2),direksiyon, 
		            ScaleMode.StretchToFill, true, 0);
				}
			}
			
		}
	}
	/// <summary>
	/// These four setters are not called in this class; setting both the first and second flags
	/// triggers the parked state in Update.
	/// </summary>
	public virtual void  p1onay (){
		cubuk1onay =true;
	}
	public virtual void  p1iptal (){
		
		cubuk1onay =false;
	}
	public virtual void  p2onay (){
		cubuk2onay  =true;
	}
	public virtual void  p2iptal (){
		cubuk2onay  =false;
	}
	/// <summary>
	/// At exactly zero it flags time over and clears the text; below zero it changes nothing else.
	/// Starting from 60, time is over after 60 calls.
	/// </summary>
	public virtual void  gerisayim (){
		sayigeri--;
		if (sayigeri > 0) {
			countdown.text = sayigeri.ToString();
		} else if (sayigeri >= 0) {
			suredoldumu =true;
			countdown.text=string.Empty;
		}
	}
	
	/// <summary>
	/// Touching any object whose name is not one of the five listed costs one life. The names must
	/// match exactly, including the "(Clone)" suffix of the spawned play area.
	/// </summary>
	public virtual void  OnCollisionEnter (Collision col){
		MonoBehaviour.print (col.transform.name.ToString());
		if (!( col.transform.name.Equals("oyunalani(Clone)")
		        ||col.transform.name.Equals("tirkasa2")
		        ||col.transform.name.Equals("isaret")
		        ||col.transform.name.Equals("tas")
		        ||col.transform.name.Equals("parkalanix6"))) {
			float tempcaly = kalpObject.transform.localScale.x-1;
			Vector3 tempcal = kalpObject.transform.localScale;
			tempcal.x = tempcaly;
			kalpObject.transform.localScale = tempcal;
		}
	}
	/// <summary>
	/// Completes when the shown total equals the reward computed from the same scales and seconds;
	/// until then each call adds one.
	/// </summary>
	public virtual void  bitissayisifonk (){
		if (bitissayisi == altinObject.transform.localScale.x*30+kalpObject.transform.localScale.x*20+bitissure*10) {
			bitissayisitamam = true;
			coinsesiobject.audio.Stop();
		} else {
			bitissayisi= bitissayisi+1;
		}
	}
	/// <summary>
	/// Runs once per scene load. It toggles the stored "reklam" flag, so the interstitial shows
	/// only on runs where the stored value is 0, every other time.
	/// </summary>
	public virtual void  reklamgoster (){
		if (reklambikere==0) {
			if (PreviewLabs.PlayerPrefs.GetInt("reklam")==0) {
				AdmobAd.Instance().ShowInterstitialAd();
				PreviewLabs.PlayerPrefs.SetInt("reklam",1);
				PreviewLabs.PlayerPrefs.Flush();
			} else {
				PreviewLabs.PlayerPrefs.SetInt("reklam",0);
				PreviewLabs.PlayerPrefs.Flush();
			}
			reklambikere =1;
		}
	}
}
