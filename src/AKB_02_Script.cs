/*
 * The second battery model that AddBattery switches through two static flags. Each flag is read,
 * then moved on, so it acts once.
 */
using UnityEngine;

public class AKB_02_Script : MonoBehaviour {
    public static int AKB_02_Play = 0;
    public static int AKB_02_Visible = 0;

    // Use this for initialization
    void Start () {
        this.renderer.enabled = false;
    }
	
	// Update is called once per frame
	void Update () {
	    if (AKB_02_Play == 1)
	    {
	            this.renderer.enabled = true;
                this.animation.Play();
                AKB_02_Play = 2;
	    }
        // Visible starts at 0, so the model is also hidden on the first frame.
        if (AKB_02_Visible == 0)
        {
            this.renderer.enabled = false;
            AKB_02_Visible++;
        }
	}
}
