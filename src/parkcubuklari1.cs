/*
 * Forwards trigger events to araba's hareketx6, cached in Start: any collider entering calls
 * p1onay, and leaving calls p1iptal.
 */
using UnityEngine; 
using System; 
 
[Serializable] 
public class parkcubuklari1 : MonoBehaviour  
{ 
	private hareketx6 script;
	public GameObject araba;
	void Start () { 
	script=(hareketx6)araba.GetComponent("hareketx6");
	}
	void OnTriggerEnter() { 
		script.p1onay();  
	} 
 
	void OnTriggerExit() { 
		script.p1iptal(); 
 	} 
} 
