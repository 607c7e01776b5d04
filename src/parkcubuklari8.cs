/*
 * Forwards trigger events to araba's harekettir, cached in Start: any collider entering calls
 * p1onay, and leaving calls p1iptal.
 */
using UnityEngine; 
using System; 
 
[Serializable] 
public class parkcubuklari8 : MonoBehaviour  
{ 
	private harekettir script;
	public GameObject araba;
	void Start () { 
	script=(harekettir)araba.GetComponent("harekettir");
	}
	void OnTriggerEnter() { 
		script.p1onay();  
	} 
 
	void OnTriggerExit() { 
		script.p1iptal(); 
 	} 
} 
