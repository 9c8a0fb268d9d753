/*
 * Draws the door buttons and shows or hides this object's renderer: Close panel shows it and plays
 * its animation, and Open panel hides it.
 */
using UnityEngine;

public class HeadPanel_Script : MonoBehaviour {
    /// <summary>
    /// Starts at 0, so Update hides the door on the first frame. Writing 0 again hides it once
    /// more.
    /// </summary>
    public static int HeadPanel_Visible = 0;

    void OnGUI()
    {
        // The green tint covers the box and both buttons.
        GUI.color = Color.green;
        GUI.Box(new Rect(Screen.width - Parameters.X_ParametersButtons - Parameters.GUIBoxDifferenceX,
                (Parameters.Y_ParametersButtonsRD - Parameters.GUIBoxDifferenceY),
                Parameters.ButtonConfGUIBoxWidth,
                Parameters.ButtonConfGUIBoxHeight),
                "Replacement door");

        if (GUI.Button(new Rect(Screen.width-Parameters.X_ParametersButtons, 
                                Parameters.Y_ParametersButtonsRD, 
                                Parameters.ButtonConfWidth,
                                Parameters.ButtonConfHeight), "Close panel"))
        {
            // The buttons change the renderer directly, without going through HeadPanel_Visible.
            this.renderer.enabled = true;
            this.animation.Play();
        }

        if (GUI.Button(new Rect(Screen.width - Parameters.X_ParametersButtons +
                                Parameters.ButtonConfOffset,
                                Parameters.Y_ParametersButtonsRD,
                                Parameters.ButtonConfWidth,
                                Parameters.ButtonConfHeight), "Open panel"))
        {
            this.renderer.enabled = false;
        }        
    }
	void Start () {        
        this.renderer.enabled = false;
	}	

	void Update () {
        if (HeadPanel_Visible == 0)
        {
            this.renderer.enabled = false;
            HeadPanel_Visible++;
        }
	}
}
