/*
 * Turns four wheel transforms to follow the on-screen steering wheel. Each frame, Update reads the
 * static tilt that direksiyonx accumulates from a touch drag and picks a fixed local Z angle from
 * a ladder of 20-unit bands. Every wheel gets the same rotation, with X held at 25 and Y at 0, so
 * only the Z term varies. The bands do not overlap, so at most one branch writes per frame even
 * though they are plain ifs rather than else-ifs. Unity does not order Update calls across scripts
 * by default, so the tilt read may be the one direksiyonx wrote in the previous frame.
 */
using UnityEngine;

public class direksiyonlar : MonoBehaviour {
    /// <summary>
    /// The four wheels are always written together with identical angles. Any of them left
    /// unassigned in the Inspector makes Update throw on its first write.
    /// </summary>
    public Transform direksiyon1;
    public Transform direksiyon2;
    public Transform direksiyon3;
    public Transform direksiyon4;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	// Exact zero is the only band that also checks menubuton.durum, so the straight pose is
	// restored only when the steering mode is 0. In modes 1 and 2, a centered wheel leaves the
	// last angle in place. direksiyonx sets the tilt to exactly 0f once its return-to-center
	// finishes, so this exact comparison does match after release.
	if(direksiyonx.direksiyonEgim==0 && menubuton.durum ==0)
        {
            // Z is assigned as a signed angle; Unity normalizes localEulerAngles, so a later write
            // of -5 reads back as 355.
            direksiyon1.localEulerAngles = new Vector3(25, 0, 0);
            direksiyon2.localEulerAngles = new Vector3(25, 0, 0);
            direksiyon3.localEulerAngles = new Vector3(25, 0, 0);
            direksiyon4.localEulerAngles = new Vector3(25, 0, 0);
         }
        // Positive bands use an exclusive lower bound and an inclusive upper bound. A tilt above 0
        // and up to 1 matches no band, so the wheels keep whatever angle an earlier frame set.
        if (direksiyonx.direksiyonEgim > 1 && direksiyonx.direksiyonEgim <=20)
        {
            
           direksiyon1.localEulerAngles = new Vector3(25, 0, 5);
            direksiyon2.localEulerAngles = new Vector3(25, 0, 5);
            direksiyon3.localEulerAngles = new Vector3(25, 0, 5);
            direksiyon4.localEulerAngles = new Vector3(25, 0, 5);
        }
        if (direksiyonx.direksiyonEgim > 20 && direksiyonx.direksiyonEgim <= 40)
        {
            
            direksiyon1.localEulerAngles = new Vector3(25, 0, 10);
            direksiyon2.localEulerAngles = new Vector3(25, 0, 10);
            direksiyon3.localEulerAngles = new Vector3(25, 0, 10);
            direksiyon4.localEulerAngles = new Vector3(25, 0, 10);
        }
        // Example: a tilt of 45 is above 40 and at most 60, so all four wheels get (25, 0, 15).
        if (direksiyonx.direksiyonEgim > 40 && direksiyonx.direksiyonEgim <= 60)
        {
            direksiyon1.localEulerAngles = new Vector3(25, 0, 15);
            direksiyon2.localEulerAngles = new Vector3(25, 0, 15);
            direksiyon3.localEulerAngles = new Vector3(25, 0, 15);
            direksiyon4.localEulerAngles = new Vector3(25, 0, 15);
        }
        if (direksiyonx.direksiyonEgim > 60 && direksiyonx.direksiyonEgim <= 80)
        {
            direksiyon1.localEulerAngles = new Vector3(25, 0, 20);
            direksiyon2.localEulerAngles = new Vector3(25, 0, 20);
            direksiyon3.localEulerAngles = new Vector3(25, 0, 20);
            direksiyon4.localEulerAngles = new Vector3(25, 0, 20);
        }
        // The step widens here, from 20 to 30 instead of to 25. Every band after this one repeats
        // 30, so Z saturates at 30 for any tilt above 80.
        if (direksiyonx.direksiyonEgim > 80 && direksiyonx.direksiyonEgim <= 100)
        {
            direksiyon1.localEulerAngles = new Vector3(25, 0, 30);
            direksiyon2.localEulerAngles = new Vector3(25, 0, 30);
            direksiyon3.localEulerAngles = new Vector3(25, 0, 30);
            direksiyon4.localEulerAngles = new Vector3(25, 0, 30);
        }
        // Bands from here up to 200 are identical. While held, direksiyonx clamps its tilt to plus
        // or minus maksimumDonusAcisi, which its Start sets to 200, so the 180 to 200 band reaches
        // the clamp through its inclusive upper bound.
        if (direksiyonx.direksiyonEgim > 100 && direksiyonx.direksiyonEgim <= 120)
        {
            direksiyon1.localEulerAngles = new Vector3(25, 0, 30);
            direksiyon2.localEulerAngles = new Vector3(25, 0, 30);
            direksiyon3.localEulerAngles = new Vector3(25, 0, 30);
            direksiyon4.localEulerAngles = new Vector3(25, 0, 30);
        }
        if (direksiyonx.direksiyonEgim > 120 && direksiyonx.direksiyonEgim <= 140)
        {
            direksiyon1.localEulerAngles = new Vector3(25, 0, 30);
            direksiyon2.localEulerAngles = new Vector3(25, 0, 30);
            direksiyon3.localEulerAngles = new Vector3(25, 0, 30);
            direksiyon4.localEulerAngles = new Vector3(25, 0, 30);
        }
        if (direksiyonx.direksiyonEgim > 140 && direksiyonx.direksiyonEgim <= 160)
        {
            direksiyon1.localEulerAngles = new Vector3(25, 0, 30);
            direksiyon2.localEulerAngles = new Vector3(25, 0, 30);
            direksiyon3.localEulerAngles = new Vector3(25, 0, 30);
            direksiyon4.localEulerAngles = new Vector3(25, 0, 30);
        }
        if (direksiyonx.direksiyonEgim > 160 && direksiyonx.direksiyonEgim <= 180)
        {
            direksiyon1.localEulerAngles = new Vector3(25, 0, 30);
            direksiyon2.localEulerAngles = new Vector3(25, 0, 30);
            direksiyon3.localEulerAngles = new Vector3(25, 0, 30);
            direksiyon4.localEulerAngles = new Vector3(25, 0, 30);
        }
        if (direksiyonx.direksiyonEgim >180 && direksiyonx.direksiyonEgim <=200)
        {
            direksiyon1.localEulerAngles = new Vector3(25, 0, 30);
            direksiyon2.localEulerAngles = new Vector3(25, 0, 30);
            direksiyon3.localEulerAngles = new Vector3(25, 0, 30);
            direksiyon4.localEulerAngles = new Vector3(25, 0, 30);
        }
        // Negative tilt mirrors the positive ladder with negative Z, again exclusive below and
        // inclusive above. So a tilt of exactly -20 falls into the next band and gives -10, while
        // +20 gives 5. Values between -1 and 0 match no band.
        if (direksiyonx.direksiyonEgim > -20 && direksiyonx.direksiyonEgim <=-1)
        {
            direksiyon1.localEulerAngles = new Vector3(25, 0, -5);
            direksiyon2.localEulerAngles = new Vector3(25, 0, -5);
            direksiyon3.localEulerAngles = new Vector3(25, 0, -5);
            direksiyon4.localEulerAngles = new Vector3(25, 0, -5);
        }
        if (direksiyonx.direksiyonEgim > -40 && direksiyonx.direksiyonEgim <=-20)
        {
            direksiyon1.localEulerAngles = new Vector3(25, 0, -10);
            direksiyon2.localEulerAngles = new Vector3(25, 0, -10);
            direksiyon3.localEulerAngles = new Vector3(25, 0, -10);
            direksiyon4.localEulerAngles = new Vector3(25, 0, -10);
        }
        if (direksiyonx.direksiyonEgim > -60 && direksiyonx.direksiyonEgim <=-40)
        {
            direksiyon1.localEulerAngles = new Vector3(25, 0, -15);
            direksiyon2.localEulerAngles = new Vector3(25, 0, -15);
            direksiyon3.localEulerAngles = new Vector3(25, 0, -15);
            direksiyon4.localEulerAngles = new Vector3(25, 0, -15);
        }
        if (direksiyonx.direksiyonEgim > -80 && direksiyonx.direksiyonEgim <=-60)
        {
            direksiyon1.localEulerAngles = new Vector3(25, 0, -20);
            direksiyon2.localEulerAngles = new Vector3(25, 0, -20);
            direksiyon3.localEulerAngles = new Vector3(25, 0, -20);
            direksiyon4.localEulerAngles = new Vector3(25, 0, -20);
        }
        // From here down, every band yields -30, matching the positive saturation.
        if (direksiyonx.direksiyonEgim > -100 && direksiyonx.direksiyonEgim <=-80)
        {
            direksiyon1.localEulerAngles = new Vector3(25, 0, -30);
            direksiyon2.localEulerAngles = new Vector3(25, 0, -30);
            direksiyon3.localEulerAngles = new Vector3(25, 0, -30);
            direksiyon4.localEulerAngles = new Vector3(25, 0, -30);
        }
        if (direksiyonx.direksiyonEgim > -120 && direksiyonx.direksiyonEgim <=-100)
        {
            direksiyon1.localEulerAngles = new Vector3(25, 0, -30);
            direksiyon2.localEulerAngles = new Vector3(25, 0, -30);
            direksiyon3.localEulerAngles = new Vector3(25, 0, -30);
            direksiyon4.localEulerAngles = new Vector3(25, 0, -30);
        }
        if (direksiyonx.direksiyonEgim > -140 && direksiyonx.direksiyonEgim <=-120)
        {
            direksiyon1.localEulerAngles = new Vector3(25, 0, -30);
            direksiyon2.localEulerAngles = new Vector3(25, 0, -30);
            direksiyon3.localEulerAngles = new Vector3(25, 0, -30);
            direksiyon4.localEulerAngles = new Vector3(25, 0, -30);
        }
        if (direksiyonx.direksiyonEgim > -160 && direksiyonx.direksiyonEgim <=-140)
        {
            direksiyon1.localEulerAngles = new Vector3(25, 0, -30);
            direksiyon2.localEulerAngles = new Vector3(25, 0, -30);
            direksiyon3.localEulerAngles = new Vector3(25, 0, -30);
            direksiyon4.localEulerAngles = new Vector3(25, 0, -30);
        }
        if (direksiyonx.direksiyonEgim > -180 && direksiyonx.direksiyonEgim <=-160)
        {
            direksiyon1.localEulerAngles = new Vector3(25, 0, -30);
            direksiyon2.localEulerAngles = new Vector3(25, 0, -30);
            direksiyon3.localEulerAngles = new Vector3(25, 0, -30);
            direksiyon4.localEulerAngles = new Vector3(25, 0, -30);
        }
        // This is the only band closed at both ends, so -200, the negative clamp limit, still maps
        // to -30.
        if (direksiyonx.direksiyonEgim >= -200 && direksiyonx.direksiyonEgim <= -180)
        {
            direksiyon1.localEulerAngles = new Vector3(25, 0, -30);
            direksiyon2.localEulerAngles = new Vector3(25, 0, -30);
            direksiyon3.localEulerAngles = new Vector3(25, 0, -30);
            direksiyon4.localEulerAngles = new Vector3(25, 0, -30);
        }



    }
}
