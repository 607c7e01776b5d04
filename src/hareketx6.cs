/*
 * Drives a touch-controlled car with two front WheelColliders and draws its on-screen HUD and
 * end-of-level panels. Update only runs while the car's own z scale is exactly 1.0002. It reads
 * touches for the gas, brake, gear toggle, a drag-to-turn steering wheel and camera orbiting, and
 * turns them into motor torque, brake torque and steer angle. Object scales act as shared
 * counters: kalpObject x holds hearts, altinObject x holds coins, and parkedilenarac z drives the
 * finish panel. OnGUI draws the HUD, or a finish, crash, pause or time-over panel. The finish
 * panel stores level progress and coin totals in PreviewLabs.PlayerPrefs.
 */
using UnityEngine;

[System.Serializable]
public class hareketx6 : MonoBehaviour
{
    public WheelCollider FrontLeftWheel;
    public WheelCollider FrontRightWheel;
    public float EngineTorque;
    public float MaxEngineRPM;
    public float MinEngineRPM;
    /// <summary>
    /// Average of the two front wheel rpm values times 4, recomputed every driving frame; it limits
    /// torque and sets the engine sound pitch.
    /// </summary>
    private float EngineRPM;

    public GameObject parkedilenarac;
    public Texture saatTexture;
    public Texture kalpTexture;
    public Texture coinTexture;
    public GameObject altinObject;
    public GameObject kalpObject;
    public Texture frenTexture;
    public Texture gazTexture;
    public GUISkin MenuSkin;
    public Texture direksiyon;
    public Texture yenioyun;
    public GameObject coinsesiobject;
    /// <summary>
    /// Set by the Escape key in Update and cleared by the panel buttons; while true, OnGUI shows
    /// the pause panel and sets Time.timeScale to 0.
    /// </summary>
    private bool pausemi;
    /// <summary>
    /// Guard so the parked car's z scale is reduced only once, on the first frame both parking
    /// flags are true.
    /// </summary>
    private int bikerebitis2 = 0;
    
    // kure Transform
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

    // bitisayisi
    private int bitissure = 0;
    /// <summary>
    /// Animated total shown on the finish panel, raised by one per bitissayisifonk call until it
    /// reaches the computed reward.
    /// </summary>
    private int bitissayisi = 0;
    /// <summary>
    /// Becomes true once the animated total reaches the reward; only then does the finish panel
    /// draw its next, restart and home buttons.
    /// </summary>
    private bool bitissayisitamam = false;
    
    //kamera cember dokunma
    public GameObject sphere;
    private double kamerailky1 =0;
    private double kamerailkx1 =0;
    private int kamerailkdokunmax1 =0;
    private int kamerailkdokunmay1 =0;
    private int kameradokunmax1 = 0;
    private int kameradokunmay1=0;
    private int kamerailkdokunmax = 0;
    private int kamerailkdokunmay=0;
    private int kameradokunmax=0;
    private int kameradokunmay=0;
    /// <summary>
    /// True when the latest began touch landed outside every control region; only then do moved
    /// touches orbit the camera.
    /// </summary>
    private bool kamerailkdokunmami=false;
    private double kamerailky =0;
    private double kamerailkx =0;
    public GameObject kamerakuresi;
    public Texture vites2;

    // sure
    private bool suredoldumu=false;
    /// <summary>
    /// Seconds left, read from the countdown GUIText in Start and decremented once a second by
    /// gerisayim.
    /// </summary>
    int sayigeri=0;
    private GUIText countdown;
    /// <summary>
    /// Guard so the finish rewards are saved and the count-up is started once, not on every OnGUI
    /// call.
    /// </summary>
    private int bikerebitis = 0;
    private Texture hangivitesTexture;

    // Vites
    private bool vites = true;

    // Gaz Fren
    private bool frendugme = false;
    /// <summary>
    /// Gas held flag; gazparmak, frenparmak and direksiyonparmak store the fingerId of the touch
    /// holding each control, so it is released by the matching finger only.
    /// </summary>
    private bool hizdugme = false;
    private int gazparmak, frenparmak, direksiyonparmak;

    //Hiz
    private double hiz =0;

