/*
 * Drives a touch-controlled car through a parking level and draws its on-screen interface. Update
 * turns touches into gas, brake, gear and steering state and applies it to the wheel colliders,
 * while OnGUI draws the HUD and the finish, crash, pause and time-out panels. A countdown running
 * once a second sets the time-out flag, and collisions with any object outside a fixed list of
 * names shrink the x scale of a heart object; Update treats a negative value there as a crash.
 * When the flags set by p1onay and p2onay are both true, the front wheels are braked and the
 * parked object's z scale drops by one. OnGUI, seeing that z scale at zero, saves level progress
 * and coins, then counts up the total shown. Update and OnGUI both do their work only while this
 * object's own z scale is exactly 1.0002.
 */
using System;
using UnityEngine;
          
[Serializable]
public class hareketotobus : MonoBehaviour
{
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
    /// Set by Escape in Update and cleared by the panel buttons. While it is true, Update cuts
    /// motor torque and OnGUI holds Time.timeScale at 0.
    /// </summary>
    bool pausemi;

    /// <summary>
    /// One-shot guard, so the parked object's z scale is reduced only on the first Update in which
    /// both bar flags hold.
    /// </summary>
    int bikerebitis2;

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
    /// Seconds left on the countdown, captured once at finish; each second is worth 10 coins in the
    /// reward.
    /// </summary>
    int bitissure = 0;

    /// <summary>
    /// Coin total shown on the finish panel. bitissayisifonk raises it by one per call until it
    /// reaches the reward.
    /// </summary>
    int bitissayisi = 0;

    /// <summary>
    /// Becomes true when the count-up reaches the reward; the finish panel's buttons appear only
    /// after that.
    /// </summary>
    bool bitissayisitamam = false;

    public GameObject sphere;

    double kamerailky1 = 0;
    double kamerailkx1 = 0;
    int kamerailkdokunmax1 = 0;
    int kamerailkdokunmay1 = 0;

    int kameradokunmax1 = 0;
    int kameradokunmay1 = 0;

    int kamerailkdokunmax = 0;
    int kamerailkdokunmay = 0;

    int kameradokunmax = 0;
    int kameradokunmay = 0;

    /// <summary>
    /// True when the latest Began touch landed outside every control region. Moved touches orbit
    /// the camera only while it holds.
    /// </summary>
    bool kamerailkdokunmami = false;

    /// <summary>
    /// Camera pitch (kamerailky) and yaw (kamerailkx) captured when a camera drag starts; drag
    /// offsets are added to these, not to the current angles.
    /// </summary>
    double kamerailky = 0;
    double kamerailkx = 0;

    public GameObject kamerakuresi;

    public Texture vites2;

    /// <summary>
    /// Set by gerisayim when the countdown reaches zero; it ends driving and shows the time-out
    /// panel.
    /// </summary>
    bool suredoldumu = false;

    /// <summary>
    /// Seconds remaining. Start parses it from the countdown text, and gerisayim lowers it by one
    /// each second.
    /// </summary>
    int sayigeri;
    /// <summary>
    /// Found in Awake by the tag "Finish". Awake runs before Start, so Start can already parse its
    /// text.
    /// </summary>
    GUIText countdown;

    /// <summary>
    /// One-shot guard for the finish rewards. OnGUI can run several times per frame, and without it
    /// coins and progress would be saved again on every call.
    /// </summary>
    int bikerebitis = 0;

    Texture hangivitesTexture;

    /// <summary>
    /// True means forward and false means reverse; it picks the sign of the motor torque and the
    /// gear texture.
    /// </summary>
    bool vites = true;

    bool frendugme = false;

    bool hizdugme = false;

    double hiz = 0;

    /// <summary>
    /// The finger ids record which touch owns each control, so that an Ended touch releases only
    /// the control it pressed.
    /// </summary>
    bool direksiyondami = false;
    int gazparmak, frenparmak, direksiyonparmak;
    
    /// <summary>
    /// Steering wheel angle in degrees, clamped to ±360 by the drag code. It sets the wheel steer
    /// angles and rotates the drawn wheel.
    /// </summary>
    double direksiyonaci = 0;

    /// <summary>
    /// Steering angle at the start of the current drag segment; the drag offset is added to it.
    /// </summary>
    double deger = 0;

