/*
 * Forwards trigger events to araba's hareket, cached in Start: any collider entering calls p1onay,
 * and leaving calls p1iptal.
 */
using UnityEngine; 
using System; 
 
[Serializable] 
public class parkcubuklari4 : MonoBehaviour  
{ 
	private hareket script;
	public GameObject araba;
	void Start () { 
	script=(hareket)araba.GetComponent("hareket");
	}
	
	void OnTriggerEnter() { 
		script.p1onay();  
	} 
 
	void OnTriggerExit() { 
		script.p1iptal(); 
 	} 
} 