    //Direksiyon
    private bool direksiyondami = false;
    /// <summary>
    /// Steering wheel angle in degrees, clamped to ±360 while dragging; the wheels steer at a tenth
    /// of it, and OnGUI rotates the wheel texture by it.
    /// </summary>
    private double direksiyonaci = 0;
    /// <summary>
    /// Steering angle at the moment the current drag anchor was set; drag offsets are added to it.
    /// </summary>
    private double deger = 0;
    private bool kaza =false;
    private double ilkdokunmax = 0;
    private double ilkdokunmay = 0;
    private double dokunmax = 0;
    private double dokunmay = 0;
    /// <summary>
    /// Each flag marks which quarter of the steering wheel the current anchor belongs to, so
    /// entering a new quarter re-anchors the drag.
    /// </summary>
    private bool ilkkeza = false;
    private bool ilkkezb = false;
    private bool ilkkezc = false;
    private bool ilkkezd = false;
    private int ilksayi=0;

    //sure baslangic
    private bool cubuk1onay = false;
    /// <summary>
    /// Parking flags: cubuk1onay and cubuk2onay are set and cleared only through p1onay/p1iptal and
    /// p2onay/p2iptal.
    /// </summary>
    private bool cubuk2onay = false;
    private bool cubuk3onay = false;
    private bool cubuk4onay = false;
    /// <summary>
    /// Default values. Unity applies serialized inspector values after construction, so those
    /// values can replace these.
    /// </summary>
    public hareketx6()
    {
        this.vites = true;
        this.EngineTorque = 230f;
        this.MaxEngineRPM = 3000f;
        this.MinEngineRPM = 1000f;
    }

    public virtual void  Start()
    {
        // Moves the rigidbody's centre of mass 0.8 units down from its computed position.
        rigidbody.centerOfMass = rigidbody.centerOfMass + new Vector3(0, -0.8f, 0);
        hangivitesTexture = vites1;
        // gerisayim runs first after 1 second, then every second.
        InvokeRepeating("gerisayim", 1, 1);
        // Awake runs before Start, so countdown is already found here. int.Parse throws if the
        // GUIText does not hold a plain integer.
        sayigeri = int.Parse(countdown.text.ToString());
        ilksayi=int.Parse(countdown.text.ToString());
    }

    public virtual void  Awake()
    {
        // Finds the countdown display as the GUIText on the object tagged "Finish".
        countdown = GameObject.FindWithTag("Finish").GetComponent(typeof(GUIText)) as GUIText;
        // Resets time scale after a level load, because the pause panel leaves it at 0.
        Time.timeScale = 1;
    }

    public virtual void  FixedUpdate()
    {
    }

