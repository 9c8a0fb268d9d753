/*
 * Runs the on-screen configurator as a MonoBehaviour. Its static fields hold the current
 * power-module count, battery count, power, order code and management-card choice, and these are
 * shared with AddPowerModule, AddBattery, FormFactor_Script and the numbered AKB and BP scripts.
 * Start picks one of two layout tables by screen width, fills the static coordinates and calls
 * resetValue to empty the configuration. Each OnGUI pass derives the kVA label and order code from
 * PowerModuleCount and the form-factor flags, and consumes a pending management-card choice. It
 * then draws the summary and specification panels and handles the RESET, RUN and
 * ready-configuration buttons.
 */
using UnityEngine;

public class Parameters : MonoBehaviour {
	
	public static int TotalTimeBattery;
	/// <summary>
	/// Total kVA shown in the summary panel. The presets add 4 for each power module, so two
	/// modules give 8 and four give 16.
	/// </summary>
	public static int Power;
	public static int BatteryCount;
	public static int PowerModuleCount;
	public static int param;
	public static double Weight;
	/// <summary>
	/// Acts as a one-shot command read by OnGUI. Values 1 to 3 pick a card name and then switch it
	/// to 10, which no case matches, so the pick is applied once. 0 shows "None", and any other
	/// value leaves the name and count as they are.
	/// </summary>
	public static int ManagementCardType;
	public GUIStyle MyStyle;
	public GUIStyle Specif;
	public GUIStyle NaimenovanieNexus;
	public GUISkin ResetStyle; 
	public GUIStyle ButtonRun;
	public GameObject Display;
	public static string ManagementCardTypeName;
	public static int ManagementCardCount;
	/// <summary>
	/// Keeps its last value between calls. BatteryTime only overwrites it for the pairs it lists or
	/// for the zero and invalid cases.
	/// </summary>
	public static double BatteryTimeResult;

	public string TopLabel = "Configurator Symmetra LX";
	public static string Artikul	= "SYA8K16I";
	public static string NaimenovanieKVA = "8kVA";
	public string typeFormFactor = "Tower";	

	private float currentDPI;
	private int currentScreenWidth;
	
	/// <summary>
	/// Start sets one of these two flags to true depending on the width band. Nothing here sets
	/// either flag back to false.
	/// </summary>
	public static bool HD_Ready_Style;
	public static bool FullHD_Style;
	/// <summary>
	/// Picks the GUIStyle for the name and specification labels. False uses NaimenovanieNexus and
	/// Specif, true uses MyStyle.
	/// </summary>
	public  bool FullHD_Mode;
	private  int ResetWidth;
	private  int ResetHeight;
	
	/// <summary>
	/// Layout values are static, so other scripts read the same numbers. They stay 0 until Start
	/// runs FullHDSkin or NexusSkin.
	/// </summary>
	public static int ButtonConfWidth;
	public static int ButtonConfHeight;
	public static int ButtonConfGUIBoxWidth;
	public static int ButtonConfGUIBoxHeight;
	public static int ButtonConfOffset;
	public static int ButtonConfWidthPM1;
	public static int ButtonConfWidthPM2;
	public static int ButtonConfWidthPM3;
	public static int ButtonConfOffsetPM1;
	public static int ButtonConfOffsetPM2;
	public static int ButtonConfWidthMC;
	public static int ButtonConfOffsetMC1;
	public static int ButtonConfOffsetMC2;
	public static int ButtonConfWidthRC1;
	public static int ButtonConfWidthRC2;
	public static int GUIBoxWidthRC;
	public static int GUIBoxHeightRC;
	public static int ButtonConfOffsetRC;
	public static int Y_ConfButtonStroka2;
	public static int Y_ConfButtonStroka3;
	
	public static int ButtonConfHeightRC;
	public static int NaimenovanieWidth;
	public static int NaimenovanieHeight;
	
	public static int GUIBoxDifferenceX;
	public static int GUIBoxDifferenceY;

	
	public static int X_ParametersView;
	public static int Y_ParametersView;
	public static int X_SpecifStolbec2;
	public static int X_SpecifStolbec3;
	public static int Y_SpecifStroka1;
	public static int Y_SpecifHeight;
	public static int Y_SpecifGUIBoxHeight;
	public static int X_ParametersButtons;
	public static int Y_ParametersButtonsPM;
	public static int Y_ParametersButtons;
	public static int Y_ParametersButtonsRD;
	public static int Y_ParametersButtonsFF;
	public static int Y_ParametersButtonsMC;
	public static int Y_ParametersButtonReset;
	
