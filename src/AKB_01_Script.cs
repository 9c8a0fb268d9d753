/*
 * Shows and animates one battery model when AddBattery sets AKB_01_Play to 1, and hides it when
 * AKB_01_Visible is 0; each flag is then bumped so it acts only once.
 */
using UnityEngine;

public class AKB_01_Script : MonoBehaviour {
    public static int AKB_01_Play = 0;
    public static int AKB_01_Visible = 0;

    // Use this for initialization
    void Start () {
        this.renderer.enabled = false;
    }
	
	// Update is called once per frame
	void Update () {
        if (AKB_01_Play == 1)
        {
            this.renderer.enabled = true;
            AKB_01_Play++;
            this.animation.Play();
        }
        if (AKB_01_Visible == 0)
        {
            this.renderer.enabled = false;
            AKB_01_Visible++;
        }
	}
}
