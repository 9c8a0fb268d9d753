/*
 * Simulates the front panel of a UPS with Unity's immediate-mode GUI. Every frame, OnGUI draws a
 * border, four status lamps and an eight-slot display, taking the text from MenuContent and the
 * '>' marker from Pointer, and it handles five buttons. Each button handler copies a preset string
 * array into MenuContent and updates the shared state MenuLevelDepth, SetupMenuOn and
 * ControlMenuOn, which together decide what the next press does. Start must run before the first
 * OnGUI so that both arrays exist. Confirming the turn-on command stores a target second, and
 * Update watches the clock to set PowerLoadIsOnBool, which lights the LOAD ON lamp and opens the
 * Status and power-view screens.
 */
using UnityEngine;
using System;

public class PuskoNaladka : MonoBehaviour
{
	/// <summary>
	/// Layout values are static, so all instances of the panel share them and a change to one moves
	/// every panel.
	/// </summary>
	public static int BorderWidth=1050;
	public static int BorderHeight=330;
	public static int Y_Height=60;
	public static int X_ParametersRun=0;
	public static int Y_ParametersRun=0;
	public static int X_Stolbec2=300;
	public static int X_UP_Down_Otstup=310;
	public static int DisplayWidth=620;
	public static int DisplayHeight=250;
	public static int X_Stolbec0=110;
	public static int X_Indicators=30;
	public  GUIStyle RunStyle;
	public  GUIStyle Stolbec0;
	public  GUIStyle IndicatorGray;
	public  GUIStyle IndicatorGreen;
	public  GUIStyle DisplayStyle;
	public  GUIStyle BorderStyle;
	public int X_Otstup=20;
	/// <summary>
	/// Runs parallel to MenuContent, one marker string per display slot; only the slot at
	/// PointerPosition holds '&gt;'.
	/// </summary>
	string[] Pointer; 
	public int PointerPosition=0;
	private string[] MenuLevel1= new string[8]{"Control","Status","Setup","Accessories","Logging","Display","Diags","Help"}; 
	private string[] MenuLevel2= new string[8]{"Settings","Shutdown","Defaults","Output Freq","Alarms","Bypass","Copy","Other"};
	/// <summary>
	/// Shown for any menu entry that has no screen of its own.
	/// </summary>
	private string[] SubMenu= new string[8]{"DEMO","DEMO","DEMO","DEMO","DEMO","DEMO","DEMO","DEMO"}; 
	private string[] MenuOther= new string[8]{"Self test", "UPS ID","Vout","Output: ", "Enabled", "UPS_IDEN", "AUTO", "220 V"};
	private string[] MenuControl= new string[7]{"Graceful Turn Off","Start Runtime Cal","Turn UPS Output On","Do self test "," "," "," "};
	private string[] TurnUPSConfirm= new string[7]{"Confirm:","Turn UPS On","CANCEL","YES, Turn UPS On"," "," "," "};
	private string[] TurnOn= new string[8]{" ","UPS HAS BEEN COMMANDED","TO TURN LOAD POWER ON "," "," "," "," "," "};
	private string[] UPSLoadIsOn= new string[8]{" ","\t\t\t\t\tUPS LOAD IS ON ","\t\t\t\t\tPress any key…  "," "," "," "," "," "};
	private string[] PowerView= new string[8]{"Chrg 100%   |||||||||||||||||||||||||||","Load 15%     ||||||................... ","216Vin   220Vout   50Hz ","Runtime:   0hr   27min "," "," "," "," "};
	/// <summary>
	/// The date and time are formatted once, when the component is created, so the Status screen
	/// shows that moment and not the time it is opened.
	/// </summary>
	private string[] MenuStatus= new string[8]{"No Active Alarms", " ","System Date/Time:"," "+System.DateTime.Now.ToShortDateString()+"   "+System.DateTime.Now.ToShortTimeString()," "," "," "," "};
	
	private string[] MenuContent;
	
	/// <summary>
	/// 0 is the main menu, and each Enter into a submenu or each Help press adds one. -1 marks the
	/// turn-on message and power-view screens. Together with SetupMenuOn and ControlMenuOn it
	/// selects which Esc and Enter branches run.
	/// </summary>
	public static int MenuLevelDepth=0;
	public static int SetupMenuOn=0;
	public static int ControlMenuOn=0;
	
