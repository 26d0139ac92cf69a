/*
 * Only reacts to triggers: it logs a message when touching an object named donus.
 */
using UnityEngine;
 
public class araba1 : MonoBehaviour {
 
	void Start () {
 		 
	}
	 
	void Update () {
 
		 
	}
 
	void OnTriggerEnter (Collider temasEdilen)
	{
 
		if(temasEdilen.gameObject.name == "donus"){
 
			Debug.Log("Degdi");
		 
		}
 
 
	}
}
