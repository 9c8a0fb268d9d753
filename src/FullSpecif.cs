/*
 * Draws a blank-labelled button that opens a window listing the configured parts, their counts and
 * figures derived from Parameters and AddPowerModule. ShowWindow and HideWindow set the render
 * flag. OnGUI draws the window through GUI.Window only while that flag is set, with SpecificWindow
 * supplying the window's contents. Each label picks between two sets of GUIStyles by IsFullHD.
 */
using UnityEngine;

public class FullSpecif : MonoBehaviour {

    
    public GUIStyle TextFullSpecifStyle;
    public GUIStyle ButtonFullSpecifStyle;
    public GUIStyle TitleFullSpecifStyle;    
    public GUIStyle TextFullSpecifStyleFullHD;
    public GUIStyle ButtonFullSpecifStyleFullHD;
    public GUIStyle TitleFullSpecifStyleFullHD;

    /// <summary>
    /// X positions of the three label columns inside the window: item name, code and quantity.
    /// </summary>
    private int X_Stolbec1 = 100,X_Stolbec2 = 450,X_Stolbec3 = 650;
    /// <summary>
    /// Y_Stroka1 is the first row and Y_SpecifHeight the row pitch; Y_StrokaCharacteristics is
    /// computed in SpecificWindow.
    /// </summary>
    private int Y_Stroka1 = 50, Y_StrokaCharacteristics,Y_SpecifHeight=35;
    public static float OknoWidth = 820f;
    public static float OknoHeight = 500f;    
    public static int X_Okno = 200;
    public static int Y_Okno = 120;
   
    private bool IsFullHD;
    private bool render; 

    

    /// <summary>
    /// Built from the static size and position when the component is created, so changing X_Okno or
    /// OknoWidth later does not move an existing window.
    /// </summary>
    private Rect windowRect = new Rect(X_Okno, Y_Okno, OknoWidth, OknoHeight);
    public void ShowWindow()
    {
        render = true;
    }
    public void HideWindow()
    {      
        render = false;         
    }


    public void OnGUI()
    {
        // Placed from the Parameters view coordinates, 210 pixels below Y_ParametersView and 20
        // left of X_ParametersView.
        if(GUI.Button(new Rect(Parameters.X_ParametersView-20,
                               Parameters.Y_ParametersView+210,
                               Parameters.NaimenovanieWidth,                               
                               Parameters.Y_SpecifGUIBoxHeight),
                               " ",
                               ButtonFullSpecifStyle))
        {
            ShowWindow();
        }

        if (render)
        {
            // Storing the returned Rect keeps the window's position between frames. Window ID 0
            // must stay unique among GUI.Window calls.
            windowRect = GUI.Window(0, windowRect,
            SpecificWindow, "Full Specification", (IsFullHD) ? TitleFullSpecifStyleFullHD :
                                                              TitleFullSpecifStyle);
                
        }
    }