    public virtual void  Update()
    {
        if (Input.GetKey(KeyCode.Escape))
            pausemi = true;
        // Both parking flags true: both front wheels get half the engine torque as brake (115 with
        // the default 230), and the driving block below is skipped.
        if (this.cubuk1onay == true && this.cubuk2onay == true)
        {
            this.FrontLeftWheel.brakeTorque = this.EngineTorque / 2;
            this.FrontRightWheel.brakeTorque = this.EngineTorque / 2;
            if (bikerebitis2 == 0)
            {
                // parkedilenarac z is reduced by one. OnGUI shows the finish panel once this z
                // scale is exactly 0.
                Vector3 parkScale = parkedilenarac.transform.localScale;
                parkScale.z = parkScale.z - 1;
                parkedilenarac.transform.localScale = parkScale;
                bikerebitis2 = 1;
            }
        }
        // A heart count below zero, after collisions in OnCollisionEnter, counts as a crash.
        if (kalpObject.transform.localScale.x < 0)
            kaza = true;
        // Driving and input only happen while the car's z scale is exactly 1.0002; otherwise the
        // else branch at the end mutes the engine sound.
        if (transform.localScale.z == 1.0002f)
        {
            // Time over, pause or crash cuts engine sound and motor torque. Brake torque is left
            // as it was.
            if (suredoldumu || pausemi || kaza)
            {
                this.audio.volume = 0;
                this.FrontLeftWheel.motorTorque = 0;
                this.FrontRightWheel.motorTorque = 0;
            }
            if (!suredoldumu && !pausemi && !kaza)
            if (this.cubuk1onay == false || this.cubuk2onay == false)
            {
                // Keeps kure at a fixed offset from the car: same x, 2.401474 lower and 2.86278
                // back along world z.
                Vector3 kurePos = kure.transform.position;
                kurePos.x = transform.position.x;
                kurePos.y = transform.position.y - 2.401474f;
                kurePos.z = transform.position.z - 2.86278f;
                kure.transform.position = kurePos;
                this.EngineRPM = (this.FrontLeftWheel.rpm + this.FrontRightWheel.rpm) / 2 * 4;
                this.audio.volume = 1;
                // Pitch rises with rpm. Example: wheels at 100 and 150 rpm give EngineRPM (125)*4
                // = 500, and pitch |500/3000|*2+1 ≈ 1.33.
                this.audio.pitch = Mathf.Abs(this.EngineRPM / this.MaxEngineRPM) * 2 + 1;
                // Gas has priority; brake torque is set only when gas is not held. Motor torque is
                // a quarter of EngineTorque and is cut once rpm passes the limit for the current
                // direction.
                if (this.hizdugme)
                {
                    if (this.vites == false)
                    {
                        // With vites false, positive torque of EngineTorque/4 (57.5 by default) is
                        // applied until EngineRPM reaches 500.
                        if (this.EngineRPM < 500)
                        {
                            this.FrontLeftWheel.motorTorque = this.EngineTorque / 4;
                            this.FrontRightWheel.motorTorque = this.EngineTorque / 4;
                        
                        }
                        else
                        {
                            this.FrontLeftWheel.motorTorque = 0;
                            this.FrontRightWheel.motorTorque = 0;
                        }
                    }
                    else
                    {
                        // With vites true, the start state, negative torque of -57.5 is applied
                        // until EngineRPM falls to -800.
                        if (this.EngineRPM > -800)
                        {
                            this.FrontLeftWheel.motorTorque = this.EngineTorque / -4;
                            this.FrontRightWheel.motorTorque = this.EngineTorque / -4;
                        
                        }
                        else
                        {
                            this.FrontLeftWheel.motorTorque = 0;
                            this.FrontRightWheel.motorTorque = 0;
                        }
                    }
                }
                else if (this.frendugme)
                {
                    this.FrontRightWheel.brakeTorque = this.EngineTorque / 2;
                    this.FrontLeftWheel.brakeTorque = this.EngineTorque / 2;
                }
                // Wheels steer at a tenth of the wheel angle, so the ±360 clamp gives at most ±36
                // degrees.
                this.FrontLeftWheel.steerAngle = (float)(this.direksiyonaci / 10);
                this.FrontRightWheel.steerAngle = (float)(this.direksiyonaci / 10);
                // With no steering finger down, the wheel springs back 4 degrees per frame until
                // within ±3. Example: 10 goes to 6, then 2, and stops.
                if (!this.direksiyondami)
                {
                    if (this.direksiyonaci < -3)
                        this.direksiyonaci += 4;
                    else if (this.direksiyonaci > 3)
                        this.direksiyonaci -= 4;
                }
                if (Input.touchCount != 0)
                {
                    // Touch coordinates have y = 0 at the bottom of the screen, while OnGUI
                    // rectangles have y = 0 at the top, so the regions tested here match the
                    // buttons drawn in OnGUI.
                    for (int i = 0; i < Input.touchCount; i++)
                    {
                        Touch touch = Input.touches[i];
                        if (touch.phase == TouchPhase.Began)
                        {
                            // Gear toggle: right seventh of the screen, between half and three
                            // quarters of the height from the bottom. Each began touch flips vites
                            // and the gear texture.
                            if (touch.position.x > Screen.width * 6 / 7 && touch.position.x < Screen.width && touch.position.y > Screen.height / 2 && touch.position.y < Screen.height * 3 / 4)
                            {
                                if (this.vites)
                                {
                                    this.vites = false;
                                    hangivitesTexture = vites2;
                                }
                                else
                                {
                                    this.vites = true;
                                    hangivitesTexture = vites1;
                                }
                            }
                            // Steering wheel: bottom-left square of side half the screen height.
                            // Anchors the drag and remembers the current angle as deger.
                            if (touch.position.x > 0 && touch.position.y < Screen.height / 2 && touch.position.x < Screen.height / 2 && touch.position.y > 0)
                            {
                                ilkdokunmax = touch.position.x;
                                ilkdokunmay = touch.position.y;
                                direksiyondami = true;
                                direksiyonparmak = touch.fingerId;
                                deger = direksiyonaci;
                            }
                            // Brake: from 27/42 to 34/42 of the width, bottom quarter of the
                            // height. Stop lights go to intensity 5 while it is held.
                            if ((touch.position.x < Screen.width * 34 / 42) && (touch.position.x > Screen.width * 27 / 42) && (touch.position.y < Screen.height / 4))
                            {
                                this.frendugme = true;
                                frenparmak = touch.fingerId;
                                solstop.GetComponent(typeof(Light)).light.intensity = 5;
                                sagstop.GetComponent(typeof(Light)).light.intensity = 5;
                            }
                            // Gas: right seventh of the width, bottom quarter of the height.
                            if (touch.position.x > Screen.width * 6 / 7 && touch.position.x < Screen.width && touch.position.y < Screen.height / 4)
                            {
                                this.hizdugme = true;
                                gazparmak = touch.fingerId;
                            }
                            // Any touch outside all four control regions starts a camera drag,
                            // storing the sphere's x rotation, kamerakuresi's local y rotation and
                            // the touch start point.
                            if (!((touch.position.x > Screen.width * 6 / 7 && touch.position.x < Screen.width && touch.position.y > Screen.height / 2 && touch.position.y < Screen.height * 3 / 4) || (touch.position.x > 0 && touch.position.y < Screen.height / 2 && touch.position.x < Screen.height / 2 && touch.position.y > 0) || ((touch.position.x < Screen.width * 34 / 42) && (touch.position.x > Screen.width * 27 / 42) && (touch.position.y < Screen.height / 4)) || (touch.position.x > Screen.width * 6 / 7 && touch.position.x < Screen.width && touch.position.y < Screen.height / 4)))
                            {
                                kamerailkdokunmami = true;
                                kamerailky = sphere.transform.eulerAngles.x;
                                kamerailkx = kamerakuresi.transform.localEulerAngles.y;
                                kamerailkdokunmax = (int)touch.position.x;
                                kamerailkdokunmay = (int)touch.position.y;
                            }
                            else
                                kamerailkdokunmami = false;
                        }
                // Moved touches are tested by position, not by fingerId, so every moving finger
                // reaches the camera and steering checks.
                if (touch.phase == TouchPhase.Moved)
                        {
                            if (kamerailkdokunmami)
                            if (!((touch.position.x > Screen.width * 6 / 7 && touch.position.x < Screen.width && touch.position.y > Screen.height / 2 && touch.position.y < Screen.height * 3 / 4) || (touch.position.x > 0 && touch.position.y < Screen.height / 2 && touch.position.x < Screen.height / 2 && touch.position.y > 0) || ((touch.position.x < Screen.width * 34 / 42) && (touch.position.x > Screen.width * 27 / 42) && (touch.position.y < Screen.height / 4)) || (touch.position.x > Screen.width * 6 / 7 && touch.position.x < Screen.width && touch.position.y < Screen.height / 4)))
                            {
                                // Yaw follows horizontal drag at 400 degrees per screen width.
                                // Example: width 1000, drag +250 adds 100 degrees.
                                double ka = kamerailkx + ((touch.position.x - kamerailkdokunmax) / Screen.width) * 400;
                                Vector3 kureAci = kamerakuresi.transform.localEulerAngles;
                                kureAci.y = (float)ka;
                                kamerakuresi.transform.localEulerAngles = kureAci;
                                Quaternion sphereRot = sphere.transform.rotation;
                                // Pitch goes the other way to vertical drag at 400 degrees per
                                // screen height, truncated to int and clamped to 10–70.
                                sphereRot.eulerAngles = new Vector3(Mathf.Clamp((int)(kamerailky -((touch.position.y -  kamerailkdokunmay) / Screen.height) * 400),10,70), sphere.transform.rotation.eulerAngles.y, sphere.transform.rotation.eulerAngles.z);
                                sphere.transform.rotation = sphereRot;
                            }
                            // Top-left quarter of the wheel (x below h/4, y between h/4 and h/2):
                            // right and up drags both add angle. The other quarters flip one or
                            // both signs, so circling the rim turns the wheel the same way.
                            // Example: height 800, dragging 40 px right adds 40/800*360 = 18
                            // degrees.
                            if (touch.position.x > 0 && touch.position.y < Screen.height / 2 && touch.position.x < Screen.height / 4 && touch.position.y > Screen.height / 4)
                            {
                                // First move in this quarter: clears the other quarter flags and
                                // re-anchors the start point and base angle, so the sign change
                                // does not make the wheel jump.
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
                                // Angle is the base angle plus both drag offsets scaled by 360 per
                                // screen height, then clamped to ±360.
                                direksiyonaci = ((dokunmax - ilkdokunmax) / Screen.height) * 360 + ((dokunmay - ilkdokunmay) / Screen.height) * 360 + deger;
                                if (direksiyonaci > 360)
                                    direksiyonaci = 360;
                                else if (direksiyonaci < -360)
                                    direksiyonaci = -360;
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
                                direksiyonaci = ((dokunmax - ilkdokunmax) / Screen.height) * 360 + ((dokunmay - ilkdokunmay) / Screen.height) * -360 + deger;
                                if (direksiyonaci > 360)
                                    direksiyonaci = 360;
                                else if (direksiyonaci < -360)
                                    direksiyonaci = -360;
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
                                direksiyonaci = ((dokunmax - ilkdokunmax) / Screen.height) * -360 + ((dokunmay - ilkdokunmay) / Screen.height) * +360 + deger;
                                if (direksiyonaci > 360)
                                    direksiyonaci = 360;
                                else if (direksiyonaci < -360)
                                    direksiyonaci = -360;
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
                                direksiyonaci = ((dokunmax - ilkdokunmax) / Screen.height) * -360 + ((dokunmay - ilkdokunmay) / Screen.height) * -360 + deger;
                                if (direksiyonaci > 360)
                                    direksiyonaci = 360;
                                else if (direksiyonaci < -360)
                                    direksiyonaci = -360;
                            }
                            else
                                ilkkeza = ilkkezb = ilkkezc = ilkkezd = false;
                        }

                // Releases each control only when the ending finger is the one that pressed it.
                // Releasing brake zeroes brake torque and dims the stop lights to 1; releasing gas
                // zeroes motor torque.
                if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
                        {
                            if (touch.fingerId == frenparmak)
                            {
                                this.frendugme = false;
                                this.FrontRightWheel.brakeTorque = 0;
                                solstop.GetComponent(typeof(Light)).light.intensity = 1;
                                sagstop.GetComponent(typeof(Light)).light.intensity = 1;
                                this.FrontLeftWheel.brakeTorque = 0;
                            }
                            if (touch.fingerId == gazparmak)
                            {
                                this.hizdugme = false;
                                this.FrontLeftWheel.motorTorque = 0;
                                this.FrontRightWheel.motorTorque = 0;
                            }
                            if (touch.fingerId == direksiyonparmak)
                                this.direksiyondami = false;
                        } 
                    }
                }
            }
        }
        else
            this.audio.volume = 0;
    }
    
