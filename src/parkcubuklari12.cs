/*
 * Forwards trigger events to araba's hareketotobus1, cached in Start: any collider entering calls
 * p2onay, and leaving calls p2iptal.
 */
using UnityEngine; 
using System; 
 
[Serializable] 
public class parkcubuklari12 : MonoBehaviour  
{ 
	private hareketotobus1 script;
	public GameObject araba;
	void Start () { 
	script=(hareketotobus1)araba.GetComponent("hareketotobus1");
	}
	void OnTriggerEnter() { 
		script.p2onay();  
	} 
 
	void OnTriggerExit() { 
		script.p2iptal(); 
 	} 
} 
