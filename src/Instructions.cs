using UnityEngine;

public class Instructions : MonoBehaviour {
	
	public int testX = 0;
	public int testY = 0;
	public int testW = 0;
	public int testH = 0;
	
	public GUIStyle titleStyle;
	public GUIStyle titleStyle2;
	
	public GUIStyle mainStyle;
	
	public GUIStyle textStyle;
	public GUIStyle textStyle2;
	
	public Texture bg;
	
	public GUISkin newGUI;
	public GUISkin newGUI2;
	
	public bool cntlPressed = false;
	public bool weaponPressed = false;
	public bool obsPressed = false;
	public bool gpPressed = false;
	
	
	public string boxTitle = "";
	
	public int cntlOffset=900;
	public int weaponOffset=900;
	public int obsOffset = 900;
	public int gpOffset=900;
	
	public Vector2 scrollPosition = Vector2.zero;
	public Vector2 scrollPosition2 = Vector2.zero;
	public Vector2 scrollPosition3 = Vector2.zero;
	
	public Texture slowmotionText;
	public Texture energyText;
	public Texture wallShotText;
	public Texture motionStopText;
	public Texture timePauseText;
	
	public Texture cylindersText;
	public Texture wallsText;
	public Texture slamText;
	public Texture movingWallsText;
	public Texture rotWallText;
	public Texture rotHoleText;
	public Texture laserText;
	public Texture gunText;
	public Texture rollingSphereText;
	public Texture mineText;
	public Texture slowText;

	
	public bool back = false;
	
	
	/// <summary>
	/// Opens on the controls panel, matching what the Controls button sets.
	/// </summary>
	public void Awake ()
	{
	boxTitle = "Controls";
	cntlOffset = 0;
	weaponOffset = 900;
	obsOffset = 900;
	gpOffset = 900;
	}
	
