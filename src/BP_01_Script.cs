/*
 * Shows and animates one power-module model when AddPowerModule sets BP_01_Play to 1, and hides it
 * when BP_01_Visible is 0; each flag is advanced first, so each action runs once.
 */
using UnityEngine;

public class BP_01_Script : MonoBehaviour {
    public static int BP_01_Play = 0;
    public static int BP_01_Visible = 0;

    // Use this for initialization
    void Start () {
	    this.renderer.enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	    if (BP_01_Play == 1)
	    {   
            BP_01_Play++;        
            this.renderer.enabled = true;
            this.animation.Play();
	    }
        if (BP_01_Visible == 0)
        {            
            BP_01_Visible++;
            this.renderer.enabled = false;
        }
	}
}
