/*
 * An empty component; Start and Update do nothing.
 */
using UnityEngine;
 
public class araba4 : MonoBehaviour {
 
	void Start () {
 
	}
	 
	void Update () {
 
	}
}
