/*
 * Runs an in-race tutorial on screen: a centered info box that animates open and shut, title and
 * text that pulse in size, highlight rings over a darkened overlay, and "Next"/"Continue" buttons
 * that page through help text while the game is paused. Start launches StartInfo, which hands off
 * to StartCam and then StartBoost, either when the player presses the prompted key or when a timer
 * runs out. Each coroutine stages text in title/info1 and raises bGrowOK; Update then steps
 * GrowBox, ShrinkBox and the text pulses once per frame. Cp, Boost, Tokens and Weapons each
 * advance a chain of page flags, and the last page of each chain switches the training flags to
 * the next chain. An offset of 900 moves a button off the drawn area and 0 brings it back.
 */
using UnityEngine;
using System.Collections;

//**********************************************
// ScriptFile: TutGUI.cs
//
// Description: This script handles the tutorial info.
//**********************************************

[System.Serializable]
public class TutGUI : MonoBehaviour
{
public int testX;
public int testY;
public int testW;
public int testH;
/// <summary>
/// Width of the label rectangles drawn inside the animated box.
/// </summary>
public int textW;
/// <summary>
/// Current box height, grown by 5 up to 85 and shrunk by 5 down to 0.
/// </summary>
public int b2H;
/// <summary>
/// Current box width, grown by 20 up to 640 and shrunk by 20 until it is 3 or less.
/// </summary>
public int b2W;
/// <summary>
/// Vertical center of the box; OnGUI subtracts half of b2H, so the box opens and closes around this
/// line.
/// </summary>
public int b2Y;
public int iX1;
public int iY1;
public int iW1;
public int iH1;
public int iX2;
public int iY2;
public int iW2;
public int iH2;
public int iX3;
public int iY3;
public int iW3;
public int iH3;
public int tX;
public int tY;
public int tW;
public int tH;
/// <summary>
/// Position and size of the first highlight ring; 1000 puts it outside the 680x490 overlay so it is
/// not seen.
/// </summary>
public int rX;
public int rY;
public int rW;
/// <summary>
/// Second highlight ring, used only on the checkpoint page that points at the clock (545, -25).
/// </summary>
public int r2X;
public int r2Y;
public int r2W;

/// <summary>
/// title holds the staged text, titleGUI is what OnGUI draws, and titleBlank is shown while the box
/// is animating; the info1 trio works the same way.
/// </summary>
public string title = "";
public string titleGUI = "";
public string titleBlank = "";
public string info1 = "";
public string info1GUI = "";
public string info1Blank = "";
public string info2 = "";
public string info3 = "";
public GUISkin newSkin;
public GUISkin newSkin2;
/// <summary>
/// offset shifts the Continue button sideways, offsetNext shifts the Next button, and offset2
/// shifts both vertically.
/// </summary>
public int offset = 900;
public int offsetNext = 900;
public int offset2 = 900;
public int offsetText = 900;
/// <summary>
/// textStyle is reassigned to textStyleB or textStyleY between lines, so consecutive lines
/// alternate styles. Because GUIStyle is a reference type, TextBlip02 resizes whichever of those
/// two styles is current.
/// </summary>
public GUIStyle textStyle;
public GUIStyle textStyleY;
public GUIStyle textStyleB;
public GUIStyle textStyleBlack;
public GUIStyle textStyle2;
/// <summary>
/// Set when a button is clicked; the action runs on the next OnGUI call, which still draws the
/// button once before acting.
/// </summary>
public bool testPressed;
public bool testPressed2;
public Texture tutRing;
public Texture darkToken;
public Texture darkTime;
public Texture darkSpeed;
public Texture noDark;
public Texture allDark;
/// <summary>
/// The full-screen overlay currently drawn; pages swap it between noDark and the dark variants to
/// match the ring they show.
/// </summary>
public Texture screenTexture;
public bool tutTokens = false;
public bool tutBooster = true;
public bool tutTime = false;
public bool tutShield = false;
public bool tutWeapons = false;
public bool tutCheckpoint = false;
/// <summary>
/// Read from PlayerPrefs "Tut" in Start; TheEnd shows the bonus message only when this is below 1.
/// </summary>
public int tutPoints = 0;
/// <summary>
/// Page flags: within a chain, the single true flag marks the page that the next Next press will
/// replace.
/// </summary>
public bool cpInfo01 = false;
public bool cpInfo02 = false;
public bool cpInfo03 = false;
public bool tInfo01 = false;
public bool tInfo02 = false;
public bool tInfo03 = false;
public bool tInfo04 = false;
public bool tInfo05 = false;
public bool tInfo06 = false;
public bool bInfo01 = true;
public bool bInfo02 = false;
public bool bInfo03 = false;
public bool sInfo01 = false;
public bool sInfo02 = false;
public bool wInfo01 = false;
public bool wInfo02 = false;
public bool wInfo03 = false;
public bool wInfo04 = false;
public bool wInfo05 = false;
public bool wInfo06 = false;
public bool wInfo07 = false;
public bool wInfo08 = false;
public bool wInfo09 = false;
public bool wInfo10 = false;
public bool wInfo11 = false;
public bool eInfo01 = false;
public GameObject bike;
public GameObject end;
/// <summary>
/// Selects which chain a Next press advances; play starts in the checkpoint chain and moves on to
/// boost, then tokens, then weapons.
/// </summary>
public bool weaponTraining = false;
public bool boostTraining = false;
public bool tokenTraining = false;
public bool cpTraining = true;
public Texture boxTexture;
/// <summary>
/// Gates the intro key presses in Update; each flag is cleared when its step advances, so the key
/// path and the timer path cannot both start the next coroutine.
/// </summary>
public bool move;
public bool cam;
public bool boost;
public bool blipBox;
public bool blipText01;
public bool blipText02;
public bool growText01;
public bool shrinkText01;
public bool growText02;
public bool shrinkText02;
/// <summary>
/// Animation phases: growing does height then width, and shrinking does width then height.
/// </summary>
public bool growBoxH;
public bool shrinkBoxH;
public bool growBoxW;
public bool shrinkBoxW;
/// <summary>
/// Requests that Update run GrowBox or ShrinkBox every frame until the animation clears the flag
/// itself.
/// </summary>
public bool bGrowOK;
public bool bShrinkOK;

public int b2Hsize = 0;
public int b2YPOS = 0;
public GameObject car;
public GameObject lap;

public void Awake()
{
	// Resets layout and training state so the first Next press opens the first checkpoint page
	// (cpInfo01).
	offset = 900;
	offset2 = 900;
	offsetNext = 900;
	offsetText = 0;
	rX = 1000;
	rY = 1000;
	rW = 164;
	r2X = 1000;
	r2Y = 1000;
	r2W = 164;
	screenTexture = noDark;
	weaponTraining = false;
	boostTraining = false;
	tokenTraining = false;
	cpTraining = true;
	cpInfo01 = true;
}
public void Start() 
{
	// bike and car both come from the "Bike" tag; bike receives the Weapons messages, while car is
	// used for Car.EndGame.
	bike = GameObject.FindWithTag("Bike");
	iX1 = 58;
	info1 = "";
	info2 = "";
	info3 = "";
	title = "";
	car = GameObject.FindWithTag("Bike");
	lap = GameObject.FindWithTag("LapTimer");
	tutPoints = PlayerPrefs.GetInt("Tut");
	// Starts the intro chain StartInfo, then StartCam, then StartBoost.
	StartCoroutine(StartInfo());
}

public void OnGUI ()
{
	// The overlay and rings use a fixed 680x490 area, but the box is centered on the actual
	// Screen.width.
	GUI.DrawTexture(new Rect(0,0, 680, 490), screenTexture);
	GUI.DrawTexture(new Rect(rX,rY, rW, rW),tutRing);
	GUI.DrawTexture(new Rect(r2X,r2Y, r2W, r2W),tutRing);
	GUI.skin = newSkin;
	// Centers the group horizontally: with Screen.width 680 and b2W 640 the left edge is 340 - 320
	// = 20, and with b2Y 100 and b2H 85 the top is 100 - 42.5 = 57.5.
	GUI.BeginGroup (new Rect (Screen.width * 0.5f - ((b2W) * 0.5f), (b2Y - ((b2H) * 0.5f)), b2W, b2H), "");
		GUI.Box (new Rect (0, 0, b2W, b2H), "");
		GUI.skin = null;
		// The same text is drawn one pixel down and right in textStyleBlack first, then drawn over
		// it in textStyle, which produces a shadow.
		GUI.Label(new Rect(11, 41, textW, 48), info1GUI, textStyleBlack);
		GUI.Label(new Rect(10, 40, textW, 48), info1GUI, textStyle);
		GUI.Label(new Rect(0, 5, b2W, 30), titleGUI, textStyle2);
	GUI.EndGroup();
	GUI.skin = newSkin2;
	if(testPressed == true)
	{
		// Continue runs after the click is registered: it hides itself, clears the overlay,
		// restores Time.timeScale to 1 after a page or TheEnd set it to 0, and leaves the level
		// when eInfo01 marks the end of the tutorial.
		GUI.Button(new Rect(485 + offset, 225 + offset2,150,56), "Continue");
		testPressed = false;
		screenTexture = noDark;
		offsetText = 900;
		if(eInfo01 == true)
		{
			AssetHolder.tutorial = 1;
			AssetHolder.practiceTogg = false;
			Application.LoadLevel("TrackSelect");
		}
		Time.timeScale = 1;
		offset = 900;
	}	
	else if (GUI.Button(new Rect(485 + offset, 225 + offset2,150,56), "Continue"))
	{
		testPressed = true;
	}
	if(testPressed2 == true)
	{
		// Next advances the active chain. The chains are checked in the order weapons, tokens,
		// boost, checkpoint, so when a chain's last page switches on the next chain, that chain is
		// not also advanced in the same press.
		GUI.Button(new Rect(485 + offsetNext, 225 + offset2,85,36), "Next");
		testPressed2 = false;
		offset = 900;
		if(weaponTraining == true)
		{
			// A page flag that is still set here means that page is the one on screen; the
			// matching weapon is loaded before the page stating that it is loaded appears.
			if(wInfo09 == true)
			{
				bike.GetComponent("Weapons").SendMessage("TutWeapons2");
			}
			if(wInfo06 == true)
			{
				bike.GetComponent("Weapons").SendMessage("TutWeapons1");
			}
			Weapons();
		}
		if(tokenTraining == true)
		Tokens();
		if(boostTraining == true)
		Boost();
		if(cpTraining == true)
		Cp();
	}	
	else if (GUI.Button(new Rect(485 + offsetNext, 225 + offset2,85,36), "Next"))
	{
		testPressed2 = true;
	}
}

public void Update() 
{
	// Blanks the displayed text every frame while the box grows; GrowBox writes the staged text
	// only on its final step.
	if(bGrowOK == true)
	{
		info1GUI = info1Blank;
		titleGUI = titleBlank;
		// Raised every frame, but GrowBox clears it again once b2H reaches 85, so from then on
		// only the width grows. From 0, the height takes 17 frames and the width then takes 32.
		growBoxH = true;
		GrowBox();
	}
	else
	{
		growBoxH = false;
		growBoxW = false;
	}
	if(bShrinkOK == true)
	{
		info1GUI = info1Blank;
		titleGUI = titleBlank;
		// Raised every frame; once the width reaches 3 or less, ShrinkBox turns this off and turns
		// shrinkBoxH on, so the height shrinks next, for example 85 down to 0 in 17 frames.
		shrinkBoxW = true;
		ShrinkBox();
	}
	else
	{
		shrinkBoxW = false;
		shrinkBoxH = false;
	}
	if(blipText02 == true)
	{
		TextBlip02();
	}
	if(blipText01 == true)
	{
		TextBlip01();
	}
	// Pressing the prompted key skips the rest of StartInfo's wait; clearing move keeps
	// StartInfo's timer from starting StartCam a second time.
	if (Input.GetKeyDown ("up") && move == true) 
	{
		move = false;
		bShrinkOK = true;
		cam = true;
		StartCoroutine(StartCam());
	}
	if (Input.GetKeyDown ("c") && cam == true) 
	{
		cam = false;
		bGrowOK = false;
		bShrinkOK = true;
		boost = true;
		StartCoroutine(StartBoost());
	} 
	// Space ends the boost prompt: it hides Continue, clears the overlay and moves the buttons
	// back to vertical offset 0.
	if (Input.GetKeyDown ("space") && boost == true) 
	{
		boost = false;
		offset = 900;
		screenTexture = noDark;
		offset2 = 0;
		offsetText = 900;
	}
}

/// <summary>
/// Pulses the title font by 2 per frame up to 30 and back down to 20, for example 20, 22 up to 30,
/// then 28 down to 20. It then starts the body-text pulse through growText02 and blipText02.
/// </summary>
public void TextBlip01() 
{
	int FontSize = textStyle2.fontSize;
	
	if(growText01 == true)
	{
		if(FontSize < 30)
		{
			FontSize += 2;
			textStyle2.fontSize = FontSize;
		}
		else
		{
			growText01 = false;
			shrinkText01 = true;
		}
	}
	if(shrinkText01 == true)
	{
		if(FontSize > 20)
		{
			FontSize -= 2;
			textStyle2.fontSize = FontSize;
		}
		else
		{
			blipText01 = false;
			growText02 = true;
			shrinkText01 = false;
			blipText02 = true;
		}
	}
}

/// <summary>
/// Pulses the body font by 1 per frame between 15 and 18. The shadow style copies the size read at
/// the start of each call, so it trails the main text by one frame.
/// </summary>
public void TextBlip02() 
{
	int FontSize = textStyle.fontSize;
	textStyleBlack.fontSize = FontSize;
	if(growText02 == true)
	{
		if(FontSize < 18)
		{
			FontSize += 1;
			textStyle.fontSize = FontSize;
		}
		else
		{
			growText02 = false;
			shrinkText02 = true;
		}
	}
	if(shrinkText02 == true)
	{
		if(FontSize > 15)
		{
			FontSize -= 1;
			textStyle.fontSize = FontSize;
		}
		else
		{
			blipText02 = false;
			shrinkText02 = false;
		}
	}
}

public void GrowBox()
{
	if(growBoxH == true)
	{
		if(b2H < 85)
		{
			b2H += 5;
		}
		else
		{
			growBoxH = false;
			growBoxW = true;
		}
	}
	if(growBoxW == true)
	{
		if(b2W < 640)
		{
			b2W += 20;
		}
		else
		{
			growBoxW = false;
			bGrowOK = false;
			info1GUI = info1;
			titleGUI = title;
			growText01 = true;
			blipText01 = true;
		}
	}
}

public void ShrinkBox()
{
	if(shrinkBoxH == true)
	{
		if(b2H > 0)
		{
			b2H -= 5;
		}
		else
		{
			shrinkBoxH = false;
			bShrinkOK = false;
		}
	}
	if(shrinkBoxW == true)
	{
		if(b2W > 3)
		{
			b2W -= 20;
		}
		else
		{
			shrinkBoxW = false;
			shrinkBoxH = true;
		}
	}
}

/// <summary>
/// Five seconds after the previous step, opens the box with the camera prompt. If C has not been
/// pressed 6 seconds later, it moves on to the boost step itself.
/// </summary>
public IEnumerator StartCam()
{
	yield return new WaitForSeconds (5);
	bGrowOK = true;
	info1 = "-Press (C) to change camera.";
	title = "Views";	
	yield return new WaitForSeconds (6);	
	if(cam == true)
	{
		cam = false;
		bGrowOK = false;
		bShrinkOK = true;
		boost = true;
		StartCoroutine(StartBoost());
	}
}

public IEnumerator StartInfo()
{
	// Opens the box at once with the movement prompt and accepts the up key only after 7 seconds;
	// after 6 more seconds without that key it advances by itself.
	bGrowOK = true;
	info1 = "-Use the Arrow Keys to move.";
	title = "Movement";
	yield return new WaitForSeconds (7);
	move = true;
	yield return new WaitForSeconds (6);
	if(move == true)
	{
		move = false;
		bGrowOK = false;
		bShrinkOK = true;
		cam = true;
		StartCoroutine(StartCam());
	}
}

public IEnumerator StartWeapons()
{
	// Later lines are written straight to info1GUI because the box is already open; writing them
	// to info1 would only show them after another grow.
	textStyle = textStyleB;
	bGrowOK = true;
	title = "Weapons";
	info1 = "Running into or being hit by any obstacle takes away shield points.";
	yield return new WaitForSeconds (5);
	textStyle = textStyleY;
	growText02 = true;
	blipText02 = true;
	info1GUI = "Weapons help avoid or block the effects of obstacles.";
	audio.Play();
	yield return new WaitForSeconds (6);
	textStyle = textStyleB;
	growText02 = true;
	blipText02 = true;
	info1GUI = "The (Energy Lock) stops all energy obstacles for 3 seconds.";
	audio.Play();
	yield return new WaitForSeconds (5);
	textStyle = textStyleY;
	bShrinkOK = true;
	info1GUI = info1Blank;
	titleGUI = titleBlank;
}

public IEnumerator StartMines()
{
	textStyle = textStyleB;
	bGrowOK = true;
	title = "Weapons";
	info1 = "Press (A), (S), or (D) to turn off the mines.";
	// Loads the first weapon set into the bike's Weapons component while the mines prompt is
	// displayed.
	bike.GetComponent("Weapons").SendMessage("TutWeapons1");
	yield return new WaitForSeconds (5);
	bShrinkOK = true;
	info1GUI = info1Blank;
	titleGUI = titleBlank;
}

public IEnumerator StartCannon()
{
	textStyle = textStyleB;
	bGrowOK = true;
	title = "Weapons";
	info1 = "Cannons will destroy any non-energy obstacle.";
	yield return new WaitForSeconds (5);
	textStyle = textStyleY;
	growText02 = true;
	blipText02 = true;
	info1GUI = "Press (A), (S), or (D) to shoot an obstacle.";
	bike.GetComponent("Weapons").SendMessage("TutWeapons2");
	audio.Play();
	yield return new WaitForSeconds (5);
	textStyle = textStyleB;
	bShrinkOK = true;
	info1GUI = info1Blank;
	titleGUI = titleBlank;
}

public IEnumerator StartWeaponsBoth()
{
	textStyle = textStyleB;
	bGrowOK = true;
	title = "Finish";
	info1 = "(A) or (S) for cannons / (D) for Energy Lock.";
	// Loads the combined weapon set matching the "(A) or (S) / (D)" prompt.
	bike.GetComponent("Weapons").SendMessage("TutWeapons3");
	yield return new WaitForSeconds (5);
	textStyle = textStyleY;
	growText02 = true;
	blipText02 = true;
	info1GUI = "Use you skills to get to the finish line.";
	audio.Play();
	yield return new WaitForSeconds (5);
	textStyle = textStyleB;
	bShrinkOK = true;
	info1GUI = info1Blank;
	titleGUI = titleBlank;
}

public IEnumerator StartTokens()
{
	textStyle = textStyleB;
	bGrowOK = true;
	title = "Tokens";
	info1 = "Tokens will replenish your Shield Points and...";
	yield return new WaitForSeconds (5);
	textStyle = textStyleY;
	growText02 = true;
	blipText02 = true;
	info1GUI = "...give you points to use for upgrades and weapons.";
	audio.Play();
	yield return new WaitForSeconds (5);
	textStyle = textStyleB;
	growText02 = true;
	blipText02 = true;
	info1GUI = "Collect some tokens.";
	audio.Play();
	yield return new WaitForSeconds (5);
	textStyle = textStyleY;
	bShrinkOK = true;
	info1GUI = info1Blank;
	titleGUI = titleBlank;
}

public IEnumerator StartTokensRed()
{
	textStyle = textStyleB;
	bGrowOK = true;
	title = "Red Tokens";
	info1 = "If a token is red, then it has already been collected.";
	yield return new WaitForSeconds (5);	
	textStyle = textStyleY;
	growText02 = true;
	blipText02 = true;
	info1GUI = "Red Tokens are worth half of the Green Tokens.";
	audio.Play();
	yield return new WaitForSeconds (5);
	textStyle = textStyleB;
	bShrinkOK = true;
	info1GUI = info1Blank;
	titleGUI = titleBlank;
}

public IEnumerator StartBoost()
{
	// Text is staged first, but the grow starts only after 6 seconds, unlike the other steps,
	// which grow at once.
	textStyle = textStyleB;
	info1 = "To use boosters...";
	title = "Boosters";
	yield return new WaitForSeconds (6);
	bGrowOK = true;
	yield return new WaitForSeconds (5);
	textStyle = textStyleY;
	growText02 = true;
	blipText02 = true;
	info1GUI = "Press and hold Up Arrow + Spacebar.";
	audio.Play();
	yield return new WaitForSeconds (5);
	textStyle = textStyleB;
	growText02 = true;
	blipText02 = true;
	info1GUI = "If you hold down the spacebar too long you'll overheat.";
	audio.Play();
	yield return new WaitForSeconds (5);
	textStyle = textStyleY;
	growText02 = true;
	blipText02 = true;
	info1GUI = "Overheating will subtract Shield Points.";
	audio.Play();
	yield return new WaitForSeconds (5);
	textStyle = textStyleB;
	growText02 = true;
	blipText02 = true;
	info1GUI = "If your Shield Points reach 0, it's Game Over.";
	audio.Play();
	yield return new WaitForSeconds (5);
	textStyle = textStyleY;
	growText02 = true;
	blipText02 = true;
	info1GUI = "Practice using the boosters.";
	audio.Play();
	yield return new WaitForSeconds (5);
	bShrinkOK = true;
	info1GUI = info1Blank;
	titleGUI = titleBlank;
}

public IEnumerator StartCP()
{
	bGrowOK = true;
	info1 = "-Passing the checkpoint will give you...";
	title = "Checkpoint";
	yield return new WaitForSeconds (5);
	growText02 = true;
	blipText02 = true;
	info1GUI = "-More time on the clock (Top right) and....";
	audio.Play();
	yield return new WaitForSeconds (5);
	growText02 = true;
	blipText02 = true;
	info1GUI = "-100 extra sheild points (Bottom Right).";
	audio.Play();
	yield return new WaitForSeconds (5);
	growText02 = true;
	blipText02 = true;
	info1GUI = "-If time runs out you'll start to lose shield points.";
	audio.Play();
	yield return new WaitForSeconds (5);
	growText02 = true;
	blipText02 = true;
	info1GUI = "-If your shield points reach 0, it's Game Over.";
	audio.Play();
	yield return new WaitForSeconds (5);
	bShrinkOK = true;
	info1GUI = info1Blank;
	titleGUI = titleBlank;
}

public void Weapons()
{
	// Pauses the game and shows Next while hiding Continue. The flags are tested from the last
	// page back to the first, so setting the following flag does not trigger its branch in the
	// same call.
	Time.timeScale = 0;
	offset = 900;
	offsetText = 0;
	offsetNext = 0;
	title = "Weapons";
	if(wInfo10 == true)
	{
		wInfo10 = false;
		wInfo11 = true;
		offset = 0;
		offsetNext = 900;
		offsetText = 0;
		// Final weapons page: moves the end object 2000 units up, loads both weapon types and
		// swaps Next for Continue.
		end.transform.Translate(0, 2000, 0);
		bike.GetComponent("Weapons").SendMessage("TutWeapons3");
		info1 = "-Now your loaded with 2 Cannons and one Energy Lock.";
		info2 = "-Make your way to the finish line.";
		info3 = "";
	}
	if(wInfo09 == true)
	{
		wInfo09 = false;
		wInfo10 = true;
		offset = 0;
		offsetNext = 900;
		offsetText = 0;
		info1 = "-The Cannon is now loaded in the (A), (S), and (D) slots.";
		info2 = "-Give it a try!";
		info3 = "";
	}
	if(wInfo08 == true)
	{
		wInfo08 = false;
		wInfo09 = true;
		info1 = "-The Cannon will destroy the physical properties of any non-energy obstacle(Walls of any type or Rolling Spheres), making it passable";
		info2 = "";
		info3 = "";
	}
	if(wInfo07 == true)
	{
		wInfo07 = false;
		wInfo08 = true;
		info1 = "-Next we'll try the Cannon.";
		info2 = "";
		info3 = "";
	}
	// Shows Continue so play resumes with the Energy Lock loaded.
	if(wInfo06 == true)
	{
		offset = 0;
		offsetNext = 900;
		offsetText = 0;
		wInfo06 = false;
		wInfo07 = true;
		info1 = "-The Energy Lock weapon is now loaded in the (A), (S), and (D) slots.";
		info2 = "-Push one before you get to the next few obstacles!";
		info3 = "";
	}
	if(wInfo05 == true)
	{
		wInfo05 = false;
		wInfo06 = true;
		screenTexture = noDark;
		rX = 1000;
		rY = 1000;
		rW = 248;
		info1 = "-First we'll use an Energy Lock.";
		info2 = "-Energy Lock will stop the effects of Mines, Slow Bumps, Lasers, and Gun Turrents for 3 seconds.";
		info3 = "";
	}
	if(wInfo04 == true)
	{
		wInfo04 = false;
		wInfo05 = true;
		// Darkens the screen and rings the weapon buttons at (472, 207).
		screenTexture = darkSpeed;
		rX = 472;
		rY = 207;
		rW = 215;
		info1 = "-Weapon buttons are (A), (S), and (D).";
		info2 = "-After using a weapon it must recharge before you can fire it again.";
		info3 = "-Let's try some!";
	}
	if(wInfo03 == true)
	{
		wInfo03 = false;
		wInfo04 = true;
		screenTexture = noDark;
		rX = 1000;
		rY = 1000;
		rW = 248;
		info1 = "-Weapons will help you avoid or block the effects of obstacles.";
		info2 = "-Weapons can be purchased in the Bike Upgrade menu.";
		info3 = "";
	}
	if(wInfo02 == true)
	{
		wInfo02 = false;
		wInfo03 = true;
		screenTexture = darkSpeed;
		rX = 457;
		rY = 295;
		rW = 248;
		info1 = "-Running into or being hit by any obstacle will take away shield points.";
		info2 = "-If your shield points reach 0, It's Game Over!";
		info3 = "";
	}
	if(wInfo01 == true)
	{
		wInfo01 = false;
		wInfo02 = true;
		info1 = "-You'll run into some obstacles along the way.(Mines, Walls, Lasers, etc.....)";
		info2 = "";
		info3 = "";
	}
}

public void Cp()
{
	// Checkpoint pages. The last one hands over to the boost chain through boostTraining, with
	// bInfo01 set so the first boost page follows.
	Time.timeScale = 0;
	offset = 900;
	offsetText = 0;
	offsetNext = 0;
	title = "Checkpoints";
	if(cpInfo03 == true)
	{
		cpInfo03 = false;
		bInfo01 = true;
		offset = 0;
		offsetNext = 900;
		offsetText = 0;
		info1 = "-Now keep moving down the track until you pass the next checkpoint.";
		info2 = "";
		info3 = "";
		screenTexture = noDark;
		rX = 1000;
		rY = 1000;
		rW = 248;
		boostTraining = true;
		cpTraining = false;
	}
	if(cpInfo02 == true)
	{
		cpInfo02 = false;
		cpInfo03 = true;
		info1 = "-If time runs out you'll start to lose shield points.";
		info2 = "-If your shield points reach 0, it's Game Over.";
		info3 = "";
		screenTexture = darkSpeed;
		rX = 457;
		rY = 295;
		rW = 248;
		r2X = 1000;
		r2Y = 1000;
		r2W = 164;
	}
	if(cpInfo01 == true)
	{
		cpInfo01 = false;
		cpInfo02 = true;
		info1 = "-Once you pass the checkpoint you'll recieve :";
		info2 = "-More time on the clock (Top right)";
		info3 = "-100 extra sheild points (Bottom Right).";
		// First page rings two areas, the bottom right at (457, 295) and the clock at (545, -25),
		// over the darkTime overlay.
		screenTexture = darkTime;
		rX = 457;
		rY = 295;
		rW = 248;
		r2X = 545;
		r2Y = -25;
		r2W = 164;
	}
}

public void Tokens()
{
	offset = 900;
	offsetText = 0;
	offsetNext = 0;
	Time.timeScale = 0;
	title = "Tokens";
	if(tInfo06 == true)
	{
		tInfo06 = false;
		wInfo01 = true;
		offset = 0;
		offsetNext = 900;
		offsetText = 0;
		info1 = "Continue down the track and collect as many tokens as you can.";
		info2 = "";
		info3 = "";
		// Last token page switches Next over to the weapons chain, which starts at wInfo01.
		tokenTraining = false;
		weaponTraining = true;
	}
	if(tInfo05 == true)
	{
		tInfo05 = false;
		tInfo06 = true;
		info1 = "-Red tokens are worth 1/2 the points of the green ones.";
		info2 = "";
		info3 = "";
	}
	if(tInfo04 == true)
	{
		tInfo04 = false;
		tInfo05 = true;
		info1 = "-If you're replaying a track and have already collected a token it will be red instead of green.";
		info2 = "";
		info3 = "";
	}
	if(tInfo03 == true)
	{
		tInfo03 = false;
		tInfo04 = true;
		info1 = "-If you collect all of the green tokens in a track you'll get a bonus";
		info2 = "";
		info3 = "";
	}
	if(tInfo02 == true)
	{
		tInfo02 = false;
		tInfo03 = true;
		info1 = "-Collecting Green tokens will also upgrade your Overall Progress.";
		info2 = "-The higher the Overall Progress, the more tracks and weapons you'll unlock.";
		info3 = "";
	}
	if(tInfo01 == true)
	{
		tInfo01 = false;
		tInfo02 = true;
		info1 = "-Tokens will give you points to use for upgrades and weapons.";
		info2 = "-They also give you extra sheild points.";
		info3 = "";
	}
}	

public void Boost()
{
	offset = 900;
	offsetText = 0;
	offsetNext = 0;
	Time.timeScale = 0;
	title = "Boosters";
	if(bInfo03 == true)
	{
		bInfo03 = false;
		tInfo01 = true;
		offset = 0;
		offsetNext = 900;
		offsetText = 0;
		info1 = "-Once you let up on the space bar the boosters will start to cool down.";
		info2 = "-Give it a try on your way to the next checkpoint.";
		info3 = "";
		// Last boost page switches Next over to the token chain, which starts at tInfo01.
		boostTraining = false;
		tokenTraining = true;
	}
	if(bInfo02 == true)
	{
		bInfo02 = false;
		bInfo03 = true;
		info1 = "-Remember to watch the booster icons (Bottom Right).";
		info2 = "-If they turn yellow you'll overheat and start to loose shield points.";
		info3 = "";
		screenTexture = darkSpeed;
		rX = 457;
		rY = 295;
		rW = 248;
		r2X = 1000;
		r2Y = 1000;
		r2W = 164;
	}
	if(bInfo01 == true)
	{
		bInfo01 = false;
		bInfo02 = true;
		info1 = "-To use your boosters, press and hold the space bar while pressing the up arrow.";
		info2 = "";
		info3 = "";
	}
}

public IEnumerator TheEnd()
{
	textStyle = textStyleB;
	title = "Finish";
	// eInfo01 makes the next Continue press set AssetHolder.tutorial to 1 and load TrackSelect.
	eInfo01 = true;
	bGrowOK = true;
	// Ends the race on the car and stops the lap timer before the closing messages appear.
	car.GetComponent<Car>().EndGame();
	lap.GetComponent<LapInfo>().Stopcd();
	info1 = "-Now you're ready to begin.";
	yield return new WaitForSeconds (5);
	textStyle = textStyleY;
	growText02 = true;
	blipText02 = true;
	if(tutPoints < 1)
	{
	info1GUI = "Here's 1000 points to spend on bike upgrades and weapons.";
	}
	else
	{
	info1GUI = "You've already collected the bonus points from this level.";
	}
	audio.Play();
	yield return new WaitForSeconds (5);
	textStyle = textStyleB;
	// Shows Continue for the final exit, then pauses the game 5 seconds later.
	offset = 0;
	offset2 = 0;
	growText02 = true;
	blipText02 = true;
	info1GUI = "Good Luck!";
	audio.Play();
	yield return new WaitForSeconds (5);
	Time.timeScale = 0;
}
}