	public static int X_ButtonRun;
	
	public static int X_ConfigurationsButton;
	public static int Y_ConfigurationsButton;
	
	/// <summary>
	/// Larger layout table, chosen by Start for widths 1600 to 1999. It always returns 0, and Start
	/// ignores the return value.
	/// </summary>
	private  int FullHDSkin() {
		FullHD_Mode = true;
		
		// Origin of the left-hand panels; every box and label there is an offset from it. In this
		// layout the name box starts at (80, 180), that is 20 left of and 70 above the origin.
		X_ParametersView = 100;
		Y_ParametersView = 250;
		X_SpecifStolbec2 = 230;
		X_SpecifStolbec3 = 440;
		Y_SpecifStroka1 = 250;
		Y_SpecifHeight = 35;
		Y_SpecifGUIBoxHeight = 230;
		
		// Used as a distance from the right screen edge: the reset button x is Screen.width - 530
		// + 80. At width 1920 that gives 1470.
		X_ParametersButtons = 530;
		Y_ParametersButtonsPM = 230;
		Y_ParametersButtons = 380;
		Y_ParametersButtonsRD = 530;
		Y_ParametersButtonsFF = 680;
		Y_ParametersButtonsMC = 830;
		Y_ParametersButtonReset = 940;
		
		GUIBoxDifferenceX = 10;
		GUIBoxDifferenceY = 40;
		
		X_ButtonRun = 600;
		
		X_ConfigurationsButton = 120;
		Y_ConfigurationsButton = 830;
		Y_ConfButtonStroka2 = 80;
		Y_ConfButtonStroka3 = 160;
		
		ResetWidth = 220;
		ResetHeight = 80;
		
		ButtonConfWidth = 220;
		ButtonConfHeight = 80;
		
		ButtonConfGUIBoxWidth = 480;
		ButtonConfGUIBoxHeight = 125;
		ButtonConfOffset = 240;
		ButtonConfWidthPM1 = 175;
		ButtonConfWidthPM2 = 175;
		ButtonConfWidthPM3 = 80;
		ButtonConfOffsetPM1 = 190;
		ButtonConfOffsetPM2 = 380;
		ButtonConfWidthMC = 140;
		ButtonConfOffsetMC1 = 160;
		ButtonConfOffsetMC2 = 320;
		ButtonConfWidthRC1 = 180;
		ButtonConfWidthRC2 = 230;
		GUIBoxWidthRC = 460;
		GUIBoxHeightRC = 280;
		ButtonConfOffsetRC = 190;
		
		ButtonConfHeightRC = 70;
		
		NaimenovanieWidth = 500;
		NaimenovanieHeight = 145;
		return 0;
	}	
	
