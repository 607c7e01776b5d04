/*
 * Forwards trigger events to araba's hareketotobus1, cached in Start: any collider entering calls
 * p1onay, and leaving calls p1iptal.
 */
using UnityEngine; 
using System; 
 
[Serializable] 
public class parkcubuklari11 : MonoBehaviour  
{ 
	private hareketotobus1 script;
	public GameObject araba;
	void Start () { 
	script=(hareketotobus1)araba.GetComponent("hareketotobus1");
	}
	void OnTriggerEnter() { 
		script.p1onay();  
	} 
 
	void OnTriggerExit() { 
		script.p1iptal(); 
 	} 
} 
