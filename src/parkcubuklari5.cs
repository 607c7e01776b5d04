/*
 * Forwards trigger events to araba's hareketotobus, cached in Start: any collider entering calls
 * p2onay, and leaving calls p2iptal.
 */
using UnityEngine; 
using System; 
 
[Serializable] 
public class parkcubuklari5 : MonoBehaviour  
{ 
	private hareketotobus script;
	public GameObject araba;
	void Start () { 
	script=(hareketotobus)araba.GetComponent("hareketotobus");
	}
	void OnTriggerEnter() { 
		script.p2onay();  
	} 
 
	void OnTriggerExit() { 
		script.p2iptal(); 
 	} 
} 