    public virtual void  OnGUI()
    {
        // Panels are checked in order finish, crash, pause, time over, so at most one is drawn per
        // call. Every panel button calls reklamgoster before acting.
        if (transform.localScale.z == 1.0002f)
        {
            int w = Screen.width, h = Screen.height;
            GUI.skin = MenuSkin;
            // Finish panel, shown once parkedilenarac's z scale has been reduced to exactly 0.
            if (parkedilenarac.transform.localScale.z == 0)
            {
                GUI.Box(new Rect((w - 320) / 2, (h - 320) / 2, 320, 320), string.Empty);
                if (bikerebitis == 0)
                {
                    // Remaining seconds at finish are frozen as the time bonus.
                    bitissure = sayigeri;
                    // Level names are parsed as integers. Progress for levels 1–10 is in kacacik
                    // as the next level number: it moves to current+1 only if it equals the
                    // current level, or is created if missing, so replaying an older level never
                    // lowers it.
                    if (int.Parse(Application.loadedLevelName.ToString()) <= 10)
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
                    else if (int.Parse(Application.loadedLevelName.ToString()) >= 11 && int.Parse(Application.loadedLevelName.ToString()) <= 20)
                    {
                            if (PreviewLabs.PlayerPrefs.HasKey("kacacik2"))
                        {
                                if (PreviewLabs.PlayerPrefs.GetInt("kacacik2") == (int.Parse(Application.loadedLevelName.ToString()) - 10))
                            {
                                    PreviewLabs.PlayerPrefs.SetInt("kacacik2", int.Parse(Application.loadedLevelName.ToString()) - 9);
                                    PreviewLabs.PlayerPrefs.Flush();
                            }
                        }
                        else
                        {
                                PreviewLabs.PlayerPrefs.SetInt("kacacik2", int.Parse(Application.loadedLevelName.ToString()) - 9);
                                PreviewLabs.PlayerPrefs.Flush();
                        }
                    }
                    else if (int.Parse(Application.loadedLevelName.ToString()) >= 21 && int.Parse(Application.loadedLevelName.ToString()) <= 30)
                    {
                            if (PreviewLabs.PlayerPrefs.HasKey("kacacik3"))
                        {
                                if (PreviewLabs.PlayerPrefs.GetInt("kacacik3") == (int.Parse(Application.loadedLevelName.ToString()) - 20))
                            {
                                    PreviewLabs.PlayerPrefs.SetInt("kacacik3", int.Parse(Application.loadedLevelName.ToString()) - 19);
                                    PreviewLabs.PlayerPrefs.Flush();
                            }
                        }
                        else
                        {
                                PreviewLabs.PlayerPrefs.SetInt("kacacik3", int.Parse(Application.loadedLevelName.ToString()) - 19);
                                PreviewLabs.PlayerPrefs.Flush();
                        }
                    }
                    else if (int.Parse(Application.loadedLevelName.ToString()) >= 31 && int.Parse(Application.loadedLevelName.ToString()) <= 40)
                    {
                            if (PreviewLabs.PlayerPrefs.HasKey("kacacik4"))
                        {
                                if (PreviewLabs.PlayerPrefs.GetInt("kacacik4") == (int.Parse(Application.loadedLevelName.ToString()) - 30))
                            {
                                    PreviewLabs.PlayerPrefs.SetInt("kacacik4", int.Parse(Application.loadedLevelName.ToString()) - 29);
                                    PreviewLabs.PlayerPrefs.Flush();
                            }
                        }
                        else
                        {
                                PreviewLabs.PlayerPrefs.SetInt("kacacik4", int.Parse(Application.loadedLevelName.ToString()) - 29);
                                PreviewLabs.PlayerPrefs.Flush();
                        }
                    }
                    // Adds coins×30 + hearts×20 + seconds×10 to the saved altin total. Example: 3
                    // coins, 2 hearts, 15 s gives 90+40+150 = 280.
                    if (PreviewLabs.PlayerPrefs.HasKey("altin"))
                    {
                        PreviewLabs.PlayerPrefs.SetInt("altin", (int)(PreviewLabs.PlayerPrefs.GetInt("altin") + altinObject.transform.localScale.x * 30 + kalpObject.transform.localScale.x * 20 + bitissure * 10));
                        PreviewLabs.PlayerPrefs.Flush();
                    }
                    else
                    {
                        PreviewLabs.PlayerPrefs.SetInt("altin", (int)((altinObject.transform.localScale.x * 30 + kalpObject.transform.localScale.x * 20 + bitissure * 10)));
                        PreviewLabs.PlayerPrefs.Flush();
                    }
                    
                    // Starts the animated count-up every 0.01 s while the coin sound plays;
                    // bitissayisifonk stops the sound when the total is reached.
                    InvokeRepeating("bitissayisifonk", 0, 0.01f);
                    coinsesiobject.audio.Play();
                    bikerebitis = 1;
                }
                GUI.Label(new Rect((w - 320) / 2 + 16, (h - 320) / 2 + 16, 30, 30), saatTexture);
                GUI.Label(new Rect((w - 320) / 2 + 62, (h - 320) / 2 + 16, 200, h / 12), (" " + bitissure.ToString()) + " X 10 = " + (bitissure * 10) + " coins");
                GUI.Label(new Rect((w - 320) / 2 + 16, (h - 320) / 2 + 62, 30, 30), kalpTexture);
                GUI.Label(new Rect((w - 320) / 2 + 62, (h - 320) / 2 + 62, 200, h / 12), " " + kalpObject.transform.localScale.x + " X 20 = " + (kalpObject.transform.localScale.x * 20) + " coins");
                GUI.Label(new Rect((w - 320) / 2 + 16, (h - 320) / 2 + 108, 30, 30), coinTexture);
                GUI.Label(new Rect((w - 320) / 2 + 62, (h - 320) / 2 + 108, 200, h / 12), " " + altinObject.transform.localScale.x + " X 30 = " + (altinObject.transform.localScale.x * 30) + " coins");
                // Shows the animated total, not the final sum, until the count-up finishes.
                GUI.Label(new Rect((w - 320) / 2 + 62, (h - 320) / 2 + 154, 200, h / 12), "         TOTAL = " + bitissayisi + " coins");
                if (bitissayisitamam)
                {
                    if (GUI.Button(new Rect((w - 320) / 2 + 32, (h - 320) / 2 + 200, 64, 64), nexticon))
                    {
                        reklamgoster();
                        // The next level is loaded by name as the current level number plus one.
                        Application.LoadLevel((int.Parse(Application.loadedLevelName.ToString()) + 1).ToString());
                    }
                    if (GUI.Button(new Rect((w - 320) / 2 + 128, (h - 320) / 2 + 200, 64, 64), restarticon))
                    {
                        reklamgoster();
                        Application.LoadLevel(Application.loadedLevelName.ToString());
                        pausemi = false;
                    }
                    if (GUI.Button(new Rect((w - 320) / 2 + 224, (h - 320) / 2 + 200, 64, 64), homeicon))
                    {
                        reklamgoster();
                        Application.LoadLevel("Menu");
                        Time.timeScale = 1;
                        pausemi = false;
                    }
                }
            }
            else if (kaza == true)
            {
                // Crash panel, shown once hearts drop below zero; it offers restart or menu only.
                GUI.Box(new Rect((w - 320) / 2, (h - 320) / 2, 320, 320), string.Empty);
                GUI.Label(new Rect((w - 320) / 2 + 80, (h - 320) / 2 + 60, w / 2, h / 8), "CRASHED");
                if (GUI.Button(new Rect((w - 320) / 2 + 45, (h - 320) / 2 + 200, 64, 64), restarticon))
                {
                    reklamgoster();
                    Application.LoadLevel(Application.loadedLevelName.ToString());
                }
                if (GUI.Button(new Rect((w - 320) / 2 + 180, (h - 320) / 2 + 200, 64, 64), homeicon))
                {
                    reklamgoster();
                    Application.LoadLevel("Menu");
                }
            }
            else if (pausemi == true)
            {
                // Freezes the game while the pause panel is shown; the play and home buttons set
                // the time scale back to 1.
                Time.timeScale = 0;
                GUI.Box(new Rect((w - 320) / 2, (h - 320) / 2, 320, 320), string.Empty);
                GUI.Label(new Rect((w - 320) / 2 + 80, (h - 320) / 2 + 60, w / 2, h / 8), "PAUSE");
                if (GUI.Button(new Rect((w - 320) / 2 + 32, (h - 320) / 2 + 200, 64, 64), playicon))
                {
                    reklamgoster();
                    Time.timeScale = 1;
                    pausemi = false;
                }
                if (GUI.Button(new Rect((w - 320) / 2 + 128, (h - 320) / 2 + 200, 64, 64), restarticon))
                {
                    reklamgoster();
                    Application.LoadLevel(Application.loadedLevelName.ToString());
                    pausemi = false;
                }
                if (GUI.Button(new Rect((w - 320) / 2 + 224, (h - 320) / 2 + 200, 64, 64), homeicon))
                {
                    reklamgoster();
                    Application.LoadLevel("Menu");
                    Time.timeScale = 1;
                    pausemi = false;
                }
            }
            else if (suredoldumu == true)
            {
                // Shown after gerisayim reaches zero; offers restart or menu.
                GUI.Box(new Rect((w - 320) / 2, (h - 320) / 2, 320, 320), string.Empty);
                GUI.Label(new Rect((w - 320) / 2 + 80, (h - 320) / 2 + 60, w / 2, h / 8), "Time is Over");
                if (GUI.Button(new Rect((w - 320) / 2 + 45, (h - 320) / 2 + 200, 64, 64), restarticon))
                {
                    reklamgoster();
                    Application.LoadLevel(Application.loadedLevelName.ToString());
                }
                if (GUI.Button(new Rect((w - 320) / 2 + 180, (h - 320) / 2 + 200, 64, 64), homeicon))
                {
                    reklamgoster();
                    Application.LoadLevel("Menu");
                }
            }
            // In-play HUD: time, hearts and coins down the left edge, then the control buttons at
            // the same rectangles the touch regions test. These buttons are drawn only; input
            // comes from the touches in Update.
            if (!suredoldumu && !pausemi && !kaza)
            if (this.cubuk1onay == false || this.cubuk2onay == false)
            {
                GUI.Label(new Rect(0, 0, h / 12, h / 12), saatTexture);
                GUI.Label(new Rect(h / 12 + 10, 0, h / 8, h / 12), sayigeri.ToString());
                GUI.Label(new Rect(0, h / 12, h / 12, h / 12), kalpTexture);
                GUI.Label(new Rect(h / 12 + 10, h / 12, h / 12, h / 12), kalpObject.transform.localScale.x.ToString());
                GUI.Label(new Rect(0, h / 6, h / 12, h / 12), coinTexture);
                GUI.Label(new Rect(h / 12 + 10, h / 6, h / 8, h / 12), altinObject.transform.localScale.x.ToString());
                GUI.Button(new Rect(w * 6 / 7, h * 3 / 4, w / 7, h / 4), gazTexture);
                GUI.Button(new Rect(w * 6 / 7, h / 4, w / 7, h / 4), hangivitesTexture);
                GUI.Button(new Rect(w * 9 / 14, h * 3 / 4, w / 6, h / 4), frenTexture);
                GUI.Button(new Rect(w * 6 / 7, h / 4, w / 7, h / 4), hangivitesTexture);
                // Rotates the GUI around the centre of the bottom-left wheel square (h/4 from the
                // left and bottom edges) by the steering angle, then draws the wheel texture
                // there.
                GUIUtility.RotateAroundPivot((float)direksiyonaci, new Vector2((float)h / 4, Screen.height - (float)h / 4));
                GUI.DrawTexture(new Rect(0, h / 2, h / 2, h / 2), direksiyon, ScaleMode.StretchToFill, true, 0);
            }
        }
    }

