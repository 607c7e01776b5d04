/*
 * Relays trigger entry and exit of hareketclio's second park bar to p2onay and p2iptal.
 */
using UnityEngine; 
using System; 
 
[Serializable] 
public class parkcubuklari16 : MonoBehaviour  
{ 
	private hareketclio script;
	public GameObject araba;
	void Start () { 
	script=(hareketclio)araba.GetComponent("hareketclio");
	}
	void OnTriggerEnter() { 
		script.p2onay();  
	} 
 
	void OnTriggerExit() { 
		script.p2iptal(); 
 	} 
} 
