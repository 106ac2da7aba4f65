/*
 * Pause menu for a race. The first Escape sets time scale to 0, unlocks the cursor and slides a
 * two-button box on screen by setting menuOffset to 0. A second Escape or the Resume button undoes
 * this, and Main Menu loads the track select scene. The public static countDown and countDownStop
 * flags request play or stop of this object's audio, and Update clears each one after acting on it
 * once.
 */
using UnityEngine;

public class EscMenu : MonoBehaviour {
	
	public int menuOffset=900; 
	public bool mainPressed = false;
	public bool resumePressed = false;
	public GameObject mainHolder;
	
	public static bool countDown;
	public static bool countDownStop;
	
	public GUISkin newGUI;
	public GUISkin newGUI2;
	
	public int hitCount;
	
	public bool tutorialPlay;
	
	public void Awake() 
	{
		mainHolder = GameObject.FindWithTag("AssetHolder");
		menuOffset=900;
		
		hitCount = 0;
		tutorialPlay = AssetHolder.PlayingTut;
	}
	
	public void Start () 
	{
		countDown = false;
		countDownStop = true;
		
		StopCD();
	}
	
	
	public void Update () 
	{
		if (Input.GetKeyDown (KeyCode.Escape))
		{
			// hitCount is 0 while the menu is closed. Opening raises it to 1, so the next Escape
			// resumes instead.
			if(hitCount < 1)
			{
				Time.timeScale = 0;
				menuOffset = 0;
				
				Screen.lockCursor = false;
				
				hitCount++;
			}
			else
			{
				ResumeGame ();
			}
		}
		
		if (countDown)
		{
			PlayCD();
		}
		
		if (countDownStop)
		{
			StopCD();	
		}
	}
	
	public void PlayCD()
	{   
		audio.Play (); 
		countDown = false;
	}
	
	public void StopCD()
	{   
		audio.Stop (); 
		countDownStop = false;
	}
	
	
	public void OnGUI () 
	{ 
		GUI.skin = newGUI2;
		// menuOffset 900 moves the box and buttons 900 pixels right, which hides them on screens
		// narrower than 1500 pixels; 0 centres the 300x97 box.
		GUI.Box(new Rect(Screen.width * 0.5f - 150+menuOffset, Screen.height * 0.5f - 118, 300, 97), "");
		GUI.skin = newGUI;
		
		// A click only sets the flag. The action runs on the next OnGUI call, which still draws
		// the button.
		if (mainPressed)
		{
			GUI.Button(new Rect(Screen.width * 0.5f - 125+menuOffset, Screen.height * 0.5f - 105, 250, 50), "Main Menu");
			
			hitCount--;
			
			mainPressed = false;
			MainMenu();
		} 	
		else if (GUI.Button(new Rect(Screen.width * 0.5f - 125+menuOffset, Screen.height * 0.5f - 105, 250, 50), "Main Menu"))
		{
    		mainPressed = true;
		}
		
		if (resumePressed)
		{
			GUI.Button(new Rect(Screen.width * 0.5f - 125+menuOffset, Screen.height * 0.5f - 56, 250, 50), "Resume Game");

  			resumePressed = false;
			ResumeGame();
		} 	
		else if (GUI.Button(new Rect(Screen.width * 0.5f - 125+menuOffset, Screen.height * 0.5f - 56, 250, 50), "Resume Game"))
		{
    		resumePressed = true;
		}
	}
	
	public void ResumeGame()
	{
		menuOffset = 900;
		Time.timeScale = 1;
		Screen.lockCursor = true;
		
		hitCount--;
	}
	
	public void MainMenu()
	{
		if(tutorialPlay == true)
			{
				AssetHolder.practiceTogg = false;
			}
			
	 	Application.LoadLevel ("TrackSelect"); 
	}
}