	public void OnGUI () 
	{ 
		// Background is drawn first, so everything after it paints on top.
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), bg);
			
		// The title is drawn twice, 2 pixels apart, with two styles, so the first copy shows as an
		// offset layer behind the second.
		GUI.Label(new Rect(2, 2, Screen.width, 80), "Instructions", titleStyle);
		GUI.Label(new Rect(0, 0, Screen.width, 80), "Instructions", titleStyle2);
		
		// Footer label sits 70 pixels above the bottom edge.
		GUI.Label(new Rect(0, Screen.height-70, Screen.width, 80), "Gauntlet Racing", titleStyle);	
		
		
		GUI.skin = newGUI2;
		// The frame box uses fixed pixel coordinates. The panels inside are placed from the right
		// and bottom edges, so they line up with the box only at one screen size.
		GUI.Box(new Rect(224, 88, 354, 304), boxTitle);
		
		
		//Controls
		GUI.Label(new Rect(Screen.width - 445+cntlOffset, Screen.height - 367, 354, 266), "Up/Dn/Left/Right :", mainStyle);
		// Controls headings are measured from the bottom-right corner and step 52 pixels per row
		// (367, 315, 263, 211, 159). With cntlOffset 900, x becomes width+455, past the right edge
		// at any width.
		GUI.Label(new Rect(Screen.width - 445+cntlOffset, Screen.height - 315, 354, 266), "Space Bar :", mainStyle);
		GUI.Label(new Rect(Screen.width - 445+cntlOffset, Screen.height - 263, 354, 266), "A, S, or D :", mainStyle);
		GUI.Label(new Rect(Screen.width - 445+cntlOffset, Screen.height - 211, 354, 266), "C :", mainStyle);
		GUI.Label(new Rect(Screen.width - 445+cntlOffset, Screen.height - 159, 354, 266), "Esc :", mainStyle);
		
		
		//Obsticles
		scrollPosition2 = GUI.BeginScrollView(new Rect(Screen.width - 448+obsOffset, Screen.height - 368, 342, 268), scrollPosition2, new Rect(0, 0, 170, 820));
  
		// The obstacle view is 342x268, but its content rect is 820 tall, so it scrolls
		// vertically. Rows step 73 pixels from 0 to 730, and the last description at 752 plus 50
		// ends at 802, inside 820.
		GUI.Label(new Rect(60, 0, 354, 266), "Cylinders :", mainStyle);
		GUI.Label(new Rect(60, 73, 354, 266), "Walls :", mainStyle);
		GUI.Label(new Rect(60, 146, 354, 266), "Moving Walls :", mainStyle);
		GUI.Label(new Rect(60, 219, 354, 266), "Rotating Walls :", mainStyle);
		GUI.Label(new Rect(60, 292, 354, 266), "Rotating Hole :", mainStyle);
		GUI.Label(new Rect(60, 365, 354, 266), "Slammers :", mainStyle);
		GUI.Label(new Rect(60, 438, 354, 266), "Rolling Spheres :", mainStyle);
		GUI.Label(new Rect(60, 511, 354, 266), "Lasers :", mainStyle);
		GUI.Label(new Rect(60, 584, 354, 266), "Gun Turrents :", mainStyle);
		GUI.Label(new Rect(60, 657, 354, 266), "Mines :", mainStyle);
		GUI.Label(new Rect(60, 730, 354, 266), "Slow Bumps :", mainStyle);
		
		
		// Icons are 30x30 at x 15, on the same 73-pixel rows as the headings, to the left of the
		// headings at x 60.
		GUI.DrawTexture(new Rect(15, 0, 30, 30), cylindersText);
		GUI.DrawTexture(new Rect(15, 73, 30, 30), wallsText);
		GUI.DrawTexture(new Rect(15, 146, 30, 30), movingWallsText);
		GUI.DrawTexture(new Rect(15, 219, 30, 30), rotWallText);
		GUI.DrawTexture(new Rect(15, 292, 30, 30), rotHoleText);
		GUI.DrawTexture(new Rect(15, 365, 30, 30), slamText);
		GUI.DrawTexture(new Rect(15, 438, 30, 30), rollingSphereText);
		GUI.DrawTexture(new Rect(15, 511, 30, 30), laserText);
		GUI.DrawTexture(new Rect(15, 584, 30, 30), gunText);
		GUI.DrawTexture(new Rect(15, 657, 30, 30), mineText);
		GUI.DrawTexture(new Rect(15, 730, 30, 30), slowText);
		
		// Resets to the built-in skin before the descriptions, whose look comes from the explicit
		// textStyle2 passed to each label.
		GUI.skin = null;
		
		// Each description sits 22 pixels below its heading (0+22, 73+22, and so on) and 25 pixels
		// right of it.
		GUI.Label(new Rect(85, 22, 228, 50), "Stationary columns : takes away shield points depending on the force of the impact.", textStyle2);
		GUI.Label(new Rect(85, 95, 228, 50), "Stationary walls : takes away shield points depending on the force of the impact.", textStyle2);
		GUI.Label(new Rect(85, 168, 228, 50), "These wall move side to side : takes away shield points depending on the force of the impact.", textStyle2);
		GUI.Label(new Rect(85, 241, 228, 50), "This wall is constantly rotates : takes away shield points depending on the force of the impact.", textStyle2);
		GUI.Label(new Rect(85, 314, 228, 50), "This wall is rotates left to right : takes away shield points depending on the force of the impact.", textStyle2);
		GUI.Label(new Rect(85, 387, 228, 50), "2 walls will quickly slamming together : takes away shield points depending on the force of the impact.", textStyle2);
		GUI.Label(new Rect(85, 460, 228, 50), "Giant spheres rolling left to right across the track : takes away shield points depending on the force of the impact.", textStyle2);
		GUI.Label(new Rect(85, 533, 228, 50), "Laser field moving left to right : if hit they will take away 150 shield points.", textStyle2);
		GUI.Label(new Rect(85, 606, 228, 50), "A heat seeking laser blast : if hit they will take away 150 shield points.", textStyle2);
		GUI.Label(new Rect(85, 679, 228, 50), "Land Mines : if hit they will take away 150 shield points.", textStyle2);
		GUI.Label(new Rect(85, 752, 228, 50), "Slow Mines : if hit they slow your speed and will take away 25 shield points.", textStyle2);
		
		
					
		// Closes the obstacle scroll view. Coordinates inside it were relative to its scrolled
		// content, not the screen.
		GUI.EndScrollView();
		
		//Game
		GUI.skin = newGUI2;
		// Gameplay content is 373 tall. Its headings at 0, 53, 156 and 286 are spaced unevenly to
		// make room for descriptions 50, 80 and 110 pixels tall.
		scrollPosition3 = GUI.BeginScrollView(new Rect(Screen.width - 448+gpOffset, Screen.height - 368, 342, 268), scrollPosition3, new Rect(0, 0, 170, 373));
  
		GUI.Label(new Rect(60, 0, 354, 266), "Objective :", mainStyle);
		GUI.Label(new Rect(60, 53, 354, 266), "Shield :", mainStyle);
		GUI.Label(new Rect(60, 156, 354, 266), "Tokens :", mainStyle);
		GUI.Label(new Rect(60, 286, 354, 266), "Tracks/Weapons :", mainStyle);
		
		GUI.skin = null;
		
		// As in the obstacle panel, descriptions start 22 pixels below each heading.
		GUI.Label(new Rect(85, 22, 228, 50), "Finish 2 laps while collecting as many tokens as possible.", textStyle2);
		GUI.Label(new Rect(85, 75, 228, 80), "Everytime you are hit by an obstacle, the time reaches 0, or you hold down the booster too long you'll lose shield points.  If the shield points reache 0 your bike will explode!", textStyle2);
		GUI.Label(new Rect(85, 178, 228, 110), "Tokens will give you extra shield points and allow you to upgrade you bike or buy weapons.  If the token is red it means you've already collected it and will be worth 1/2.  Collecting all the tokens in a track will get you bonus points.", textStyle2);
		GUI.Label(new Rect(85, 308, 228, 50), "New tracks, weapons, and weapon slots will be made available as your Overall Progress is increased.", textStyle2);
		
		GUI.EndScrollView();
		
		//Weapons
		GUI.skin = newGUI2;
		// Weapons content is 360 tall. Five rows at 73-pixel steps end at 292, and the last
		// description reaches 319+40=359.
		scrollPosition = GUI.BeginScrollView(new Rect(Screen.width - 448+weaponOffset, Screen.height - 368, 342, 268), scrollPosition, new Rect(0, 0, 170, 360));
  
		GUI.Label(new Rect(60, 0, 354, 266), "Slow Motion :", mainStyle);
		GUI.Label(new Rect(60, 73, 354, 266), "Energy Lock :", mainStyle);
		GUI.Label(new Rect(60, 146, 354, 266), "Cannon :", mainStyle);
		GUI.Label(new Rect(60, 219, 354, 266), "Motion Stop :", mainStyle);
		GUI.Label(new Rect(60, 292, 354, 266), "Time Pause :", mainStyle);
		
		
		GUI.DrawTexture(new Rect(15, 0, 30, 30), slowmotionText);
		GUI.DrawTexture(new Rect(15, 73, 30, 30), energyText);
		GUI.DrawTexture(new Rect(15, 146, 30, 30), wallShotText);
		GUI.DrawTexture(new Rect(15, 219, 30, 30), motionStopText);
		GUI.DrawTexture(new Rect(15, 292, 30, 30), timePauseText);
		
		GUI.skin = null;
		
		// Weapon descriptions sit 27 pixels below their headings and are 248 wide, wider than the
		// 228 used in the other panels.
		GUI.Label(new Rect(85, 27, 248, 40), "Lets you drive in slow motion for 3 seconds.", textStyle2);
		GUI.Label(new Rect(85, 100, 248, 40), "Makes mines, lasers, and slow bumps have no affect for 3 seconds.", textStyle2);
		GUI.Label(new Rect(85, 173, 248, 40), "You have 1-3 shots to destroy any non energy obstacle.", textStyle2);
		GUI.Label(new Rect(85, 246, 248, 40), "Will stop all moving obsticles for 2-5 seconds.", textStyle2);
		GUI.Label(new Rect(85, 319, 248, 40), "This will pause the count-down timer for 3-5 seconds.", textStyle2);
		
		GUI.EndScrollView();
		
		// Skin is cleared again so the controls texts below are not drawn with newGUI2 left over
		// from the weapons view.
		GUI.skin = null;
		
		//Texts
		GUI.Label(new Rect(Screen.width - 400+cntlOffset, Screen.height - 346, 290, 40), "Accelerating, Braking, and Turning.", textStyle);
		// Control descriptions sit 45 pixels right of and 21 pixels below their headings (367 to
		// 346), on the same 52-pixel rows, and share cntlOffset so they hide with them.
		GUI.Label(new Rect(Screen.width - 400+cntlOffset, Screen.height - 294, 290, 40), "Press and hold to activate boosters.", textStyle);
		GUI.Label(new Rect(Screen.width - 400+cntlOffset, Screen.height - 242, 290, 40), "Activates purchased weapons.", textStyle);
		GUI.Label(new Rect(Screen.width - 400+cntlOffset, Screen.height - 190, 290, 40), "Changes view.", textStyle);
		GUI.Label(new Rect(Screen.width - 400+cntlOffset, Screen.height - 138, 290, 40), "Activates menu in during a race.", textStyle);
		
		
		//menu slider	
		GUI.skin = newGUI;
		// Side buttons use fixed offsets from the bottom-right corner and never move, so any panel
		// can be picked at any time.
		if (cntlPressed)
		{
			// The button is redrawn on the pass that acts on the flag, so it does not vanish for
			// that frame.
			GUI.Button(new Rect(Screen.width - 663, Screen.height - 400, 172, 30), "Controls");
    		
			cntlPressed = false;
			// audio is this object's AudioSource, used here as the click sound for every button.
			audio.Play();
			
			// The title names the panel in the frame box, and only this branch's offset becomes 0.
			boxTitle = "Controls";
			cntlOffset = 0;
			weaponOffset = 900;
			obsOffset = 900;
			gpOffset = 900;
		} 
		else if (GUI.Button(new Rect(Screen.width - 663, Screen.height - 400, 172, 30), "Controls"))
		{
    		cntlPressed = true;
		}
		
		if (weaponPressed)
		{
			GUI.Button(new Rect(Screen.width - 663, Screen.height - 340, 172, 30), "Weapons");
			
			weaponPressed = false;
			audio.Play();
			
			boxTitle = "Weapons";
			cntlOffset = 900;
			weaponOffset = 0;
			obsOffset = 900;
			gpOffset = 900;
		} 
		else if (GUI.Button(new Rect(Screen.width - 663, Screen.height - 340, 172, 30), "Weapons"))
		{
    		weaponPressed = true;
		}
		
		if (obsPressed)
		{
			GUI.Button(new Rect(Screen.width - 663, Screen.height - 280, 172, 30), "Obstacles");
			
			obsPressed = false;
			audio.Play();
			
			// Only obsOffset is zeroed, which brings the obstacle scroll view on screen.
			boxTitle = "Obsticles";
			cntlOffset = 900;
			weaponOffset = 900;
			obsOffset = 0;
			gpOffset = 900;
		} 	
		else if (GUI.Button(new Rect(Screen.width - 663, Screen.height - 280, 172, 30), "Obstacles"))
		{
    		obsPressed = true;
		}
		
		if (gpPressed)
		{
			GUI.Button(new Rect(Screen.width - 663, Screen.height - 220, 172, 30), "Gameplay");
			
			gpPressed = false;
			audio.Play();
			
			boxTitle = "Gameplay";
			cntlOffset = 900;
			weaponOffset = 900;
			obsOffset = 900;
			// Brings the gameplay scroll view on screen; the other three stay 900 pixels right.
			gpOffset = 0;
		} 	
		else if (GUI.Button(new Rect(Screen.width - 663, Screen.height - 220, 172, 30), "Gameplay"))
		{
    		gpPressed = true;
		}
		
		
		if (back)
		{
			// The sound starts just before the scene load on the same call.
			GUI.Button(new Rect(Screen.width - 663, Screen.height - 85, 95, 30), "Back");
    		back = false;
			audio.Play();
	 	// Loads by scene name, so MainScreen must be in the build's scene list.
	 	Application.LoadLevel ("MainScreen"); 
		} 
		else if (GUI.Button(new Rect(Screen.width - 663, Screen.height - 85, 95, 30), "Back"))
		{
    		back = true;
		}
	}
}
