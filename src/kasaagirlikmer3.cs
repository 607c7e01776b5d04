/*
 * Lowers the rigidbody's centre of mass by 0.7 units at Start, and shrinks kalpObject's x scale on
 * collisions.
 */
using UnityEngine; 
using System; 
 
[Serializable] 
public class kasaagirlikmer3 : MonoBehaviour  
{ 
    public GameObject kalpObject;
    
    void  Start (){ 
    rigidbody.centerOfMass = rigidbody.centerOfMass + new Vector3(0,-0.7f,0); 
} 
void OnCollisionEnter (Collision col){

// Names must match exactly; every collision with any other object, repeat hits included, takes 1
// off x.
if ( !col.transform.name.Equals("oyunalani(Clone)") && (!col.transform.name.Equals("tirkafa2") && (!col.transform.name.Equals("isaret") && (!col.transform.name.Equals("tas") && !col.transform.name.Equals("parkalanix6"))))){

Vector3 olcek = kalpObject.transform.localScale;
olcek.x -=1;
kalpObject.transform.localScale = olcek;

}
} 
} 
