/*
 * The second power-module model, driven by two static one-shot flags that AddPowerModule writes.
 */
using UnityEngine;

public class BP_02_Script : MonoBehaviour {

    public static int BP_02_Play = 0;
    public static int BP_02_Visible = 0;

    // Use this for initialization
    void Start () {
        this.renderer.enabled = false;
    }
	
	// Update is called once per frame
	void Update () {
        if (BP_02_Play == 1)
        {
            this.renderer.enabled = true;
            // Play becomes 2, so later frames skip the show step.
            BP_02_Play = 2;
            this.animation.Play();
        }
        if (BP_02_Visible == 0)
        {
            this.renderer.enabled = false;
            BP_02_Visible++;
        }
	}
}
