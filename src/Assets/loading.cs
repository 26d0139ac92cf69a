using UnityEngine;
using UnityEngine.UI;
public class loading : MonoBehaviour {
    public Image gosterge;

    // Use this for initialization
    void Start() {
    }

    // Update is called once per frame
    void Update() {
        // Adds 0.005 per frame; fillAmount clamps at 1, so exact equality is reached after about
        // 200 frames.
        gosterge.fillAmount = gosterge.fillAmount +0.005f;
        if (gosterge.fillAmount == 1)
        {
            Application.LoadLevel(1);
        }
    }
}
