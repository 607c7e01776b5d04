/*
 * Relays trigger entry and exit of hareketclio's first park bar to p1onay and p1iptal.
 */
using UnityEngine; 
using System; 
 
[Serializable] 
public class parkcubuklari15 : MonoBehaviour  
{ 
	private hareketclio script;
	public GameObject araba;
	void Start () { 
	script=(hareketclio)araba.GetComponent("hareketclio");
	}
	void OnTriggerEnter() { 
		script.p1onay();  
	} 
 
	void OnTriggerExit() { 
		script.p1iptal(); 
 	} 
} 