    /// <summary>
    /// Crash flag, set once the heart x scale goes below zero. Nothing here clears it; only a scene
    /// reload resets it.
    /// </summary>
    bool kaza = false;



    
    /// <summary>
    /// Drag origin (ilkdokuma*) and current point (dokuma*) in screen pixels, with y measured from
    /// the bottom.
    /// </summary>
    double ilkdokunmax = 0;
    
    double ilkdokunmay = 0;
    
    double dokunmax = 0;

    double dokunmay = 0;

    /// <summary>
    /// Mark which quarter of the steering square the drag is in. Entering a new quarter resets the
    /// origin and deger, so the sign pattern for that quarter starts from the current angle.
    /// </summary>
    bool ilkkeza = false;
    bool ilkkezb = false;
    bool ilkkezc = false;
    bool ilkkezd = false;



    int ilksayi;

    /// <summary>
    /// cubuk1onay and cubuk2onay are switched through p1onay/p1iptal and p2onay/p2iptal. When both
    /// are true, the car counts as parked: Update brakes it and stops taking driving input.
    /// </summary>
    bool cubuk1onay = false;
    bool cubuk2onay = false;
    bool cubuk3onay = false;
    bool cubuk4onay = false;




    
	/// <summary>
	/// FrontLeftWheel and FrontRightWheel receive motor torque, brake torque and steering. The "1"
	/// pair receives only steering, at a smaller ratio.
	/// </summary>
	public WheelCollider FrontLeftWheel;
	
	public WheelCollider FrontRightWheel;
	
    public WheelCollider FrontLeftWheel1;

    public WheelCollider FrontRightWheel1;
    
    /// <summary>
    /// The motor applies a quarter of this and the brake half: 230 gives 57.5 and 115.
    /// </summary>
    public float EngineTorque = 230.0f;
	
	/// <summary>
	/// Used here only to scale the engine sound's pitch.
	/// </summary>
	public float MaxEngineRPM = 3000.0f;
	
	public float MinEngineRPM = 1000.0f;
	
	private float EngineRPM = 0.0f;

    /// <summary>
    /// Lowers the rigidbody's centre of mass by 0.8 on y and starts gerisayim after 1 s, repeating
    /// every 1 s. The countdown text must hold a whole number, or int.Parse throws.
    /// </summary>
    public void  Start ()
	{
    GetComponent<Rigidbody>().centerOfMass = GetComponent<Rigidbody>().centerOfMass + new Vector3(0,-0.8f,0);
        hangivitesTexture = vites1;
        InvokeRepeating("gerisayim", 1.0f, 1.0f);
        sayigeri = int.Parse(countdown.text.ToString());
        ilksayi = int.Parse(countdown.text.ToString());
    }
    public void  Awake ()
	{
        // FindWithTag returns null when no object has the tag. Resetting timeScale here undoes a
        // pause that was left at 0 when the pause panel's restart button reloads the scene.
        countdown = GameObject.FindWithTag("Finish").GetComponent(typeof(GUIText)) as GUIText;
        Time.timeScale = 1;
    }

    public void  FixedUpdate ()
	{

        if (direksiyonaci > 0)
        {
        }
        else if (direksiyonaci < 0)
        {
        }





    }

