/*
 * Swings this object back and forth around cisim's position at 30 degrees a second, about a level
 * axis taken from anacisim's starting y rotation, once saniye seconds have counted down.
 */
using UnityEngine; 
using System; 
 
[Serializable] 
public class sarisiyahhareket : MonoBehaviour  
{ 
public GameObject cisim;  
private bool yon=true; 
public GameObject anacisim;  
private int rotationy;  
public int saniye;
private bool baslat=false;
	void Start () {  
   rotationy=(int)anacisim.transform.eulerAngles.y; 
   if(saniye==0)
   baslat=true;
   else
   InvokeRepeating ( "say", 1, 1 ); 
   
   }  
	 
	void Update () {
	if(baslat)
	{
	// Local z above 320 sets the forward direction, z from 90 to 320 sets the reverse, and z of 90
	// or below keeps the current direction.
	if(transform.localEulerAngles.z<360 && transform.localEulerAngles.z>320)
	{
	yon=true;
	}
	else if(transform.localEulerAngles.z>90)
	{
	yon=false;
	} 
	// The axis is (sin y, 0, cos y); for example, y = 90 gives (1, 0, 0).
	if(yon)
	transform.RotateAround(cisim.transform.position,new Vector3((Mathf.Sin(rotationy * Mathf.PI / 180)),0,(Mathf.Cos (rotationy *Mathf.PI / 180))),30*Time.deltaTime);
 else
    transform.RotateAround(cisim.transform.position,new Vector3((Mathf.Sin(rotationy * Mathf.PI / 180)),0,(Mathf.Cos (rotationy *Mathf.PI / 180))),-30*Time.deltaTime);     
   
   }//baslat kapanış
   
   } //update kapanış
   
   
   /// <summary>
   /// Runs each second from Start; a negative saniye never reaches zero, so the swing never starts.
   /// </summary>
   public void say()
   { 
        saniye -= 1; 
        if (saniye == 0)
        {
        
        baslat = true;
        
        CancelInvoke("say");
        }
       
    }
}
