/*
 * An empty component; both Start and Update are blank.
 */
using UnityEngine;
 
public class araba6 : MonoBehaviour {
 
	void Start () {
 
	}
	 
	void Update () {
 
	}
}
