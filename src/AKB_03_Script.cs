/*
 * The third battery model driven by AddBattery: Play == 1 shows it and plays its animation, and
 * Visible == 0 hides it.
 */
using UnityEngine;

public class AKB_03_Script : MonoBehaviour {

    public static int AKB_03_Play = 0;
    public static int AKB_03_Visible = 0;

    // Use this for initialization
    void Start () {
        this.renderer.enabled = false;
    }
	
	// Update is called once per frame
	void Update () {
        if (AKB_03_Play == 1)
        {
                this.renderer.enabled = true;
                this.animation.Play();
                // Setting 2 stops the animation from restarting every frame.
                AKB_03_Play = 2;
        }
        if (AKB_03_Visible == 0)
        {
            this.renderer.enabled = false;
            AKB_03_Visible++;
        }
	}
}
