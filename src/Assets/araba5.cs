/*
 * An empty component; neither Start nor Update has code.
 */
using UnityEngine;
 
public class araba5 : MonoBehaviour {
 
	void Start () {
 
	}
	 
	void Update () {
 
	}
}
