/*
 * An empty component; both lifecycle methods are left blank.
 */
using UnityEngine;
 
public class araba3 : MonoBehaviour {
 
	void Start () {
 
	}
	 
	void Update () {
 
	}
}
