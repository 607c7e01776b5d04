/*
 * Forwards trigger events to araba's harekettir, cached in Start: any collider entering calls
 * p2onay, and leaving calls p2iptal.
 */
using UnityEngine; 
using System; 
 
[Serializable] 
public class parkcubuklari7 : MonoBehaviour  
{ 
	private harekettir script;
	public GameObject araba;
	void Start () { 
	script=(harekettir)araba.GetComponent("harekettir");
	}
	void OnTriggerEnter() { 
		script.p2onay();  
	} 
 
	void OnTriggerExit() { 
		script.p2iptal(); 
 	} 
} 
