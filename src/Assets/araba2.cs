/*
 * An empty component; Start and Update contain no code.
 */
using UnityEngine;
 
public class araba2 : MonoBehaviour {
 
	void Start () {
 
	}
	 
	void Update () {
 
	}
}