    public void  Update ()
	{
        // GetKey stays true every frame the key is held, so pause keeps being set until Escape is
        // released.
        if (Input.GetKey(KeyCode.Escape))
        {
        pausemi = true;
        }
        // Once parked, both front wheels are braked every frame. The parked object's z scale falls
        // by one only once; for example, 1 becomes 0, which OnGUI reads as the finish.
        if (cubuk1onay == true && cubuk2onay == true)
        {
            FrontLeftWheel.brakeTorque = EngineTorque / 2;

            FrontRightWheel.brakeTorque = EngineTorque / 2;

            if (bikerebitis2 == 0)
        {
            Vector3 _localScale = parkedilenarac.transform.localScale;
            _localScale.z = parkedilenarac.transform.localScale.z - 1;
            parkedilenarac.transform.localScale = _localScale;
            bikerebitis2 = 1;
        }

        }
        // Each counted collision takes 1 off this scale. Starting from 2, the third hit brings it
        // to -1 and triggers the crash.
        if (kalpObject.transform.localScale.x < 0)
        {
            kaza = true;
        }

        // When the gate fails, the else branch at the end mutes the engine sound.
        if (transform.localScale.z == 1.0002f)
        {

            // Any end state mutes the sound and removes motor torque. Brake torque is left as it
            // was.
            if (suredoldumu||pausemi||kaza)
            {
                GetComponent<AudioSource>().volume=0.0f;
                FrontLeftWheel.motorTorque = 0;
                FrontRightWheel.motorTorque = 0;
            }
            // Driving input is handled only with no end state and while at least one bar flag is
            // false.
            if (suredoldumu==false&&pausemi==false&&kaza==false)
if (cubuk1onay==false||cubuk2onay==false)

{
            // Keeps kure at a fixed world-axis offset from the car (same x, y - 2.40, z - 2.86);
            // the offset does not turn with the car.
            Vector3 _position = kure.transform.position;
            _position.x = transform.position.x;
            kure.transform.position = _position;

            Vector3 _position1 = kure.transform.position;
            _position1.y = transform.position.y - 2.401474f;
            kure.transform.position = _position1;

            Vector3 _position2 = kure.transform.position;
            _position2.z = transform.position.z -2.86278f;
            kure.transform.position = _position2;

            // Averages the two driven wheels' rpm and multiplies by 4. Wheels at 100 and 120 give
            // 440, so the pitch is 440/3000*2+1, about 1.29.
            EngineRPM = (FrontLeftWheel.rpm + FrontRightWheel.rpm)/2 * 4;
            audio.volume = 0.5f;
            audio.pitch = Mathf.Abs(EngineRPM / MaxEngineRPM)*2 +1;


            




            // While gas is held, forward gear applies 57.5 torque only below 600 RPM, and reverse
            // applies -57.5 only above -400 RPM. Past those limits the torque is zeroed, which
            // caps the speed. The brake is applied only when gas is not held.
            if (hizdugme == true)
            {

                if (vites == true)
                {
                    if (EngineRPM<600)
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
                else if (vites == false)
                {
                    if (EngineRPM >-400)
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
            else if (frendugme == true)
            {
                FrontRightWheel.brakeTorque = EngineTorque / 2;

                FrontLeftWheel.brakeTorque = EngineTorque / 2;
            }





            // An angle of 360 gives 36 degrees on the driven wheels and 24 on the second pair.
            FrontLeftWheel.steerAngle = (float)(direksiyonaci / 10);

            FrontRightWheel.steerAngle = (float)(direksiyonaci / 10);

            FrontLeftWheel1.steerAngle = (float)(direksiyonaci / 15);

            FrontRightWheel1.steerAngle = (float)(direksiyonaci / 15);








            // With no steering finger down, the angle moves 4 degrees toward zero each frame and
            // stops inside ±3. For example, 10 becomes 6, then 2, and stays at 2.
            if (direksiyondami == false)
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



            int i = 0;
            if (Input.touchCount > 0)
            while (i < Input.touchCount)
            {
                Touch touch = Input.touches[i];
                
                if (touch.phase == TouchPhase.Began)
                {



                    // Gear toggle region: the right seventh of the screen, between half and three
                    // quarters of the height from the bottom. Touch y starts at the bottom and GUI
                    // y at the top, so this matches the gear button drawn at a quarter of the
                    // height from the top.
                    if (touch.position.x > (Screen.width * 6 / 7) && touch.position.x < Screen.width && touch.position.y > (Screen.height / 2) && touch.position.y < (Screen.height * 3 / 4))
                    {
                        if (vites == true)
                        {
                            vites = false;

                            hangivitesTexture = vites2;
                        }
                        else if (vites == false)
                        {
                            vites = true;

                            hangivitesTexture = vites1;
                        }
                    }

                    // Steering square: a height/2 by height/2 square in the bottom-left, with x
                    // bounded by height so it stays square. The angle at this moment becomes the
                    // base for the drag.
                    if (touch.position.x > 0 && touch.position.y < (Screen.height / 2) && touch.position.x < (Screen.height / 2) && touch.position.y > 0)
                    {
                        ilkdokunmax = touch.position.x;
                        ilkdokunmay = touch.position.y;
                        direksiyondami = true;
                        direksiyonparmak = touch.fingerId;
                        deger = direksiyonaci;
                    }

                    // Brake region: x between 27/42 and 34/42 of the width, in the bottom quarter.
                    // This matches the brake button drawn at 9/14 of the width with width/6. The
                    // stop lights are raised to intensity 5.
                    if (touch.position.x < (Screen.width * 34 / 42) && touch.position.x > (Screen.width * 27 / 42) && touch.position.y < (Screen.height / 4))
                    {
                        frendugme = true;
                        frenparmak = touch.fingerId;
                        solstop.GetComponent<Light>().light.intensity = 5;
                        
                        sagstop.GetComponent<Light>().light.intensity = 5;
                    }

                    // Gas region: the right seventh of the screen, in the bottom quarter.
                    if (touch.position.x > (Screen.width * 6 / 7) && touch.position.x < Screen.width && touch.position.y < (Screen.height / 4))
                    {
                        hizdugme = true;
                        gazparmak = touch.fingerId;

                    }

                    // A touch outside all four control regions starts a camera drag; one inside
                    // any region cancels camera dragging.
                    if (!(touch.position.x > (Screen.width * 6 / 7) && touch.position.x < Screen.width && touch.position.y > (Screen.height / 2) && touch.position.y < (Screen.height * 3 / 4)) && !(touch.position.x > 0 && touch.position.y < (Screen.height / 2) && touch.position.x < (Screen.height/2) && touch.position.y > 0) && !(touch.position.x < (Screen.width * 34 / 42) && touch.position.x > (Screen.width * 27 / 42) && touch.position.y < (Screen.height / 4)) && !(touch.position.x > (Screen.width * 6 / 7) && touch.position.x < Screen.width && touch.position.y < (Screen.height / 4)))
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

                // Moved touches are checked by position, not by finger id, so any finger moving
                // inside these regions acts on them.
                if (touch.phase == TouchPhase.Moved)
                {
                    if (kamerailkdokunmami == true)
                    {
                        if (!(touch.position.x > (Screen.width * 6 / 7) && touch.position.x < Screen.width && touch.position.y > (Screen.height / 2) && touch.position.y < (Screen.height * 3 / 4)) && !(touch.position.x > 0 && touch.position.y < (Screen.height / 2) && touch.position.x < (Screen.height / 2) && touch.position.y > 0) && !(touch.position.x < (Screen.width * 34 / 42) && touch.position.x > (Screen.width * 27 / 42) && touch.position.y < (Screen.height / 4)) && !(touch.position.x > (Screen.width * 6 / 7) && touch.position.x < Screen.width && touch.position.y < (Screen.height / 4)))
                        {
                            double kameride;

                            // Yaw follows horizontal drag at 400 degrees per screen width: a
                            // half-width swipe adds 200.
                            kameride = kamerailkx + (((touch.position.x - kamerailkdokunmax) / Screen.width) * 400);

                            Vector3 _localEulerAngles = kamerakuresi.transform.localEulerAngles;
                            _localEulerAngles.y = (float)kameride;
                            kamerakuresi.transform.localEulerAngles = _localEulerAngles;

                        
                        
                            // Pitch falls as the finger moves up, clamped to 10..70. Starting at
                            // 40, a quarter-height swipe up gives 40-100, which clamps to 10.
                            Vector3 _euler = new Vector3(Mathf.Clamp((int)(kamerailky - (((touch.position.y - kamerailkdokunmay) / Screen.height) * 400)), 10, 70), sphere.transform.rotation.eulerAngles.y, sphere.transform.rotation.eulerAngles.z);
                            Quaternion _rotation = sphere.transform.rotation;
                            _rotation.eulerAngles = _euler;
                            sphere.transform.rotation = _rotation;

                        }

                    }



                    // The steering square is split into four height/4 quarters around the wheel
                    // centre (h/4, h/4), each with its own signs for dx and dy. With these signs,
                    // a clockwise circular drag raises the angle in every quarter. With height
                    // 800, a drag in the top-left quarter 100 px right and 100 px up adds 45+45 =
                    // 90 degrees.
                    if (touch.position.x > 0 && touch.position.y < (Screen.height / 2) && touch.position.x < (Screen.height / 4) && touch.position.y > (Screen.height / 4))
                    {

                        if (ilkkeza == false)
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

                        direksiyonaci = ((dokunmax - ilkdokunmax) / Screen.height) * 360 + ((dokunmay - ilkdokunmay) / Screen.height) * 360 + deger;
                        if (direksiyonaci > 360)
                        { 
                            direksiyonaci = 360;
                        
                        }
                        else if(direksiyonaci < -360)
                        { 
                            direksiyonaci = -360;

                        }

                    }
                    else if (touch.position.x > (Screen.height / 4) && touch.position.y < (Screen.height / 2) && touch.position.x < (Screen.height / 2) && touch.position.y > (Screen.height / 4))
                    {
                         if (ilkkezb == false)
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
                        { 
                            direksiyonaci = 360;
                        
                        }
                        else if(direksiyonaci < -360)
                        { 
                            direksiyonaci = -360;

                        }
                    }
                    else if (touch.position.x > 0 && touch.position.y < (Screen.height / 4) && touch.position.x < (Screen.height / 4) && touch.position.y > 0)
                    {
                         if (ilkkezc == false)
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

                        direksiyonaci = ((dokunmax - ilkdokunmax) / Screen.height) * -360 + ((dokunmay - ilkdokunmay) / Screen.height) * 360 + deger;
                        if (direksiyonaci > 360)
                        { 
                            direksiyonaci = 360;
                        
                        }
                        else if(direksiyonaci < -360)
                        { 
                            direksiyonaci = -360;

                        }
                    }
                    else if (touch.position.x > (Screen.height / 4) && touch.position.y < (Screen.height / 4) && touch.position.x < (Screen.height / 2) && touch.position.y > 0)
                    {
                        if (ilkkezd == false)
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
                        { 
                            direksiyonaci = 360;
                        
                        }
                        else if(direksiyonaci < -360)
                        { 
                            direksiyonaci = -360;

                        }
                    }
                    else
                    {
                        // Leaving the square clears every quarter flag, so coming back restarts
                        // the origin from the current angle.
                        ilkkeza = false;
                        ilkkezb = false;
                        ilkkezc = false;
                        ilkkezd = false;
                    }
                }



                
                // Releases only the controls whose owning finger lifted. The finger ids start at
                // 0, the id of the first touch.
                if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
                {



                    if (touch.fingerId == frenparmak)
                    {
                        // Releasing the brake zeroes both brake torques and returns the stop
                        // lights to intensity 1.
                        frendugme = false;

                        FrontRightWheel.brakeTorque = 0;

                        solstop.GetComponent<Light>().light.intensity = 1;
                        

                        sagstop.GetComponent<Light>().light.intensity = 1;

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

                        // Clearing this lets the recentering in the next frames bring the wheel
                        // back.
                        direksiyondami = false;

                    }
                    
                }
                
                ++i;
            }
        }
        }
        else
        {
            GetComponent<AudioSource>().volume=0.0f;
        }
}

public void  OnGUI (){

        // Same gate as Update. With it unmet, no HUD or panel is drawn.
        if (transform.localScale.z == 1.0002f)
        {
            int ekranwidth = Screen.width;
            int ekranheigth = Screen.height;


            GUI.skin = MenuSkin;
            // The finish panel takes priority over crash, pause and time-out.
            if (parkedilenarac.transform.localScale.z ==0)
            {
                GUI.Box(new Rect((ekranwidth - 320) / 2, (ekranheigth - 320) / 2, 320, 320), string.Empty);
                // Rewards are saved once. The current scene name must parse as an integer, or
                // int.Parse throws.
                if (bikerebitis == 0)
                {

                    bitissure = sayigeri;

                    // Levels are grouped by tens, each group with its own key holding the next
                    // unlocked index within the group. On level 13, kacacik2 moves from 3 to 4
                    // only if it is currently 3, so replaying an earlier level never lowers it; a
                    // missing key is set straight to 4. Levels above 40 save no progress.
                    if (int.Parse(Application.loadedLevelName.ToString()) <= 10)
                    {
                        if (PreviewLabs.PlayerPrefs.HasKey("kacacik") == true)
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
                    }
                    else if (int.Parse(Application.loadedLevelName.ToString()) >= 11 && int.Parse(Application.loadedLevelName.ToString()) <= 20)
                    {
                        if (PreviewLabs.PlayerPrefs.HasKey("kacacik2") == true)
                        {
                            if (PreviewLabs.PlayerPrefs.GetInt("kacacik2") == int.Parse(Application.loadedLevelName.ToString()) - 10)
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
                        if (PreviewLabs.PlayerPrefs.HasKey("kacacik3") == true)
                        {
                            if (PreviewLabs.PlayerPrefs.GetInt("kacacik3") == int.Parse(Application.loadedLevelName.ToString()) - 20)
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
                        if (PreviewLabs.PlayerPrefs.HasKey("kacacik4") == true)
                        {
                            if (PreviewLabs.PlayerPrefs.GetInt("kacacik4") == int.Parse(Application.loadedLevelName.ToString()) - 30)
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



                    // Adds coin scale*30 + heart scale*20 + seconds*10, truncated to int. For
                    // scale 2, 3 hearts and 15 s that is 60+60+150 = 270.
                    if (PreviewLabs.PlayerPrefs.HasKey("altin") == true)
                    {
                        PreviewLabs.PlayerPrefs.SetInt("altin", (int)(PreviewLabs.PlayerPrefs.GetInt("altin") + (altinObject.transform.localScale.x * 30) + (kalpObject.transform.localScale.x * 20) + (bitissure * 10)));
                        PreviewLabs.PlayerPrefs.Flush();
                    }
                    else
                    {
                        PreviewLabs.PlayerPrefs.SetInt("altin", (int)((altinObject.transform.localScale.x * 30) + (kalpObject.transform.localScale.x * 20) + (bitissure * 10)));
                        PreviewLabs.PlayerPrefs.Flush();
                    }

                    // Runs bitissayisifonk every 0.01 s. Nothing here cancels it; once the total
                    // matches, each call only sets the done flag and stops the sound.
                    InvokeRepeating("bitissayisifonk", 0.0f, 0.01f);

                    // The coin sound plays during the count-up and is stopped by bitissayisifonk
                    // when the total is reached.
                    coinsesiobject.GetComponent<AudioSource>().Play();



                    bikerebitis = 1;
                }
                GUI.Label(new Rect((ekranwidth - 320) / 2 + 16, (ekranheigth - 320) / 2 + 16, 30, 30), saatTexture);

                // Each row shows how one part of the reward is made up; the TOTAL row shows the
                // animated count.
                GUI.Label(new Rect((ekranwidth - 320) / 2 + 62, (ekranheigth - 320) / 2 + 16, 200, ekranheigth / 12), " " + bitissure.ToString() + " X 10 = " + (bitissure * 10).ToString() + " coins");



                GUI.Label(new Rect((ekranwidth - 320) / 2 + 16, (ekranheigth - 320) / 2 + 62, 30, 30), kalpTexture);

                GUI.Label(new Rect((ekranwidth - 320) / 2 + 62, (ekranheigth - 320) / 2 + 62, 200, ekranheigth / 12), " " + kalpObject.transform.localScale.x +" X 20 = " + (kalpObject.transform.localScale.x * 20) + " coins");



                GUI.Label(new Rect((ekranwidth - 320) / 2 + 16, (ekranheigth - 320) / 2 + 108, 30, 30), coinTexture);

                GUI.Label(new Rect((ekranwidth - 320) / 2 + 62, (ekranheigth - 320) / 2 + 108, 200, ekranheigth / 12), " " + altinObject.transform.localScale.x + " X 30 = " + (altinObject.transform.localScale.x * 30) + " coins");

                GUI.Label(new Rect((ekranwidth - 320) / 2 + 62, (ekranheigth - 320) / 2 + 154, 200, ekranheigth / 12), "         TOTAL = " + bitissayisi + " coins");


                if (bitissayisitamam == true)
                {
                    if (GUI.Button(new Rect((ekranwidth - 320) / 2 + 32, (ekranheigth - 320) / 2 + 200, 64, 64), nexticon))
                    {
                        reklamgoster();

                        // The next level is loaded by name as the current number plus one, such as
                        // "13" after "12".
                        Application.LoadLevel((int.Parse(Application.loadedLevelName.ToString()) + 1).ToString());
                    }


                    if (GUI.Button(new Rect((ekranwidth - 320) / 2 + 128, (ekranheigth - 320) / 2 + 200, 64, 64), restarticon))
                    {
                        reklamgoster();

                        Application.LoadLevel(Application.loadedLevelName.ToString());
                        pausemi = false;
                    }


                    if (GUI.Button(new Rect((ekranwidth - 320) / 2 + 224, (ekranheigth - 320) / 2 + 200, 64, 64), homeicon))
                    {
                        reklamgoster();

                        Application.LoadLevel("Menu");
                        Time.timeScale = 1.0f;
                        pausemi = false;
                    }
                }

            }
            else if(kaza==true)
            {
                GUI.Box(new Rect((ekranwidth - 320) / 2, (ekranheigth - 320) / 2, 320, 320), string.Empty);

                GUI.Label(new Rect((ekranwidth - 320) / 2 + 80, (ekranheigth - 320) / 2 + 60, ekranwidth / 2, ekranheigth / 8), "CRASHED");

                if (GUI.Button(new Rect((ekranwidth - 320) / 2 + 45, (ekranheigth - 320) / 2 + 200, 64, 64), restarticon))
                {
                    reklamgoster();

                    Application.LoadLevel(Application.loadedLevelName.ToString());
                }

                if (GUI.Button(new Rect((ekranwidth - 320) / 2 + 180, (ekranheigth - 320) / 2 + 200, 64, 64), homeicon))
                {
                    reklamgoster();

                    Application.LoadLevel("Menu");
                }
            }
            else if (pausemi==true)
            {
                // Sets timeScale to 0 on every OnGUI call while paused, which also stops the
                // countdown. Only the play and home buttons set it back to 1.
                Time.timeScale = 0;
                GUI.Box(new Rect((ekranwidth - 320) / 2, (ekranheigth - 320) / 2, 320, 320), string.Empty);

                GUI.Label(new Rect((ekranwidth - 320) / 2 + 80, (ekranheigth - 320) / 2 + 60, ekranwidth / 2, ekranheigth / 8), "PAUSE");

                if (GUI.Button(new Rect((ekranwidth - 320) / 2 + 32, (ekranheigth - 320) / 2 + 200, 64, 64), playicon))
                {
                    reklamgoster();

                    Time.timeScale = 1.0f;
                    pausemi = false;
                }

                if (GUI.Button(new Rect((ekranwidth - 320) / 2 + 128, (ekranheigth - 320) / 2 + 200, 64, 64), restarticon))
                {
                    reklamgoster();

                    // This reload leaves timeScale at 0; Awake in the new scene resets it.
                    Application.LoadLevel(Application.loadedLevelName.ToString());
                    pausemi = false;
                }

                if (GUI.Button(new Rect((ekranwidth - 320) / 2 + 224, (ekranheigth - 320) / 2 + 200, 64, 64), homeicon))
                {
                    reklamgoster();

                    Application.LoadLevel("Menu");
                    Time.timeScale = 1.0f;
                    pausemi = false;
                }
            }
            else if (suredoldumu == true)
            {
                GUI.Box(new Rect((ekranwidth - 320) / 2, (ekranheigth - 320) / 2, 320, 320), string.Empty);

                GUI.Label(new Rect((ekranwidth - 320) / 2 + 80, (ekranheigth - 320) / 2 + 60, ekranwidth / 2, ekranheigth / 8), "Time is Over");

                if (GUI.Button(new Rect((ekranwidth - 320) / 2 + 45, (ekranheigth - 320) / 2 + 200, 64, 64), restarticon))
                {
                    reklamgoster();

                    Application.LoadLevel(Application.loadedLevelName.ToString());
                }

                if (GUI.Button(new Rect((ekranwidth - 320) / 2 + 180, (ekranheigth - 320) / 2 + 200, 64, 64), homeicon))
                {
                    reklamgoster();

                    Application.LoadLevel("Menu");
                }


            }


            // The HUD is drawn only under the same conditions that let Update take driving input.
            if (suredoldumu==false&&pausemi==false&&kaza==false)
if (cubuk1onay==false||cubuk2onay==false)
{
            // Rows for time left, heart scale and coin scale, each height/12 tall down the left
            // edge.
            GUI.Label(new Rect(0, 0, ekranheigth / 12, ekranheigth / 12), saatTexture);
            GUI.Label(new Rect(ekranheigth / 12 + 10, 0, ekranheigth / 8, ekranheigth / 12), sayigeri.ToString());
            GUI.Label(new Rect(0, ekranheigth / 12, ekranheigth / 12, ekranheigth / 12), kalpTexture);
GUI.Label(new Rect(ekranheigth / 12 + 10, ekranheigth / 12, ekranheigth / 12, ekranheigth / 12), kalpObject.transform.localScale.x.ToString());
            GUI.Label(new Rect(0, ekranheigth / 6, ekranheigth / 12, ekranheigth / 12), coinTexture);
GUI.Label(new Rect(ekranheigth / 12 + 10, ekranheigth / 6, ekranheigth / 8, ekranheigth / 12), altinObject.transform.localScale.x.ToString());
    
// The results of these buttons are ignored. They are only visuals; input comes from the touch
// regions tested in Update.
GUI.Button(new Rect(ekranwidth * 6 / 7, ekranheigth * 3 / 4, ekranwidth / 7, ekranheigth / 4), gazTexture);

GUI.Button(new Rect(ekranwidth * 6 / 7, ekranheigth / 4, ekranwidth / 7, ekranheigth / 4), hangivitesTexture);

GUI.Button(new Rect(ekranwidth * 9 / 14, ekranheigth * 3 / 4, ekranwidth / 6, ekranheigth / 4), frenTexture);

GUI.Button(new Rect(ekranwidth * 6 / 7, ekranheigth / 4, ekranwidth / 7, ekranheigth / 4), hangivitesTexture);

// Rotates the GUI matrix by the steering angle around the wheel's centre, a quarter height in from
// the bottom-left corner, then draws the wheel in the bottom-left height/2 square. It is the last
// draw, so the rotation affects nothing else in this call.
GUIUtility.RotateAroundPivot((float)direksiyonaci, new Vector2(ekranheigth / 4, Screen.height - (ekranheigth / 4)));
GUI.DrawTexture(new Rect(0, ekranheigth / 2, ekranheigth / 2, ekranheigth / 2), direksiyon, ScaleMode.StretchToFill, true, 0);
}

} }

    /// <summary>
    /// These four setters only change the bar flags read by Update and OnGUI. Nothing in this class
    /// calls them.
    /// </summary>
    public void p1onay()
    {
        cubuk1onay = true;
    }

    public void p1iptal()
    {
        cubuk1onay = false;
    }

    public void p2onay()
    {
        cubuk2onay = true;
    }

    public void p2iptal()
    {
        cubuk2onay = false;
    }

    /// <summary>
    /// Counts down by one each call. Above zero it shows the new value, and at exactly zero it sets
    /// the time-out and clears the text. Further calls take it below zero without effect. Invoke
    /// runs on scaled time, so it stops while paused.
    /// </summary>
    public void gerisayim()
    {
        sayigeri--;
        if (sayigeri > 0)
        {
            countdown.text = sayigeri.ToString();
        }
        else if (sayigeri == 0)
        {
            suredoldumu = true;
            countdown.text = string.Empty;
        }
    }

    /// <summary>
    /// Logs the other object's name. Contact with any object outside the five listed names takes
    /// one from the heart x scale, once per new collision.
    /// </summary>
    public void OnCollisionEnter(Collision col)
    {
        print(col.transform.name.ToString());
        if (!col.transform.name.Equals("oyunalani(Clone)") && !col.transform.name.Equals("parkalanibmw") && !col.transform.name.Equals("isaret") && !col.transform.name.Equals("tas") && !col.transform.name.Equals("parkalanix6"))
        {
            Vector3 _kalpScale = kalpObject.transform.localScale;
            _kalpScale.x = kalpObject.transform.localScale.x - 1;
            kalpObject.transform.localScale = _kalpScale;
        }
    }

    public void bitissayisifonk()
    {
        // Compares against the reward recomputed from the live scales and the captured seconds,
        // stepping by one per call: a 270 reward takes 270 calls, about 2.7 s at 0.01 s.
        if (bitissayisi != (altinObject.transform.localScale.x * 30) + (kalpObject.transform.localScale.x * 20) + (bitissure * 10))
        {
            bitissayisi++;
        }
        else
        {
            bitissayisitamam = true;
            coinsesiobject.GetComponent<AudioSource>().Stop();
        }
    }

    /// <summary>
    /// Shows the interstitial ad every other call, alternating on a stored "reklam" flag. The flag
    /// is flushed each time, so the alternation carries across scene loads.
    /// </summary>
    public void reklamgoster()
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