    public void SpecificWindow(int windowID)
    {
        // Places the characteristics block below the five part rows: 50 + 35*4 + 35*2 + 30 = 290
        // with the current values.
        Y_StrokaCharacteristics = Y_Stroka1 + Y_SpecifHeight*4 + Y_SpecifHeight*2 + 30;
     


        // The Close button is measured from OknoWidth and OknoHeight, so it lands at (710, 450) at
        // the default 820 by 500.
        if (GUI.Button(new Rect(OknoWidth - 110, OknoHeight - 50, 90, 40), "Close"))
        {
            HideWindow();
        }

        // Rows are Y_SpecifHeight apart: 50, 85, 120, 155 and 190.
        GUI.Label(new Rect(X_Stolbec1, Y_Stroka1,350, 30), "Symmetra LX", (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);
        GUI.Label(new Rect(X_Stolbec1, Y_Stroka1 + Y_SpecifHeight,200, 30), "Intelegence Module", (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);
        GUI.Label(new Rect(X_Stolbec1, Y_Stroka1 + Y_SpecifHeight*2, 200, 30), "Power Module ", (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);
        GUI.Label(new Rect(X_Stolbec1, Y_Stroka1 + Y_SpecifHeight*3,200, 30), "Battery Module", (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);
        GUI.Label(new Rect(X_Stolbec1, Y_Stroka1 + Y_SpecifHeight*4, 200, 30), "Management Card", (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);
                                                                             
        // The second column shows codes. The first row and the card row come from Parameters, and
        // the rest are fixed strings.
        GUI.Label(new Rect(X_Stolbec2, Y_Stroka1, 250, 30), Parameters.Artikul , (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);
        GUI.Label(new Rect(X_Stolbec2, Y_Stroka1 + Y_SpecifHeight,150, 30), "SYMIM5", (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);
        GUI.Label(new Rect(X_Stolbec2, Y_Stroka1 + Y_SpecifHeight*2, 150, 30), "SYPM4KI", (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);
        GUI.Label(new Rect(X_Stolbec2, Y_Stroka1 + Y_SpecifHeight*3, 150, 30), "SYBT5", (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);
        GUI.Label(new Rect(X_Stolbec2, Y_Stroka1 + Y_SpecifHeight*4,150, 30), Parameters.ManagementCardTypeName, (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);

        GUI.Label(new Rect(X_Stolbec3, Y_Stroka1,100, 30), " 1" , (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);
        GUI.Label(new Rect(X_Stolbec3, Y_Stroka1 + Y_SpecifHeight*1,100, 30), " 2" , (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);
        // The power-module count includes the N+1 module, so four added modules plus N+1 shows 5.
        GUI.Label(new Rect(X_Stolbec3, Y_Stroka1 + Y_SpecifHeight*2, 100, 30), " " + (Parameters.PowerModuleCount + AddPowerModule.Nplus1) , (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);
        GUI.Label(new Rect(X_Stolbec3, Y_Stroka1 + Y_SpecifHeight*3,100, 30), " " + Parameters.BatteryCount, (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);
        // The card quantity comes from Parameters.ManagementCardCount, not from
        // ManagementCardType.
        GUI.Label(new Rect(X_Stolbec3, Y_Stroka1 + Y_SpecifHeight*4, 100, 30), " " + Parameters.ManagementCardCount , (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);

        GUI.Label(new Rect(X_Stolbec1, Y_StrokaCharacteristics, 350, 30), "Power ", (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);
        GUI.Label(new Rect(X_Stolbec1, Y_StrokaCharacteristics+Y_SpecifHeight, 200, 30), "Battery time 100% load ", (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);
        GUI.Label(new Rect(X_Stolbec1, Y_StrokaCharacteristics+Y_SpecifHeight*2, 200, 30), "Battery time 50% load ", (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);
        GUI.Label(new Rect(X_Stolbec1, Y_StrokaCharacteristics+Y_SpecifHeight*3,200, 30), "Weight ", (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);
        GUI.Label(new Rect(X_Stolbec1, Y_StrokaCharacteristics+Y_SpecifHeight*4, 200, 30), "Height ", (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);

        GUI.Label(new Rect(X_Stolbec2, Y_StrokaCharacteristics, 350, 30), Parameters.Power + " kVA", (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);
        GUI.Label(new Rect(X_Stolbec2, Y_StrokaCharacteristics +Y_SpecifHeight, 200, 30), Parameters.BatteryTime() + " min", (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);
        // The 50% load time is Parameters.BatteryTime() scaled by 2.5, so 10 minutes would show as
        // 25.
        GUI.Label(new Rect(X_Stolbec2, Y_StrokaCharacteristics + Y_SpecifHeight*2, 200, 30), Parameters.BatteryTime()*2.5 + " min", (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);
        GUI.Label(new Rect(X_Stolbec2, Y_StrokaCharacteristics + Y_SpecifHeight*3, 200, 30),Parameters.TotalWeight() + " kg", (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);
        GUI.Label(new Rect(X_Stolbec2, Y_StrokaCharacteristics + Y_SpecifHeight*4, 200, 30), "19 U", (IsFullHD) ? TextFullSpecifStyleFullHD : TextFullSpecifStyle);
        
    }

    
    	
    void Start () {
	}

    

	
	void Update () {
	}    
}
