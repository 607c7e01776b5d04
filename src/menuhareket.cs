/*
 * Drives the main menu. Each new touch is raycast from kamera, and the name of the object it hits
 * picks the action: moving the menu rig between five anchors, spending coins, starting purchases
 * or loading a level scene. While the menu runs, the coin count lives in guialtin's z scale, which
 * Start seeds from the saved "altin" value and Update reads back every frame. kacaltin mirrors
 * that count for saving. Unlock flags and per-game progress counts are read once in Start, and
 * they decide which locks and level markers show.
 */
using UnityEngine; 
using System; 
using PlayerPrefs = PreviewLabs.PlayerPrefs;
 
[Serializable] 
public class menuhareket : MonoBehaviour  
{ 
	/// <summary>
	/// Only indices 1 to 9 are touched, standing for levels 2 to 10; element 0 is never changed
	/// here.
	/// </summary>
	public GameObject[] kilitler = new GameObject[10]; 
	/// <summary>
	/// Touch latch: 0 until a touch is seen, then 1 while any finger stays down, so one press acts
	/// once and not every frame.
	/// </summary>
	private int deger=0;
	
	/// <summary>
	/// Holds the last game entry picked, from 1 to 6. It stays 0 until one is picked, so unlock1
	/// does nothing before then.
	/// </summary>
	private int oyunkacta; 
	
	public GameObject hepsi;
	public GameObject guialtin;
	/// <summary>
	/// Holds the coin count read from the z scale; price checks use this value, while kacaltin is
	/// what gets saved.
	/// </summary>
	private int guialtinsayi;
	public Camera kamera;
	public Material materialtamam;		
	public GameObject rateObj;
	/// <summary>
	/// Holds the anchor the rig eases toward; menu actions swap it among ilkyer to besinciyer.
	/// </summary>
	private GameObject hangisi; 
	private bool reklamacilsin=false;
	public Texture carpi;  
	public Texture altinTexture;
	
	public GUISkin MenuSkin;
	
    public GameObject clickonobject;
    public GameObject clickoffobject;
    private int kacaltin=0;
    
    private int kacacik=1;
    private int kacacik2=1;
    private int kacacik3=1;
    private int kacacik4=1;
    private int kacacik5=1;
    private int kacacik6=1;
    
    public GameObject oyunkilit2obj;
    public GameObject oyunkilit3obj;
    public GameObject oyunkilit4obj;
    
    
    public GameObject oyun2obj;
    public GameObject oyun3obj;
    public GameObject oyun4obj;
    
    public Material material2;
    public Material material3;
    public Material material4;
    
    public GameObject ilkyer;
    public GameObject ikinciyer;
    public GameObject ucuncuyer;
    public GameObject dorduncuyer;
    public GameObject besinciyer;
    
    public TextMesh text1;
    public TextMesh text2;
    public TextMesh text3;
    
    public Texture reklamtexture;
    
