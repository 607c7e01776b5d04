/*
 * Shows the coin total saved under "altin" at the top left. At start it also hides the GameObjects
 * named k2 up to kN, where N is the saved kacacik value capped at 10.
 */
using UnityEngine; 
using System; 
using PlayerPrefs = PreviewLabs.PlayerPrefs;
 
[Serializable] 
public class kilitayari : MonoBehaviour  
{ 
	public Texture altinTexture;
	
	public GUISkin MenuSkin;
    private int kacaltin=0;
    
    private int kacacik=1;
    private int kacacik2=1;
    private int kacacik3=1;
    private int kacacik4=1;
    
    void  Start (){ 
    if(PlayerPrefs.HasKey("altin")==true)
kacaltin=kacacik=PlayerPrefs.GetInt("altin");

if(PlayerPrefs.HasKey("kacacik")==true)
{
kacacik=PlayerPrefs.GetInt("kacacik");
PlayerPrefs.Flush();
// For example, kacacik 4 hides k2, k3 and k4, while 1 or less hides none.
for(var i=2; i<=Math.Min(kacacik,10); i++)
{
GameObject.Find(("k")+i).active=false;
}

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

} 
void OnGUI () {
  int w = Screen.width;
  int h = Screen.height;

    GUI.skin = MenuSkin;
	// The icon and number are sized from screen height only, so width changes do not move them.
	GUI.Label(new Rect(0, 0, h/12, h/12), altinTexture);
	GUI.Label(new Rect(h/12+10, 0, h/8, h/12), ""+kacaltin);
}
} 
