/*
 * Forwards trigger events to araba's hareketotobus, cached in Start: any collider entering calls
 * p1onay, and leaving calls p1iptal.
 */
using UnityEngine; 
using System; 
 
[Serializable] 
public class parkcubuklari6 : MonoBehaviour  
{ 
	private hareketotobus script;
	public GameObject araba;
	void Start () { 
	script=(hareketotobus)araba.GetComponent("hareketotobus");
	}
	void OnTriggerEnter() { 
		script.p1onay();  
	} 
 
	void OnTriggerExit() { 
		script.p1iptal(); 
 	} 
} 