    /// <summary>
    /// Loads saved state once. Bought games get their unlocked material, with their lock objects
    /// and captions hidden. Each kacacik count is read too, keeping 1 when its key is missing.
    /// </summary>
    void  Start (){ 
    
PlayerPrefs.SetInt("reklam",0); 
PlayerPrefs.Flush();
    
if(PlayerPrefs.HasKey("altin")==true)
kacaltin=PlayerPrefs.GetInt("altin");

Vector3 altinOlcek=guialtin.transform.localScale;
// The z scale is the live coin counter; for example, 7500 saved coins give z = 7500.
altinOlcek.z=kacaltin;
guialtin.transform.localScale=altinOlcek;

guialtinsayi=kacaltin;

// Keeps the rate button in its finished look once the one-time reward has been taken.
if(PlayerPrefs.HasKey("ratekazanc")==true)
rateObj.renderer.material=materialtamam;

if(PlayerPrefs.HasKey("oyunkilit2"))
{
oyunkilit2obj.active=false;
oyun2obj.renderer.material=material2;
text1.active=false;

}
if(PlayerPrefs.HasKey("oyunkilit3"))
{
oyunkilit3obj.active=false;
oyun3obj.renderer.material=material3;
text2.active=false;
}
if(PlayerPrefs.HasKey("oyunkilit4"))
{
oyunkilit4obj.active=false;
oyun4obj.renderer.material=material4;
text3.active=false;
}
if(PlayerPrefs.HasKey("kacacik")==true)
{
kacacik=PlayerPrefs.GetInt("kacacik");
PlayerPrefs.Flush();
}
if(PlayerPrefs.HasKey("kacacik2")==true)
{
kacacik2=PlayerPrefs.GetInt("kacacik2");
PlayerPrefs.Flush();
}
if(PlayerPrefs.HasKey("kacacik3")==true)
{
kacacik3=PlayerPrefs.GetInt("kacacik3");
PlayerPrefs.Flush();
}
if(PlayerPrefs.HasKey("kacacik4")==true)
{
kacacik4=PlayerPrefs.GetInt("kacacik4");
PlayerPrefs.Flush();
}
if(PlayerPrefs.HasKey("kacacik5")==true)
{
kacacik5=PlayerPrefs.GetInt("kacacik5");
PlayerPrefs.Flush();
}
if(PlayerPrefs.HasKey("kacacik6")==true)
{
kacacik6=PlayerPrefs.GetInt("kacacik6");
PlayerPrefs.Flush();
}

// Normal time scale is restored because the easing in Update uses deltaTime, which a zero time
// scale would stop.
hangisi=ilkyer;
Time.timeScale=1;



} 
void Update () {

if (Input.GetKey(KeyCode.Escape)) {
	Application.Quit();
}

// The float is truncated to int.
guialtinsayi=(int)guialtin.transform.localScale.z;

// Each frame covers deltaTime of the remaining gap, so the rig slows as it nears the anchor; at 60
// fps that is about 1/60 of the gap per frame.
hepsi.transform.position=Vector3.Lerp(hepsi.transform.position, hangisi.transform.position, Time.deltaTime*1);
 if(Input.touchCount > 0) { 
         
    // A touch that starts on guialtin's guiText is ignored until every finger lifts, because deger
    // is set to 1 below either way.
    if(deger==0 && (!guialtin.guiText.HitTest(Input.GetTouch(0).position))) 
    { 
    

RaycastHit hit;
Ray ray3 = kamera.ScreenPointToRay(new Vector3(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y, 0));    
    
if (Physics.Raycast(ray3, out hit, 3000) ){     

if(hit.collider.gameObject.name=="start")
{
hangisi=ikinciyer;
clickOn();
}
else if(hit.collider.gameObject.name=="oyun2kilit" || hit.collider.gameObject.name=="oyun3kilit" || hit.collider.gameObject.name=="oyun4kilit")
{
if(hit.collider.gameObject.name=="oyun2kilit")
{
// This price check uses the displayed count. The saved total, the z scale and kacaltin all drop by
// the same amount; for example, 6200 coins leave 1200. The oyunkilit2 flag keeps the game unlocked
// on later starts.
if(guialtinsayi>=5000)
{
PlayerPrefs.SetInt("altin",(kacaltin-5000));
PlayerPrefs.SetInt("oyunkilit2",1);

PlayerPrefs.Flush();

oyunkilit2obj.active=false;
Vector3 olcek=guialtin.transform.localScale;
olcek.z-=5000;
guialtin.transform.localScale=olcek;
kacaltin-=5000;
oyun2obj.renderer.material=material2;
text1.active=false;
}
}
else if(hit.collider.gameObject.name=="oyun3kilit")
{
// Same flow as above, at 10000 coins, for the third game.
if(guialtinsayi>=10000)
{
PlayerPrefs.SetInt("altin",(kacaltin-10000));
PlayerPrefs.SetInt("oyunkilit3",1);

PlayerPrefs.Flush();

oyunkilit3obj.active=false;
Vector3 olcek=guialtin.transform.localScale;
olcek.z-=10000;
guialtin.transform.localScale=olcek;
kacaltin-=10000;

oyun3obj.renderer.material=material3;
text2.active=false;
}
}
else if(hit.collider.gameObject.name=="oyun4kilit")
{
// Same flow as above, at 20000 coins, for the fourth game.
if(guialtinsayi>=20000)
{
PlayerPrefs.SetInt("altin",(kacaltin-20000));
PlayerPrefs.SetInt("oyunkilit4",1);

PlayerPrefs.Flush();

oyunkilit4obj.active=false;
Vector3 olcek=guialtin.transform.localScale;
olcek.z-=20000;
guialtin.transform.localScale=olcek;
kacaltin-=20000;
oyun4obj.renderer.material=material4;
text3.active=false;
}
}


}
else if(hit.collider.gameObject.name=="oyun1" || 
hit.collider.gameObject.name=="oyun2" ||
hit.collider.gameObject.name=="oyun3" ||
hit.collider.gameObject.name=="oyun4" ||
hit.collider.gameObject.name=="oyun5" ||
hit.collider.gameObject.name=="oyun6"
)
{
hangisi=ucuncuyer;
clickOn();
// Every marker is relocked first, so only the newly picked game's progress shows.
for (var i=2; i<=10; i++) 
{ 
kilitler[i-1].active=true; 
} 

if(hit.collider.gameObject.name=="oyun1")
{ 
	
oyunkacta=1;
// Unlocks levels 2 to kacacik, capped at 10; for example, kacacik 4 clears kilitler[1] to
// kilitler[3]. The other games below follow the same rule.
for (var l=2; l<=Math.Min(kacacik,10); l++) 
{ 
kilitler[l-1].active=false; 
} 

} 
if(hit.collider.gameObject.name=="oyun2")
{
oyunkacta=2;
for (var l2=2; l2<=Math.Min(kacacik2,10); l2++) 
{ 
kilitler[l2-1].active=false; 
} 
}
if(hit.collider.gameObject.name=="oyun3")
{
oyunkacta=3;
for (var l3=2; l3<=Math.Min(kacacik3,10); l3++) 
{ 
kilitler[l3-1].active=false; 
} 
}
if(hit.collider.gameObject.name=="oyun4")
{
oyunkacta=4;
for (var l4=2; l4<=Math.Min(kacacik4,10); l4++) 
{ 
kilitler[l4-1].active=false; 
} 
}
if(hit.collider.gameObject.name=="oyun5")
{
oyunkacta=5;
for (var l5=2; l5<=Math.Min(kacacik5,10); l5++) 
{ 
kilitler[l5-1].active=false; 
} 
}
if(hit.collider.gameObject.name=="oyun6")
{
oyunkacta=6;
for (var l6=2; l6<=Math.Min(kacacik6,10); l6++) 
{ 
kilitler[l6-1].active=false; 
} 
} 

}
else if(hit.collider.gameObject.name=="howtoplay")
{
hangisi=dorduncuyer;
clickOn();
}
else if(hit.collider.gameObject.name=="45")
{
PlayerPrefs.SetInt("neyetik",1);
PlayerPrefs.Flush();
}
else if(hit.collider.gameObject.name=="back")
{
hangisi=ilkyer;
clickOff();
}
else if(hit.collider.gameObject.name=="rate")
{
Application.OpenURL("market://details?id=com.example.asphaltparking");
}
else if(hit.collider.gameObject.name=="freecash")
{
hangisi=besinciyer;
clickOn();
}
else if(hit.collider.gameObject.name=="pushkazanc")
{

}
else if(hit.collider.gameObject.name=="buycoins")
{
// The requested purchase is recorded under "neyetik" and flushed before the product id is handed
// to GoogleIAB.
PlayerPrefs.SetInt("neyetik",1);
PlayerPrefs.Flush();
GoogleIAB.Instance().Purchase("coins");
}
else if(hit.collider.gameObject.name=="unlock")
{
PlayerPrefs.SetInt("neyetik",2);
PlayerPrefs.Flush();
GoogleIAB.Instance().Purchase("unlockall");
}
else if(hit.collider.gameObject.name=="unlock1")
{
// Codes 3 to 6 match games 1 to 4; games 5 and 6 do nothing here.
if(oyunkacta==1)
{
PlayerPrefs.SetInt("neyetik",3);
PlayerPrefs.Flush();
GoogleIAB.Instance().Purchase("unlocklevel1");
}
else if(oyunkacta==2)
{
PlayerPrefs.SetInt("neyetik",4);
PlayerPrefs.Flush();
GoogleIAB.Instance().Purchase("unlocklevel2");
}
else if(oyunkacta==3)
{
PlayerPrefs.SetInt("neyetik",5);
PlayerPrefs.Flush();
GoogleIAB.Instance().Purchase("unlocklevel3");
}
else if(oyunkacta==4)
{
PlayerPrefs.SetInt("neyetik",6);
PlayerPrefs.Flush();
GoogleIAB.Instance().Purchase("unlocklevel4");
}
}
else if(hit.collider.gameObject.name=="ratekazanc")
{
    // One-time reward: adds 1000 to the z scale, to kacaltin and to the saved total, which is set
    // to 1000 if none was saved. The ratekazanc key then makes later taps and later starts skip
    // this branch.
    if(PlayerPrefs.HasKey("ratekazanc")==false)
    {
     Vector3 olcek=guialtin.transform.localScale;
     olcek.z=olcek.z+1000;
     guialtin.transform.localScale=olcek;   
     kacaltin+=1000;
      Application.OpenURL("market://details?id=com.example.asphaltparking");
      
   rateObj.renderer.material=materialtamam;
   PlayerPrefs.SetInt("ratekazanc",1);
   PlayerPrefs.Flush();
      if(PlayerPrefs.HasKey("altin")==true)
      {
    PlayerPrefs.SetInt("altin",PlayerPrefs.GetInt("altin")+1000);
    PlayerPrefs.Flush();
      }else{
         PlayerPrefs.SetInt("altin",1000);
    PlayerPrefs.Flush();
      }  
    }
  
}
else 
{
// Any other hit is read as a level number inside the picked game; for example, object "3" with
// oyunkacta 2 loads scene "13". A name that is not an integer makes int.Parse throw.
Application.LoadLevel((int.Parse(hit.collider.gameObject.name)+10*(oyunkacta-1)).ToString()); 
}

    }   
    }
        deger=1; 
    } 
    else 
    { 
        deger=0; 
    } 

} 
/// <summary>
/// Draws the coin icon and count sized from screen height; for example, h = 720 gives a 60-pixel
/// icon and the count starting at x = 70.
/// </summary>
void OnGUI () {
  int w = Screen.width;
  int h = Screen.height;

    GUI.skin = MenuSkin;
	GUI.Label(new Rect(0, 0, h/12, h/12), altinTexture);
	GUI.Label(new Rect(h/12+10, 0, h/2, h/3), ""+guialtinsayi);
	if(reklamacilsin)
	{
		if(GUI.Button(new Rect(0,0, (w/8)*7, h),""))
		reklamacilsin=false;
		else if(GUI.Button(new Rect((w/8)*7, h-(w/4), w/8, w/8),carpi))
		reklamacilsin=false;
	}
	
}
/// <summary>
/// clickOn plays when moving forward to an anchor, and clickOff plays only for back.
/// </summary>
public void clickOn(){
      clickonobject.audio.Play();
    }
    public void clickOff(){
     clickoffobject.audio.Play();
    }
} 
