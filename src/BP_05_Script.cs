/*
 * The fifth power-module model, toggled by the N+1 button rather than by Add and Remove.
 */
using UnityEngine;

public class BP_05_Script : MonoBehaviour {
    public static int BP_05_Play = 0;
    public static int BP_05_Visible = 0;

    // Use this for initialization
    void Start () {
	    this.renderer.enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
        if (BP_05_Play == 1)
        {
            this.renderer.enabled = true;
            BP_05_Play = 2;
            this.animation.Play();
        }
        // The second N+1 press sets this to 0; the model is hidden once and the flag returns to 1.
        if (BP_05_Visible == 0)
        {
            this.renderer.enabled = false;
            BP_05_Visible++;
        }
	}
}
