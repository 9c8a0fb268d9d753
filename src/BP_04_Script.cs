/*
 * The fourth power-module model, the last one Add reaches before FlagCaseBP passes 4.
 */
using UnityEngine;

public class BP_04_Script : MonoBehaviour {

    public static int BP_04_Play = 0;
    public static int BP_04_Visible = 0;
    // Use this for initialization
    void Start () {
        this.renderer.enabled = false;
    }
	
	// Update is called once per frame
	void Update () {
        if (BP_04_Play == 1)
        {
            this.renderer.enabled = true;
            BP_04_Play = 2;
            this.animation.Play();
        }
        // Remove resets this to 0, and the increment keeps the hide to one frame.
        if (BP_04_Visible == 0)
        {
            this.renderer.enabled = false;
            BP_04_Visible++;
        }
	}
}
