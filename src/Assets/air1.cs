/*
 * Moves a1 down and back up in turns: each airaraba1 call, while menubuton.sayac is 0 and no move
 * is running, starts a 20-frame move in Update of 0.06 units per frame, 1.2 units in all.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class air1 : MonoBehaviour {
	public Transform a1; 
  
	private int durum=0;
	/// <summary>
	/// Stays at 20 after the downward move ends, which is how the next airaraba1 call picks the
	/// upward move.
	/// </summary>
	private int sayac=0; 

    public void airaraba1() {
        if (menubuton.sayac == 0) { 
            if (durum == 0) durum = 1;

            if( sayac == 20)
            {
                durum = 2;
                sayac = 0;
            }
        }
    }
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (durum == 1) {

            sayac += 1;
            if (menubuton.sayac == 0) a1.Translate (0f, -0.06f, 0f);
			Debug.Log (sayac);
			if (sayac == 20) {
				durum = 0;
			}
		}
        if (durum == 2)
        {

            sayac += 1;
            if (menubuton.sayac == 0) a1.Translate(0f, 0.06f, 0f);
            Debug.Log(sayac);
            if (sayac == 20)
            {
                durum = 0;
                // Resetting here lets the next call start downward again.
                sayac = 0; 
            }
        }
        
    }
}
