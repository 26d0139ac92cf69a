/*
 * Moves down 0.2 local units per frame; entering a "donus" trigger turns it 90 degrees.
 */
using UnityEngine;
 
public class Tir : MonoBehaviour {
 
	void Start () {
 
	}
	 
	void Update () {
		transform.Translate (0, -0.2f, 0);
	}
 
	void OnTriggerEnter (Collider temasEdilen)  
	{
 
		if(temasEdilen.gameObject.name == "donus"){
 
			transform.Rotate(Vector3.forward*90);
 
			Debug.Log("Degdi");
		}
 
	}
}
