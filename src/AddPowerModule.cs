/*
 * Draws the power-module panel and the management-card buttons. Add and Remove show or hide up to
 * four power-module models through the BP scripts' static flags, adding or subtracting 4 from
 * Parameters.Power each time. FlagCaseBP tracks the next model to show, while
 * Parameters.PowerModuleCount counts those shown. N+1 toggles a fifth model on its own flag, and
 * the card buttons only record a card type number in Parameters.
 */
using UnityEngine;

public class AddPowerModule : MonoBehaviour {
    
    /// <summary>
    /// The next power module to show. It starts at 1 and reaches 5 after four adds, after which Add
    /// matches no case.
    /// </summary>
    public static int FlagCaseBP = 1;
    /// <summary>
    /// Either 0 or 1, toggled by N+1; FullSpecif adds it to the power-module count it shows.
    /// </summary>
    public static int Nplus1 = 0;
    public static int FlagCaseBPRemove = 1;
    public GUIStyle ButtonPowerModules;
    
    void OnGUI()
    {
        // Font sizes are set on the shared GUI.skin every frame, so other GUI drawn later with
        // that skin uses them too. If both flags are true, the Full HD sizes win because they are
        // written second.
        if (Parameters.HD_Ready_Style)
        {
            GUI.skin.box.fontSize = 17;
            GUI.skin.button.fontSize = 20;
        }
        if(Parameters.FullHD_Style)
        {
            GUI.skin.box.fontSize = 30;
            GUI.skin.button.fontSize = 32;
        }
        
        GUI.color = Color.green;
        GUI.Box(new Rect(Screen.width - Parameters.X_ParametersButtons - Parameters.GUIBoxDifferenceX,
                        (Parameters.Y_ParametersButtonsPM - Parameters.GUIBoxDifferenceY),
                        Parameters.ButtonConfGUIBoxWidth,
                        Parameters.ButtonConfGUIBoxHeight),
                        " Power Modules ");

        if (GUI.Button(new Rect(Screen.width - Parameters.X_ParametersButtons,
                                Parameters.Y_ParametersButtonsPM,
                                Parameters.ButtonConfWidthPM1,
                                Parameters.ButtonConfHeight), "Add"))
        {
            switch (FlagCaseBP)
            {
                case 1:
                    BP_01_Script.BP_01_Play = 1;                    
                    // Each module adds 4 to Power. Two adds raise Power by 8, set PowerModuleCount
                    // to 2 and FlagCaseBP to 3.
                    Parameters.Power+=4;
                    Parameters.PowerModuleCount++;
                    FlagCaseBP++;
                    break;
                case 2:
                    BP_02_Script.BP_02_Play = 1;
                    Parameters.Power += 4;
                    Parameters.PowerModuleCount++;
                    FlagCaseBP++;
                    break;
                case 3:
                    BP_03_Script.BP_03_Play = 1;
                    Parameters.Power += 4;
                    Parameters.PowerModuleCount++;
                    FlagCaseBP++;
                    break;
                case 4:
                    BP_04_Script.BP_04_Play = 1;
                    Parameters.Power += 4;
                    Parameters.PowerModuleCount++;
                    FlagCaseBP++;
                    break;
            }
            
            
            
        }
        if (GUI.Button(new Rect(Screen.width - Parameters.X_ParametersButtons + Parameters.ButtonConfOffsetPM1,
                                Parameters.Y_ParametersButtonsPM,
                                Parameters.ButtonConfWidthPM2,
                                Parameters.ButtonConfHeight), "Remove"))
        {
            // Switching on the count removes the most recently shown module and takes back its 4.
            // At zero no case matches, so Power and both counters stay unchanged.
            switch (Parameters.PowerModuleCount )
            {
                case 1:
                    Parameters.Power -= 4;
                    Parameters.PowerModuleCount--;
                    BP_01_Script.BP_01_Visible = 0;
                    FlagCaseBP--;
                    break;
                case 2:
                    Parameters.Power -= 4;
                    Parameters.PowerModuleCount--;
                    BP_02_Script.BP_02_Visible = 0;                    
                    FlagCaseBP--;
                    break;
                case 3:
                    Parameters.Power -= 4;
                    Parameters.PowerModuleCount--;
                    BP_03_Script.BP_03_Visible = 0;
                    FlagCaseBP--;
                    break;
                case 4:
                    Parameters.Power -= 4;
                    Parameters.PowerModuleCount--;
                    BP_04_Script.BP_04_Visible = 0;
                    FlagCaseBP--;
                    break;
            }
            
        }

        if (GUI.Button(new Rect(Screen.width - Parameters.X_ParametersButtons +
                                Parameters.ButtonConfOffsetPM2,
                                Parameters.Y_ParametersButtonsPM,
                                Parameters.ButtonConfWidthPM3,
                                Parameters.ButtonConfHeight), "N+1"))
        {
            // Each press flips Nplus1: the first press shows the fifth model and the next one
            // hides it. This button never changes Power.
            if (Nplus1 == 0)
            {
                BP_05_Script.BP_05_Play = 1;                          
                Nplus1++;
            }
            else
            {                                
                BP_05_Script.BP_05_Visible = 0;                
                Nplus1--;
            }
        }
        // The management-card box sits at its own Y offset but shares the X layout of the module
        // panel.
        GUI.Box(new Rect(Screen.width - Parameters.X_ParametersButtons - Parameters.GUIBoxDifferenceX,
                (Parameters.Y_ParametersButtonsMC - Parameters.GUIBoxDifferenceY),
                Parameters.ButtonConfGUIBoxWidth,
                Parameters.ButtonConfGUIBoxHeight),
                "Management Cards");

        if (GUI.Button(new Rect(Screen.width - Parameters.X_ParametersButtons,
                        Parameters.Y_ParametersButtonsMC,
                        Parameters.ButtonConfWidthMC,
                        Parameters.ButtonConfHeight), "AP9618"))
        {
            // Only the type number is stored here. The three buttons select types 1, 2 and 3, and
            // the last one pressed wins.
            Parameters.ManagementCardType = 1;
        }

        if (GUI.Button(new Rect(Screen.width - Parameters.X_ParametersButtons + Parameters.ButtonConfOffsetMC1,
                        Parameters.Y_ParametersButtonsMC,
                        Parameters.ButtonConfWidthMC,
                        Parameters.ButtonConfHeight), "AP9630"))
        {
            Parameters.ManagementCardType = 2;
        }

        if (GUI.Button(new Rect(Screen.width - Parameters.X_ParametersButtons + Parameters.ButtonConfOffsetMC2,
                        Parameters.Y_ParametersButtonsMC,
                        Parameters.ButtonConfWidthMC,
                        Parameters.ButtonConfHeight), "AP9631"))
        {
            Parameters.ManagementCardType = 3;
        }

    }

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
