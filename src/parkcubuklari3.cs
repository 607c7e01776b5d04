/*
 * Forwards trigger events to araba's hareket, cached in Start: any collider entering calls p2onay,
 * and leaving calls p2iptal.
 */
using UnityEngine; 
using System; 
 
[Serializable] 
public class parkcubuklari3 : MonoBehaviour  
{ 
	private hareket script;
	public GameObject araba;
	void Start () { 
	script=(hareket)araba.GetComponent("hareket");
	}
	void OnTriggerEnter() { 
		script.p2onay();  
	} 
 
	void OnTriggerExit() { 
		script.p2iptal(); 
 	} 
} 
