/*
 * The fourth battery model, the last one AddBattery can show; its static flags act as one-shot
 * commands read each frame.
 */
using UnityEngine;

public class AKB_04_Script : MonoBehaviour {

    public static int AKB_04_Play = 0;
    public static int AKB_04_Visible = 0;

    // Use this for initialization
    void Start () {
        this.renderer.enabled = false;
    }
	
	// Update is called once per frame
	void Update () {
        if (AKB_04_Play == 1)
        {
                this.renderer.enabled = true;
                this.animation.Play();
                AKB_04_Play = 2;            
        }
        // Remove sets this back to 0, and the increment makes the hide run only once.
        if (AKB_04_Visible == 0)
        {
            this.renderer.enabled = false;
            AKB_04_Visible++;
        }
	}
}
