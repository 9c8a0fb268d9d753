/*
 * Draws the battery panel, whose Add and Remove buttons show or hide up to four battery models,
 * one per AKB script, by writing those scripts' static flags. FlagCase holds the number of the
 * next model to show, and Parameters.BatteryCount holds how many are shown. Add raises both and
 * Remove lowers both, so the two stay one apart.
 */
using UnityEngine;

public class AddBattery : MonoBehaviour {
    public static GUISkin skin;
    /// <summary>
    /// Starts at 1, so the first Add shows the first model. It reaches 5 after four adds, where no
    /// case matches and Add does nothing.
    /// </summary>
    public static int FlagCase = 1;
    public GUIStyle BatteryButton;

    void OnGUI()
    {
        // The green tint applies to the box and buttons drawn after it in this pass.
        GUI.color = Color.green;
        GUI.Box(new Rect(Screen.width - Parameters.X_ParametersButtons - Parameters.GUIBoxDifferenceX,
                        (Parameters.Y_ParametersButtons - Parameters.GUIBoxDifferenceY),
                        Parameters.ButtonConfGUIBoxWidth,
                        Parameters.ButtonConfGUIBoxHeight),
                        " Battery Module");

        if (GUI.Button(new Rect(Screen.width - Parameters.X_ParametersButtons,
                                Parameters.Y_ParametersButtons,
                                Parameters.ButtonConfWidth,
                                Parameters.ButtonConfHeight), "Add"))
        {
            switch (FlagCase )
            {
                case 1:            
                    AKB_01_Script.AKB_01_Play = 1;
                    Parameters.BatteryCount++;
                    FlagCase++;
                    break;
                case 2:
                    AKB_02_Script.AKB_02_Play = 1;                    
                    Parameters.BatteryCount++;
                    FlagCase++;
                    break;
                case 3:
                    AKB_03_Script.AKB_03_Play = 1;                    
                    Parameters.BatteryCount++;
                    FlagCase++;
                    break;
                case 4:
                    AKB_04_Script.AKB_04_Play = 1;                    
                    Parameters.BatteryCount++;
                    FlagCase++;
                    break;
            }
            
        }
        if (GUI.Button(new Rect(Screen.width - Parameters.X_ParametersButtons+Parameters.ButtonConfOffset,
                                Parameters.Y_ParametersButtons,
                                Parameters.ButtonConfWidth,
                                Parameters.ButtonConfHeight), "Remove"))
        {
            // Switching on the count hides the most recent model. With three shown, Remove hides
            // the third, leaving count 2 and FlagCase 3, so the next Add shows the third again. At
            // zero batteries no case matches and Remove does nothing.
            switch (Parameters.BatteryCount)
            {
                case 1:                    
                    Parameters.BatteryCount--;                    
                    AKB_01_Script.AKB_01_Visible = 0;
                    FlagCase--;
                    break;
                case 2:
                    Parameters.BatteryCount--;
                    AKB_02_Script.AKB_02_Visible = 0;
                    FlagCase--;
                    break;
                case 3:
                    Parameters.BatteryCount--;
                    AKB_03_Script.AKB_03_Visible = 0;
                    FlagCase--;                    
                    break;
                case 4:
                    Parameters.BatteryCount--;
                    AKB_04_Script.AKB_04_Visible = 0;
                    FlagCase--;
                    break;
            }
            
        }
    }

	// Use this for initialization
	void Start () {
	   
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
