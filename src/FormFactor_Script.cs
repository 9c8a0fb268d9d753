/*
 * Switches between rack-mount and tower views by hiding or showing three scene objects found by
 * name in Start. The buttons only set one view flag to 1 and clear the other. Update then applies
 * that flag once and bumps it to 2.
 */
using UnityEngine;

public class FormFactor_Script : MonoBehaviour {

    public static GameObject TowerRoll;
    public static GameObject TowerTopCover;
    public static GameObject TowerSideCover;
    public GameObject TESTGO;
    public static int RackMountView = 0, TowerView = 0;
    void OnGUI()
    {

        GUI.color = Color.green;
        GUI.Box(new Rect(Screen.width - Parameters.X_ParametersButtons - Parameters.GUIBoxDifferenceX,
                        (Parameters.Y_ParametersButtonsFF - Parameters.GUIBoxDifferenceY),
                        Parameters.ButtonConfGUIBoxWidth,
                        Parameters.ButtonConfGUIBoxHeight), "Form Factor ");
        if (GUI.Button(new Rect(Screen.width - Parameters.X_ParametersButtons,
                                Parameters.Y_ParametersButtonsFF,
                                Parameters.ButtonConfWidth,
                                Parameters.ButtonConfHeight), "RackMount"))
        {            
            TowerView = 0;
            RackMountView = 1;
        }
        if (GUI.Button(new Rect(Screen.width - Parameters.X_ParametersButtons + Parameters.ButtonConfOffset,
                              Parameters.Y_ParametersButtonsFF,
                              Parameters.ButtonConfWidth,
                              Parameters.ButtonConfHeight), "Tower"))
        {            
            RackMountView = 0;
            TowerView = 1;
        }
    }
    void Start()
    {
        // GameObject.Find returns null when no active object has the name, so the scene must
        // contain these objects before Update touches their renderers.
        TowerRoll = GameObject.Find("Roll");
        TowerSideCover = GameObject.Find("TopCover");
        TowerTopCover = GameObject.Find("cover_01");
    }
    void Update()
    {
        // Clicking RackMount again resets the flag to 1, so the hide is applied once per click.
        if (RackMountView == 1)
        {
            TowerRoll.renderer.enabled = false;
            TowerSideCover.renderer.enabled = false;
            TowerTopCover.renderer.enabled = false;
            RackMountView++;
        }
        // Tower shows the same three objects again.
        if (TowerView == 1)
        {
            TowerRoll.renderer.enabled = true;
            TowerSideCover.renderer.enabled = true;
            TowerTopCover.renderer.enabled = true;
            TowerView++;
        }
    }
}
