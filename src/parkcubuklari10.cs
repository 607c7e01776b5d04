/*
 * Forwards trigger events to araba's harekettir2, cached in Start: any collider entering calls
 * p2onay, and leaving calls p2iptal.
 */
using UnityEngine; 
using System; 
 
[Serializable] 
public class parkcubuklari10 : MonoBehaviour  
{ 
	private harekettir2 script;
	public GameObject araba;
	void Start () { 
	script=(harekettir2)araba.GetComponent("harekettir2");
	}
	void OnTriggerEnter() { 
		script.p2onay();  
	} 
 
	void OnTriggerExit() { 
		script.p2iptal(); 
 	} 
} 