	public static int PowerLoadIsOn=0;
	public static int StatePowerView=0;
	public static bool PowerLoadIsOnBool=false;
	public int DebugTest=0;
	public GUISkin skinForButtonsControl;
	public GUIStyle ButtonUP;
	public GUIStyle ButtonDown;
	public GUIStyle ButtonEsc;
	public GUIStyle ButtonHelp;
	public GUIStyle ButtonEnt;
	
	/// <summary>
	/// Allocates a fresh array and marks PointerPosition. The fill loop starts at 1, so slot 0 is
	/// written only when the pointer is on it.
	/// </summary>
	private void CreatePointer()
	{
		Pointer=new string[8];
		Pointer[PointerPosition]=">";
		for(int i=1;i<8;i++)
		{
			if(i!=PointerPosition)
			{Pointer[i]=" ";}	
		} 
	}
	
	/// <summary>
	/// Each loader replaces MenuContent with a new eight-slot array, so the screen changes on the
	/// next OnGUI.
	/// </summary>
	private void LoadMainMenu()
	{
		MenuContent= new string[8];
		for(int i=0;i<8;i++)
		{
			MenuContent[i]=MenuLevel1[i];
		}	
	}
	
	private void LoadMenuLevel2()
	{
		MenuContent= new string[8];
		for(int i=0;i<8;i++)
		{
			MenuContent[i]=MenuLevel2[i];
		}		
	}
	
	private void LoadMenuOther()
	{
		MenuContent= new string[8];
		for(int i=0;i<8;i++)
		{
			MenuContent[i]=MenuOther[i];
		}	
	}
	/// <summary>
	/// The control array has seven entries, so only seven are copied and slot 7 stays unset. The
	/// same holds for the other seven-entry loaders below.
	/// </summary>
	private void LoadMenuControl()
	{
		MenuContent= new string[8];
		for(int i=0;i<7;i++)
		{
			MenuContent[i]=MenuControl[i];
		}	
	}
	
	
	private void LoadMenuConfirm()
	{
		MenuContent= new string[8];
		for(int i=0;i<7;i++)
		{
			MenuContent[i]=TurnUPSConfirm[i];
		}	
	}
	
	private void LoadTurnOn()
	{
		MenuContent= new string[8];
		for(int i=0;i<7;i++)
		{
			MenuContent[i]=TurnOn[i];
		}	
	}
	
	private void LoadUPSLoadIsOn()
	{
		MenuContent= new string[8];
		for(int i=0;i<7;i++)
		{
			MenuContent[i]=UPSLoadIsOn[i];
		}	
	}
	
	private void LoadPowerView()
	{
		MenuContent= new string[8];
		for(int i=0;i<7;i++)
		{
			MenuContent[i]=PowerView[i];
		}	
	}
	
	private void LoadSubmenu()
	{
		MenuContent= new string[8];
		for(int i=0;i<8;i++)
		{
			MenuContent[i]=SubMenu[i];
		}	
	}
	
	
	private void LoadMenuStatus()
	{
		MenuContent= new string[8];
		for(int i=0;i<8;i++)
		{
			MenuContent[i]=MenuStatus[i];
		}	
	}
	
	
	/// <summary>
	/// Blanks the pointer markers without changing PointerPosition, and needs Pointer to exist
	/// already. The credit text is then placed in slots 1 and 2.
	/// </summary>
	private void ClearDisplay()
	{
		MenuContent= new string[8];
		for(int i=0;i<8;i++)
		{
			MenuContent[i]=" ";
			Pointer[i]=" ";
		}
		MenuContent[1]="Desighed by Zenvotix";
		MenuContent[2]="    www.zenvotix.example";
	}
	
