/*
 * Forwards trigger events to araba's harekettir3, cached in Start: any collider entering calls
 * p1onay, and leaving calls p1iptal.
 */
using UnityEngine; 
using System; 
 
[Serializable] 
public class parkcubuklari13 : MonoBehaviour  
{ 
	private harekettir3 script;
	public GameObject araba;
	void Start () { 
	script=(harekettir3)araba.GetComponent("harekettir3");
	}
	void OnTriggerEnter() { 
		script.p1onay();  
	} 
 
	void OnTriggerExit() { 
		script.p1iptal(); 
 	} 
} 
