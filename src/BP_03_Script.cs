/*
 * The third power-module model: Play == 1 shows and animates it once, and Visible == 0 hides it
 * once.
 */
using UnityEngine;

public class BP_03_Script : MonoBehaviour {
    public static int BP_03_Play = 0;
    public static int BP_03_Visible = 0;

    // Use this for initialization
    void Start () {
        this.renderer.enabled = false;
    }
	
	// Update is called once per frame
	void Update () {
        if (BP_03_Play == 1)
        {
            this.renderer.enabled = true;
            BP_03_Play = 2;
            this.animation.Play();
        }
        // Visible is 0 at start, so the first frame hides the model.
        if (BP_03_Visible == 0)
        {
            this.renderer.enabled = false;
            BP_03_Visible++;
        }
	}
}