	void OnGUI () 
	{

		// Every rectangle is relative to X_ParametersRun and Y_ParametersRun, so changing those
		// two moves the whole panel.
		GUI.Box (new Rect (X_ParametersRun-170,Y_ParametersRun-60, BorderWidth, BorderHeight)," ",BorderStyle);
		
// Индикаторы
		GUI.Label (new Rect (X_ParametersRun-X_Stolbec0-X_Indicators,Y_ParametersRun+5, 20, 20), " ",PowerLoadIsOnBool?IndicatorGreen:IndicatorGray);
		GUI.Label (new Rect (X_ParametersRun-X_Stolbec0-X_Indicators,Y_ParametersRun+1*Y_Height+5, 20, 20), " ",IndicatorGray);
		GUI.Label (new Rect (X_ParametersRun-X_Stolbec0-X_Indicators,Y_ParametersRun+2*Y_Height+5, 20, 20), " ",IndicatorGray);
		GUI.Label (new Rect (X_ParametersRun-X_Stolbec0-X_Indicators,Y_ParametersRun+3*Y_Height+5, 20, 20), " ",IndicatorGray);
// Названия индикаторов
		GUI.Label (new Rect (X_ParametersRun-X_Stolbec0,Y_ParametersRun, 20, 30), "LOAD ON",Stolbec0);
		GUI.Label (new Rect (X_ParametersRun-X_Stolbec0,Y_ParametersRun+1*Y_Height, 20, 30), "ON BATT",Stolbec0);
		GUI.Label (new Rect (X_ParametersRun-X_Stolbec0,Y_ParametersRun+2*Y_Height, 20, 30), "BYPASS",Stolbec0);
		GUI.Label (new Rect (X_ParametersRun-X_Stolbec0,Y_ParametersRun+3*Y_Height, 20, 30), "FAULT",Stolbec0);
// Дисплей
		GUI.Box (new Rect (X_ParametersRun-20,Y_ParametersRun-20, DisplayWidth, DisplayHeight)," ",DisplayStyle);

		
// Указатели меню
		GUI.Label (new Rect (X_ParametersRun,Y_ParametersRun, 20, 30), Pointer[0],RunStyle);
		GUI.Label (new Rect (X_ParametersRun,Y_ParametersRun+1*Y_Height, 20, 30), Pointer[1],RunStyle);
		
		GUI.Label (new Rect (X_ParametersRun,Y_ParametersRun+2*Y_Height, 20, 30), Pointer[2],RunStyle);
		
		GUI.Label (new Rect (X_ParametersRun,Y_ParametersRun+3*Y_Height, 20, 30), Pointer[3],RunStyle);
		
//Меню 1го столбца
		GUI.Label (new Rect (X_ParametersRun+X_Otstup,Y_ParametersRun, 150, 30), MenuContent[0],RunStyle);
		GUI.Label (new Rect (X_ParametersRun+X_Otstup,Y_ParametersRun+1*Y_Height, 150, 30), MenuContent[1],RunStyle);
		GUI.Label (new Rect (X_ParametersRun+X_Otstup,Y_ParametersRun+2*Y_Height, 150, 30), MenuContent[2],RunStyle);
		GUI.Label (new Rect (X_ParametersRun+X_Otstup,Y_ParametersRun+3*Y_Height, 150, 30), MenuContent[3],RunStyle);
//Указатели меню 2го столбца
		GUI.Label (new Rect (X_ParametersRun+X_Stolbec2,Y_ParametersRun, 350, 30), Pointer[4],RunStyle);
		GUI.Label (new Rect (X_ParametersRun+X_Stolbec2,Y_ParametersRun+1*Y_Height, 350, 30), Pointer[5],RunStyle);
		GUI.Label (new Rect (X_ParametersRun+X_Stolbec2,Y_ParametersRun+2*Y_Height, 350, 30), Pointer[6],RunStyle);
		GUI.Label (new Rect (X_ParametersRun+X_Stolbec2,Y_ParametersRun+3*Y_Height, 350, 30), Pointer[7],RunStyle);
		
		
//Меню 2го столбца
		GUI.Label (new Rect (X_ParametersRun+X_Stolbec2+X_Otstup,Y_ParametersRun, 350, 30), MenuContent[4],RunStyle);
		GUI.Label (new Rect (X_ParametersRun+X_Stolbec2+X_Otstup,Y_ParametersRun+1*Y_Height, 350, 30), MenuContent[5],RunStyle);
		GUI.Label (new Rect (X_ParametersRun+X_Stolbec2+X_Otstup,Y_ParametersRun+2*Y_Height, 350, 30), MenuContent[6],RunStyle);
		GUI.Label (new Rect (X_ParametersRun+X_Stolbec2+X_Otstup,Y_ParametersRun+3*Y_Height, 350, 30), MenuContent[7],RunStyle);
		

//Кнопка UP
		if(GUI.Button (new Rect (X_ParametersRun+X_Stolbec2+X_Otstup+X_UP_Down_Otstup,Y_ParametersRun-20, 90, 120), " ",ButtonUP)) 
		{
			if(PointerPosition>0)
			{
			PointerPosition--;
			CreatePointer();
			}
		}
//Кнопка DOWN	
		if(GUI.Button (new Rect (X_ParametersRun+X_Stolbec2+X_Otstup+X_UP_Down_Otstup,Y_ParametersRun+110, 90, 120), " ",ButtonDown)) 
		{
			// Control screens offer four choices, so the pointer stops at slot 3 there; otherwise
			// it can reach slot 7.
			if((ControlMenuOn==0 && PointerPosition<7) ||(ControlMenuOn==1 && PointerPosition<3))
			{
			PointerPosition++;
			CreatePointer();
			}
		}
//Кнопка ESCAPE	
		if(GUI.Button (new Rect (X_ParametersRun+X_Stolbec2+X_Otstup+X_UP_Down_Otstup+120,Y_ParametersRun-20, 100, 80), " ",ButtonEsc)) 
		{
			// The Esc branches run in order and each sees the changes of the ones before. For
			// example, from depth 0 with the load on, the first branch sets depth -1, and the -1
			// branch then runs in the same press. From depth 1 with the load off, the main menu is
			// loaded twice.
			if(MenuLevelDepth==0 && PowerLoadIsOnBool==true)
			{
				ClearDisplay();
				LoadPowerView();
				MenuLevelDepth--;
			}
			if(MenuLevelDepth==1) 
			{
				PointerPosition=0;
				CreatePointer();
				LoadMainMenu();
				SetupMenuOn=0;
				ControlMenuOn=0;
				MenuLevelDepth--;
			} 
							
			if(MenuLevelDepth==-1 && PowerLoadIsOnBool==true)
			{	
				ClearDisplay();
				LoadPowerView();
				SetupMenuOn=0;
				ControlMenuOn=0;
			} 
						
			// A Setup submenu, or Help over one, goes back to the Setup menu.
			if(MenuLevelDepth>=2 && SetupMenuOn==1)
			{
				PointerPosition=0;
				CreatePointer();
				LoadMenuLevel2();
				MenuLevelDepth=1;
			}
				
			if(MenuLevelDepth==2 && ControlMenuOn==1)
			{
				PointerPosition=0;
				CreatePointer();
				LoadMenuControl();
				MenuLevelDepth--;
			}
			
			// Deeper than a DEMO submenu of the top level (another one, or Help pressed there) goes
			// back to one.
			if(MenuLevelDepth>=2 && SetupMenuOn==0 && ControlMenuOn==0)
			{
				PointerPosition=0;
				CreatePointer();
				LoadSubmenu();
				MenuLevelDepth=1;
			}
							
			// Depth 3 with Control active is Help pressed over the confirm screen. Esc returns to
			// the confirm screen.
			if(MenuLevelDepth>=3 && ControlMenuOn==1)
			{
				PointerPosition=0;
				CreatePointer();
				LoadMenuConfirm();
				MenuLevelDepth=2;
			}
							
			if(MenuLevelDepth==0 && PowerLoadIsOnBool==false)
			{
				PointerPosition=0;
				CreatePointer();
				LoadMainMenu();
				SetupMenuOn=0;
				ControlMenuOn=0;
			} 		
		}
//Кнопка HELP
		if(GUI.Button (new Rect (X_ParametersRun+X_Stolbec2+X_Otstup+X_UP_Down_Otstup+120,Y_ParametersRun+65, 100, 80), " ",ButtonHelp)) 
		{
			ClearDisplay();
			MenuLevelDepth++;
		}
//Кнопка ENTER
		if(GUI.Button (new Rect (X_ParametersRun+X_Stolbec2+X_Otstup+X_UP_Down_Otstup+120,Y_ParametersRun+150, 100, 80), " ",ButtonEnt)) 
		{
			// The Enter branches also run in order on the updated state. Each branch resets
			// PointerPosition to 0 where later branches test for non-zero positions, which keeps
			// one press from falling through into a second screen.
			if(PointerPosition==0 && MenuLevelDepth==0)
			{
				PointerPosition=0;
				CreatePointer();
				ControlMenuOn=1;
				LoadMenuControl();
				MenuLevelDepth++;
			}
			
			if(MenuLevelDepth==-1 && PowerLoadIsOnBool==true)
			{
				PointerPosition=0;
				CreatePointer();
				LoadMainMenu();
				SetupMenuOn=0;
				ControlMenuOn=0;
				MenuLevelDepth++;
			} 
			
			if(MenuLevelDepth==1 && PointerPosition!=7 && ControlMenuOn==0)
			{
				PointerPosition=0;
				CreatePointer();
				LoadSubmenu();
				MenuLevelDepth++;
			}
				
			if(PointerPosition==2 && MenuLevelDepth==0 && ControlMenuOn==0)
			{
				PointerPosition=0;
				CreatePointer();
				SetupMenuOn=1;
				MenuLevelDepth++;
				LoadMenuLevel2();
			}
				
			// Main-menu entries 3 to 7 open the shared placeholder screen. Entry 1 (Status) is
			// handled below, and only once the load is on.
			if(PointerPosition!=2 && MenuLevelDepth==0 && PointerPosition!=0 && PointerPosition!=1)
			{
				PointerPosition=0;
				CreatePointer();
				LoadSubmenu();
				MenuLevelDepth++;
			}
				
			if(PointerPosition==7 && MenuLevelDepth==1 && SetupMenuOn==1)
			{
				PointerPosition=0;
				CreatePointer();
				LoadMenuOther();
				MenuLevelDepth++;
			}
				
			if(PointerPosition==2 && ControlMenuOn==1 && MenuLevelDepth==1)
			{
				// The pointer stays at 2, so the confirm screen opens on CANCEL, and DOWN must
				// move it to 3 before Enter turns the load on.
				PointerPosition=2;
				CreatePointer();
				LoadMenuConfirm();
				MenuLevelDepth++;
			}
				
			if(PointerPosition==3 && ControlMenuOn==1 && MenuLevelDepth==2)
			{	
				ClearDisplay();
				LoadTurnOn();
				MenuLevelDepth=-1;
				// Only the seconds field of now+N is kept. A press at xx:58 with N=3 stores 1, and
				// Update fires when the clock next reads second 1. Until then, depth -1 with the
				// load off matches no Esc or Enter branch.
				dateOnClick=System.DateTime.Now;
				TimeRun=dateOnClick.Second;
				date2=System.DateTime.Now.AddSeconds(N);
				TimeRunPlusN=date2.Second;
			}
			
			if(PointerPosition==1 && MenuLevelDepth==0 && PowerLoadIsOnBool==true)
			{
				ClearDisplay();
				MenuLevelDepth++;
				LoadMenuStatus();
			}
				
		}
		
		
	}
	