	/// <summary>
	/// Smaller layout table, used for widths 1101 to 1369 and for every width outside the full-HD
	/// band. It sets the same fields as FullHDSkin with smaller numbers, except Y_SpecifStroka1,
	/// which is 250 in both.
	/// </summary>
	private  int NexusSkin() {
		FullHD_Mode = false;

		X_ParametersView = 60;
		Y_ParametersView = 80;
		X_SpecifStolbec2 = 180;
		X_SpecifStolbec3 = 315;
		Y_SpecifStroka1 = 250;
		Y_SpecifHeight = 25;
		Y_SpecifGUIBoxHeight = 170;

		X_ParametersButtons = 330;
		Y_ParametersButtonsPM = 150;
		Y_ParametersButtons = 250;
		Y_ParametersButtonsRD = 350;
		Y_ParametersButtonsFF = 450;
		Y_ParametersButtonsMC = 550;
		Y_ParametersButtonReset = 640;

		X_ConfigurationsButton = 70;
		Y_ConfigurationsButton = 510;
		Y_ConfButtonStroka2 = 60;
		Y_ConfButtonStroka3 = 120;
		
		X_ButtonRun = 370;
		
		ResetWidth = 150;
		ResetHeight = 50;
		
		ButtonConfWidth = 140;
		ButtonConfHeight = 50;
		
		ButtonConfGUIBoxWidth = 310;
		ButtonConfGUIBoxHeight = 80;
		GUIBoxDifferenceX = 10;
		GUIBoxDifferenceY = 25;
		ButtonConfOffset = 150;
		ButtonConfWidthPM1 = 100;
		ButtonConfWidthPM2 = 100;
		ButtonConfWidthPM3 = 60;
		ButtonConfOffsetPM1 = 110;
		ButtonConfOffsetPM2 = 220;
		ButtonConfWidthMC = 90;
		ButtonConfOffsetMC1 = 100;
		ButtonConfOffsetMC2 = 200;
		ButtonConfWidthRC1 = 130;
		ButtonConfWidthRC2 = 160;
		GUIBoxWidthRC = 340;
		GUIBoxHeightRC = 220;
		ButtonConfOffsetRC = 140;
		
		ButtonConfHeightRC = 50;
		
		NaimenovanieWidth = 360;
		NaimenovanieHeight = 150;

		return 0;
	
	}
	
	
	/// <summary>
	/// Looks up the battery time in minutes from the pair (PowerModuleCount, BatteryCount). For
	/// example, 2 modules and 3 batteries give 16. The two checks after the table override any
	/// match, so 3 modules with 2 batteries gives 0. A pair that is neither listed nor caught, such
	/// as 1 module with 3 batteries, returns the previous BatteryTimeResult unchanged.
	/// </summary>
	public static double BatteryTime(){
		
		if (PowerModuleCount == 1 && BatteryCount == 1) {
			BatteryTimeResult = 7;
		}
		
		if (PowerModuleCount == 1 && BatteryCount == 2) {
			BatteryTimeResult = 21;
		}
		
		if (PowerModuleCount == 2 && BatteryCount == 2) {
			BatteryTimeResult = 7;
		}
		
		if (PowerModuleCount == 2 && BatteryCount == 3) {
			BatteryTimeResult = 16;
		}
		
		if (PowerModuleCount == 2 && BatteryCount == 4) {
			BatteryTimeResult = 21;
		}
		
		if (PowerModuleCount == 3 && BatteryCount == 3) {
			BatteryTimeResult = 8;
		}
		
		if (PowerModuleCount == 3 && BatteryCount == 4) {
			BatteryTimeResult = 12;
		}
		
		if (PowerModuleCount == 4 && BatteryCount == 4) {
			BatteryTimeResult = 8;
		}
		
		
//		Invalid configuration		
		if (PowerModuleCount > BatteryCount) {
			BatteryTimeResult = 0;
		}
		
//		default value
		if (PowerModuleCount == 0 || BatteryCount == 0) {
			// Zero counts always give 0, whatever an earlier call stored.
			BatteryTimeResult = 0;
		}
		
		return BatteryTimeResult;
		
	}
	
	/// <summary>
	/// Weight is 108 plus 29 per battery, 15 per power module and 15 per AddPowerModule.Nplus1. For
	/// 2 batteries, 2 modules and Nplus1 of 0: 108 + 58 + 30 = 196.
	/// </summary>
	public static double TotalWeight() {
	
		Weight = 108 + 29 * BatteryCount + 15 * PowerModuleCount + AddPowerModule.Nplus1 * 15;
//		default value
		if(BatteryCount == 0 & PowerModuleCount == 0){
			Weight = 108;
		}
		
		return Weight;
	}
		
	
	/// <summary>
	/// Returns the shared state to an empty tower configuration. Start calls it, the RESET button
	/// calls it, and every preset calls it first, so each preset builds from zero instead of adding
	/// to the current counts.
	/// </summary>
	public static void resetValue() {
		
		TotalTimeBattery = 0;
		Power = 0;
		
		// The presets set both flags to one more than the matching count: 2 batteries give 3, and
		// 4 modules give 5. With zero counts here, the same pattern gives 1.
		AddBattery.FlagCase = 1;
		AddPowerModule.FlagCaseBP = 1;
		
		AKB_01_Script.AKB_01_Visible =0;
		AKB_02_Script.AKB_02_Visible =0;
		AKB_03_Script.AKB_03_Visible =0;
		AKB_04_Script.AKB_04_Visible =0;
		
		BP_01_Script.BP_01_Visible = 0;
		BP_02_Script.BP_02_Visible = 0;
		BP_03_Script.BP_03_Visible = 0;
		BP_04_Script.BP_04_Visible = 0;
		BP_05_Script.BP_05_Visible = 0;
	
		AddPowerModule.Nplus1 = 0;
		HeadPanel_Script.HeadPanel_Visible = 0;
		
		BatteryCount = 0;
		PowerModuleCount = 0;
		
		// TowerView is 1 rather than 2. The order-code branches in OnGUI test for 2, so after a
		// reset none of them fire and Artikul keeps the value set below. typeFormFactor is an
		// instance field and is not reset here.
		FormFactor_Script.TowerView = 1;
		FormFactor_Script.RackMountView = 0;

		BatteryTimeResult = 0;
		ManagementCardTypeName = "None";
		ManagementCardCount = 0;
		
		// Restores the same values as the field initialisers.
		Artikul = "SYA8K16I";
		NaimenovanieKVA = "8kVA";
	}
	