    /// <summary>
    /// p1onay and p2onay mark the two parking checks; Update starts the parked sequence only while
    /// both are true.
    /// </summary>
    public virtual void  p1onay()
    {
        this.cubuk1onay = true;
    }
    
    public virtual void  p1iptal()
    {
        this.cubuk1onay = false;
    }
    
    public virtual void  p2onay()
    {
        this.cubuk2onay = true;
    }
    
    public virtual void  p2iptal()
    {
        this.cubuk2onay = false;
    }
    
    /// <summary>
    /// Called once a second. Example: from 2, one call shows "1"; the next reaches 0, sets
    /// suredoldumu and clears the text. Later calls go negative and change nothing.
    /// </summary>
    public virtual void  gerisayim()
    {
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
    
    /// <summary>
    /// Logs the collider name. Any collider whose name is not in the list below costs one heart,
    /// reducing kalpObject's x scale by 1.
    /// </summary>
    public virtual void  OnCollisionEnter(Collision col)
    {
        print(col.transform.name.ToString());
        if (!col.transform.name.Equals ("oyunalani(Clone)") && !col.transform.name.Equals("parkalanibmw") && !col.transform.name.Equals("isaret") && !col.transform.name.Equals("tas") && !col.transform.name.Equals("parkalanix6"))
        {
            Vector3 kalpScale = kalpObject.transform.localScale;
            kalpScale.x = kalpScale.x - 1;
            kalpObject.transform.localScale = kalpScale;
        }
    }
    
    /// <summary>
    /// Raises the shown total by one per call. The comparison is between an int and a float sum, so
    /// it ends only when the total equals the reward exactly.
    /// </summary>
    public virtual void  bitissayisifonk()
    {
        if (bitissayisi != altinObject.transform.localScale.x * 30 + kalpObject.transform.localScale.x * 20 + bitissure * 10)
            bitissayisi += 1;
        else
        {
            bitissayisitamam = true;
            coinsesiobject.audio.Stop();
        }
    }
    
    /// <summary>
    /// Flips the stored reklam value on each call, showing an interstitial only when it was 0, so
    /// ads appear on every other button press.
    /// </summary>
    public virtual void  reklamgoster()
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