	private int milliseconds=2000;
	System.DateTime date1=System.DateTime.Now;
	System.DateTime date2=System.DateTime.Now.AddSeconds(3);
	
	public int Digit;
	public int date2Seconds=61;
	public int dateOnClickSeconds=62;
	public int CompareDate;
	
	/// <summary>
	/// 61 and 62 lie outside the 0–59 range of DateTime.Second, so Update cannot fire before Enter
	/// stores a real target.
	/// </summary>
	public int TimeRun=61;
	public int TimeRunPlusN=62;
	System.DateTime dateOnClick;
	
	public int PauseOn;
	/// <summary>
	/// Delay in seconds between confirming turn-on and the "UPS LOAD IS ON" screen. It is a double
	/// to suit AddSeconds.
	/// </summary>
	public double N=3;
	
	public int LogicEnterCount=0;
	public float TimeConvert;
	
	/// <summary>
	/// CreatePointer must come before any screen that calls ClearDisplay. The static state is reset
	/// because it outlives a single instance.
	/// </summary>
	void Start()
	{
		CreatePointer();
		LoadMainMenu();
		PowerLoadIsOnBool=false;
		PointerPosition=0;
		MenuLevelDepth=0;
		SetupMenuOn=0;
		ControlMenuOn=0;
		PowerLoadIsOn=0;
		StatePowerView=0;
	}
	
	void Update()
	{
		// The check compares only the seconds field, not the full time. The PowerLoadIsOnBool test
		// makes this screen appear once, after which the load stays on.
		if(TimeRunPlusN==System.DateTime.Now.Second && PowerLoadIsOnBool==false)
		{
			ClearDisplay();
			LoadUPSLoadIsOn();
			PowerLoadIsOnBool=true;
		}
		
		
	

	}
	
	
}