	/// <summary>
	/// Unity can call OnGUI several times per frame, once for each GUI event. Everything below is
	/// therefore recomputed on each pass, and button bodies run only on the pass that handles the
	/// click.
	/// </summary>
	void OnGUI()
	{
		
		// Counts of 0 to 2 show 8 kVA, 3 shows 12 kVA and 4 shows 16 kVA. Any other count leaves
		// the previous label.
		if (PowerModuleCount == 0 || PowerModuleCount == 1 || PowerModuleCount == 2 ) {
			NaimenovanieKVA = "8kVA";
		}
		if (PowerModuleCount == 3) {
			NaimenovanieKVA = "12kVA";
		}
		if (PowerModuleCount == 4) {
			NaimenovanieKVA = "16kVA";
		}
		// The order code and form-factor text change only when a form-factor flag equals 2 and
		// there are 2 to 4 modules. For example, RackMountView 2 with 3 modules selects the 12 kVA
		// rack code. In every other case the previous values stay.
		if (FormFactor_Script.RackMountView == 2 &&  PowerModuleCount == 2 ) {
			typeFormFactor = "RackMount";
			Artikul = "SYA8K16RMI";
		}
		if (FormFactor_Script.RackMountView == 2 &&  PowerModuleCount == 3 ) {
			typeFormFactor = "RackMount";
			Artikul = "SYA12K16RMI";
		}
		if (FormFactor_Script.RackMountView == 2 &&  PowerModuleCount == 4 ) {
			typeFormFactor = "RackMount";
			Artikul = "SYA16K16RMI";
		}		
	
		// The tower checks run after the rack checks, so if both flags were 2 the tower values
		// win.
		if (FormFactor_Script.TowerView == 2 &&  PowerModuleCount == 2 ) {
			typeFormFactor = "Tower";
			Artikul = "SYA8K16I";
		}
		if (FormFactor_Script.TowerView == 2 &&  PowerModuleCount == 3 ) {
			typeFormFactor = "Tower";
			Artikul = "SYA12K16I";
		}
		if (FormFactor_Script.TowerView == 2 &&  PowerModuleCount == 4 ) {
			typeFormFactor = "Tower";
			Artikul = "SYA16K16I";
		}
		
		//managemen card 
		switch(ManagementCardType)
		{
		case 0:
			ManagementCardTypeName = "None";
			break;
		case 1:
			// Clearing a count of 1 before the increment means a count of 0 or 1 ends at 1.
			// Picking again does not raise it to 2. Case 0 changes only the name and leaves the
			// count as it is.
			if (ManagementCardCount == 1) {
				ManagementCardCount = 0;
			}
			ManagementCardTypeName = "AP9618";
			ManagementCardCount++;
			ManagementCardType = 10;
			break;
		case 2:
			if (ManagementCardCount == 1) {
				ManagementCardCount = 0;
			}
			ManagementCardTypeName = "AP9630";
			ManagementCardCount++;
			ManagementCardType = 10;
			break;
		case 3:
			if (ManagementCardCount == 1) {
				ManagementCardCount = 0;
			}
			ManagementCardTypeName = "AP9631";
			ManagementCardCount++;
			ManagementCardType = 10;
			break;
		}
		
//		Top center label
		GUI.color = Color.yellow;
		// Centred horizontally: at width 1920 the box starts at 960 - 180 = 780, and the label
		// sits 20 px further right.
		GUI.Box (new Rect (Screen.width/2-180,5,400,45), " ");
		GUI.Label (new Rect (Screen.width/2-160,10,500,30), TopLabel, MyStyle);
	
// 		Naimenovanie

		
		GUI.Box (new Rect (X_ParametersView-20,Y_ParametersView-70,NaimenovanieWidth,NaimenovanieHeight), " ");
		// The description joins the current kVA label and typeFormFactor. Both can lag behind the
		// counts when the rules above leave them unchanged.
		GUI.Label (new Rect (X_ParametersView-10,Y_ParametersView-50,NaimenovanieWidth-10,NaimenovanieHeight), "APC Symmetra LX "+NaimenovanieKVA+" Scalable to 16kVA N+1 "+typeFormFactor+" 220/230/240V or 380/400/415V", !FullHD_Mode ? NaimenovanieNexus:MyStyle);
		
//		Power and Battery time
		GUI.Box (new Rect (X_ParametersView-20,Y_ParametersView+95,NaimenovanieWidth,100), " ");
		GUI.Label (new Rect (X_ParametersView,Y_ParametersView+115,350,30), "Power:            "+Power+" kVA", MyStyle);
		// BatteryTime is called on every pass, so the minutes shown follow the current counts.
		GUI.Label (new Rect (X_ParametersView,Y_ParametersView+155,350,30), "Battery time:   "+BatteryTime()+" min", MyStyle);

//		Specification & Artikul
		GUI.Box (new Rect (X_ParametersView-20,Y_ParametersView+210,NaimenovanieWidth,Y_SpecifGUIBoxHeight), "Specification");
		// Specification rows start Y_SpecifStroka1 below the origin, spaced Y_SpecifHeight apart.
		// In the smaller layout that puts the rows at 330, 355, 380, 405 and 430, inside a box
		// that runs from 290 to 460.
		GUI.Label (new Rect (X_ParametersView,Y_ParametersView+Y_SpecifStroka1,350,30), "Symmetra LX", !FullHD_Mode ? Specif:MyStyle);
		GUI.Label (new Rect (X_ParametersView,Y_ParametersView+Y_SpecifStroka1+Y_SpecifHeight,350,30), "Int. Module", !FullHD_Mode ? Specif:MyStyle);
		GUI.Label (new Rect (X_ParametersView,Y_ParametersView+Y_SpecifStroka1+Y_SpecifHeight*2,350,30), "Power Module ", !FullHD_Mode ? Specif:MyStyle);
		GUI.Label (new Rect (X_ParametersView,Y_ParametersView+Y_SpecifStroka1+Y_SpecifHeight*3,350,30), "Battery Module", !FullHD_Mode ? Specif:MyStyle);
		GUI.Label (new Rect (X_ParametersView,Y_ParametersView+Y_SpecifStroka1+Y_SpecifHeight*4,350,30), "Manag. Card", !FullHD_Mode ? Specif:MyStyle);
//		1 
		GUI.Label (new Rect (X_ParametersView+X_SpecifStolbec2,Y_ParametersView+Y_SpecifStroka1,210,30), Artikul, !FullHD_Mode ? Specif:MyStyle);
		GUI.Label (new Rect (X_ParametersView+X_SpecifStolbec2,Y_ParametersView+Y_SpecifStroka1+Y_SpecifHeight,150,30), "SYMIM5", !FullHD_Mode ? Specif:MyStyle);
		GUI.Label (new Rect (X_ParametersView+X_SpecifStolbec2,Y_ParametersView+Y_SpecifStroka1+Y_SpecifHeight*2,150,30), "SYPM4KI", !FullHD_Mode ? Specif:MyStyle);
		GUI.Label (new Rect (X_ParametersView+X_SpecifStolbec2,Y_ParametersView+Y_SpecifStroka1+Y_SpecifHeight*3,150,30), "SYBT5", !FullHD_Mode ? Specif:MyStyle);
		GUI.Label (new Rect (X_ParametersView+X_SpecifStolbec2,Y_ParametersView+Y_SpecifStroka1+Y_SpecifHeight*4,150,30), ManagementCardTypeName, !FullHD_Mode ? Specif:MyStyle);		
// 		2 
		GUI.Label (new Rect (X_ParametersView+X_SpecifStolbec3,Y_ParametersView+Y_SpecifStroka1,350,30), " 1", !FullHD_Mode ? Specif:MyStyle);
		GUI.Label (new Rect (X_ParametersView+X_SpecifStolbec3,Y_ParametersView+Y_SpecifStroka1+Y_SpecifHeight,350,30), " 2", !FullHD_Mode ? Specif:MyStyle);
		// The quantity shown adds AddPowerModule.Nplus1. The kVA label and the battery time use
		// PowerModuleCount alone.
		GUI.Label (new Rect (X_ParametersView+X_SpecifStolbec3,Y_ParametersView+Y_SpecifStroka1+Y_SpecifHeight*2,350,30), " "+(PowerModuleCount + AddPowerModule.Nplus1) , !FullHD_Mode ? Specif:MyStyle);
		GUI.Label (new Rect (X_ParametersView+X_SpecifStolbec3,Y_ParametersView+Y_SpecifStroka1+Y_SpecifHeight*3,350,30), " "+(BatteryCount) , !FullHD_Mode ? Specif:MyStyle);
		GUI.Label (new Rect (X_ParametersView+X_SpecifStolbec3,Y_ParametersView+Y_SpecifStroka1+Y_SpecifHeight*4,350,30), " "+(ManagementCardCount) , !FullHD_Mode ? Specif:MyStyle);
		
		
		// Reset Button
		if (GUI.Button (new Rect (Screen.width - X_ParametersButtons+80, Y_ParametersButtonReset, ResetWidth,ResetHeight),"RESET")){
			resetValue();
		}
		if (GUI.Button (new Rect (X_ButtonRun, Y_ParametersButtonReset, ResetWidth,ResetHeight),"RUN", ButtonRun)){
			// Loads the scene by name. The static fields set here stay set across the load, and
			// PuskoNaladka also gets the run coordinates stored by Start.
			Application.LoadLevel("PuskoNaladka");
		}

		
		// Ready configurations
		GUI.Box (new Rect (X_ConfigurationsButton-20, Y_ConfigurationsButton-40, GUIBoxWidthRC, GUIBoxHeightRC), "Ready configurations");

		// Each preset sets the Visible and Play flags of each module it uses to 1 and adds 4 to
		// Power for each power module. This one ends with 2 modules, 2 batteries and Power 8,
		// which BatteryTime maps to 7 minutes.
		if (GUI.Button (new Rect (X_ConfigurationsButton-10, Y_ConfigurationsButton, ButtonConfWidthRC1,ButtonConfHeightRC),"SYA8K16I")){
			resetValue();
			BP_01_Script.BP_01_Visible = 1;
			BP_01_Script.BP_01_Play = 1;
			Power += 4;
			PowerModuleCount ++;
			
			BP_02_Script.BP_02_Visible = 1;
			BP_02_Script.BP_02_Play = 1;
			Power += 4;
			PowerModuleCount ++;
			
			AKB_01_Script.AKB_01_Visible = 1;
			AKB_01_Script.AKB_01_Play = 1;
			TotalTimeBattery += 15;
			BatteryCount ++;
			
			AKB_02_Script.AKB_02_Visible = 1;
			AKB_02_Script.AKB_02_Play = 1;
			TotalTimeBattery += 15;
			BatteryCount ++;
			AddPowerModule.FlagCaseBP = 3;	
			AddBattery.FlagCase = 3;
		}   
		
		if (GUI.Button (new Rect (X_ConfigurationsButton+ButtonConfOffsetRC, Y_ConfigurationsButton, ButtonConfWidthRC2,ButtonConfHeightRC),"SYA8K16RMI")){
			resetValue();
			// Rack mount sets RackMountView to 2, the value that OnGUI tests for when it picks the
			// order code; TowerView 0 turns the tower checks off.
			FormFactor_Script.TowerView = 0;
			FormFactor_Script.RackMountView = 2;
			
			BP_01_Script.BP_01_Visible = 1;
			BP_01_Script.BP_01_Play = 1;
			Power += 4;
			PowerModuleCount ++;
			
			BP_02_Script.BP_02_Visible = 1;
			BP_02_Script.BP_02_Play = 1;
			Power += 4;
			PowerModuleCount ++;
			
			AKB_01_Script.AKB_01_Visible = 1;
			AKB_01_Script.AKB_01_Play = 1;
			TotalTimeBattery += 15;
			BatteryCount ++;
			
			AKB_02_Script.AKB_02_Visible = 1;
			AKB_02_Script.AKB_02_Play = 1;
			TotalTimeBattery += 15;
			BatteryCount ++;
			AddPowerModule.FlagCaseBP = 3;	
			AddBattery.FlagCase = 3;
			
			// Rack presets switch off the renderers of the three tower parts. resetValue does not
			// change these renderers.
			FormFactor_Script.TowerRoll.renderer.enabled = false;
			FormFactor_Script.TowerSideCover.renderer.enabled = false;
			FormFactor_Script.TowerTopCover.renderer.enabled = false;
		}   
	
		// Ends with 3 modules, 3 batteries and Power 12. BatteryTime gives 8 and both flags are
		// set to 4.
		if (GUI.Button (new Rect (X_ConfigurationsButton-10, Y_ConfigurationsButton+Y_ConfButtonStroka2, ButtonConfWidthRC1,ButtonConfHeightRC),"SYA12K16I")){
			resetValue();
			BP_01_Script.BP_01_Visible = 1;
			BP_01_Script.BP_01_Play = 1;
			Power += 4;
			PowerModuleCount ++;
			
			BP_02_Script.BP_02_Visible = 1;
			BP_02_Script.BP_02_Play = 1;
			Power += 4;
			PowerModuleCount ++;
			
			BP_03_Script.BP_03_Visible = 1;
			BP_03_Script.BP_03_Play = 1;
			Power += 4;
			PowerModuleCount ++;
			
			// Batteries in the 12 and 16 kVA configurations do not add to TotalTimeBattery, unlike
			// the 8 kVA ones.
			AKB_01_Script.AKB_01_Visible = 1;
			AKB_01_Script.AKB_01_Play = 1;
			BatteryCount ++;
			
			AKB_02_Script.AKB_02_Visible = 1;
			AKB_02_Script.AKB_02_Play = 1;
			BatteryCount ++;
			
			AKB_03_Script.AKB_03_Visible = 1;
			AKB_03_Script.AKB_03_Play = 1;
			BatteryCount ++;	
			
			AddPowerModule.FlagCaseBP = 4;
			AddBattery.FlagCase = 4;	
		}  
		
		// Same counts as the 12 kVA tower preset, with the rack flag values set before the modules
		// are added.
		if (GUI.Button (new Rect (X_ConfigurationsButton+ButtonConfOffsetRC, Y_ConfigurationsButton+Y_ConfButtonStroka2, ButtonConfWidthRC2,ButtonConfHeightRC),"SYA12K16RMI")){
			resetValue();
			FormFactor_Script.TowerView = 0;
			FormFactor_Script.RackMountView = 2;
			BP_01_Script.BP_01_Visible = 1;
			BP_01_Script.BP_01_Play = 1;
			Power += 4;
			PowerModuleCount ++;
			
			BP_02_Script.BP_02_Visible = 1;
			BP_02_Script.BP_02_Play = 1;
			Power += 4;
			PowerModuleCount ++;
			
			BP_03_Script.BP_03_Visible = 1;
			BP_03_Script.BP_03_Play = 1;
			Power += 4;
			PowerModuleCount ++;
			
			AKB_01_Script.AKB_01_Visible = 1;
			AKB_01_Script.AKB_01_Play = 1;
			BatteryCount ++;
			
			AKB_02_Script.AKB_02_Visible = 1;
			AKB_02_Script.AKB_02_Play = 1;
			BatteryCount ++;
			
			AKB_03_Script.AKB_03_Visible = 1;
			AKB_03_Script.AKB_03_Play = 1;
			BatteryCount ++;
			
			AddPowerModule.FlagCaseBP = 4;	
			AddBattery.FlagCase = 4;
			
			FormFactor_Script.TowerRoll.renderer.enabled = false;
			FormFactor_Script.TowerSideCover.renderer.enabled = false;
			FormFactor_Script.TowerTopCover.renderer.enabled = false;
		}   
		
		// Ends with 4 modules, 4 batteries and Power 16. BatteryTime gives 8 and both flags are
		// set to 5.
		if (GUI.Button (new Rect (X_ConfigurationsButton-10, Y_ConfigurationsButton+Y_ConfButtonStroka3, ButtonConfWidthRC1,ButtonConfHeightRC),"SYA16K16I")){
			resetValue();
			
			BP_01_Script.BP_01_Visible = 1;
			BP_01_Script.BP_01_Play = 1;
			Power += 4;
			PowerModuleCount ++;
			
			BP_02_Script.BP_02_Visible = 1;
			BP_02_Script.BP_02_Play = 1;
			Power += 4;
			PowerModuleCount ++;
			
			BP_03_Script.BP_03_Visible = 1;
			BP_03_Script.BP_03_Play = 1;
			Power += 4;
			PowerModuleCount ++;
			
			BP_04_Script.BP_04_Visible = 1;
			BP_04_Script.BP_04_Play = 1;
			Power += 4;
			PowerModuleCount ++; 
			
			AKB_01_Script.AKB_01_Visible = 1;
			AKB_01_Script.AKB_01_Play = 1;
			BatteryCount ++;
			
			AKB_02_Script.AKB_02_Visible = 1;
			AKB_02_Script.AKB_02_Play = 1;
			BatteryCount ++;
			
			AKB_03_Script.AKB_03_Visible = 1;
			AKB_03_Script.AKB_03_Play = 1;
			BatteryCount ++;
			
			AKB_04_Script.AKB_04_Visible = 1;
			AKB_04_Script.AKB_04_Play = 1;
			BatteryCount ++;
			
			AddPowerModule.FlagCaseBP = 5;	
			AddBattery.FlagCase = 5;	
		}   
		
		// Same counts as the 16 kVA tower preset, with the rack flags set and the tower renderers
		// hidden.
		if (GUI.Button (new Rect (X_ConfigurationsButton+ButtonConfOffsetRC, Y_ConfigurationsButton+Y_ConfButtonStroka3, ButtonConfWidthRC2,ButtonConfHeightRC),"SYA16K16RMI")){
			resetValue();
			FormFactor_Script.TowerView = 0;
			FormFactor_Script.RackMountView = 2;
			
			BP_01_Script.BP_01_Visible = 1;
			BP_01_Script.BP_01_Play = 1;
			Power += 4;
			PowerModuleCount ++;
			
			BP_02_Script.BP_02_Visible = 1;
			BP_02_Script.BP_02_Play = 1;
			Power += 4;
			PowerModuleCount ++;
			
			BP_03_Script.BP_03_Visible = 1;
			BP_03_Script.BP_03_Play = 1;
			Power += 4;
			PowerModuleCount ++;
			
			BP_04_Script.BP_04_Visible = 1;
			BP_04_Script.BP_04_Play = 1;
			Power += 4;
			PowerModuleCount ++; 
			
			AKB_01_Script.AKB_01_Visible = 1;
			AKB_01_Script.AKB_01_Play = 1;
			BatteryCount ++;
			
			AKB_02_Script.AKB_02_Visible = 1;
			AKB_02_Script.AKB_02_Play = 1;
			BatteryCount ++;
			
			AKB_03_Script.AKB_03_Visible = 1;
			AKB_03_Script.AKB_03_Play = 1;
			BatteryCount ++;
			
			AKB_04_Script.AKB_04_Visible = 1;
			AKB_04_Script.AKB_04_Play = 1;
			BatteryCount ++;
			
			AddPowerModule.FlagCaseBP = 5;	
			AddBattery.FlagCase = 5;
			
			FormFactor_Script.TowerRoll.renderer.enabled = false;
			FormFactor_Script.TowerSideCover.renderer.enabled = false;
			FormFactor_Script.TowerTopCover.renderer.enabled = false;
		}   

	}
	
	/// <summary>
	/// Width bands: 1101 to 1369 uses the smaller layout, and 1600 to 1999 uses the larger one.
	/// Every other width, such as 1440 or 2560, falls to the else branch, which repeats the smaller
	/// layout. resetValue runs last, so the first OnGUI pass shows an empty configuration.
	/// </summary>
	void Start ()  {
		
		currentDPI = Screen.dpi;
		// Only the width chooses the layout.
		currentScreenWidth = Screen.width;

		if (currentScreenWidth < 1370 && currentScreenWidth > 1100 ) {
			NexusSkin();
			PuskoNaladka.X_ParametersRun = 270;
			PuskoNaladka.Y_ParametersRun = 200;
			HD_Ready_Style = true;	
		}
		
		else if (currentScreenWidth < 2000 && currentScreenWidth > 1599 ) {
			FullHDSkin();
			PuskoNaladka.X_ParametersRun = 600;
			PuskoNaladka.Y_ParametersRun = 400;
			FullHD_Style = true;
		}


		else {
			NexusSkin();
			PuskoNaladka.X_ParametersRun = 270;
			PuskoNaladka.Y_ParametersRun = 200;
			HD_Ready_Style = true;
		}
		
		resetValue();
	}

	void Update ()	{
		
	}
}
