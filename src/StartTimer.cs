using UnityEngine;

[System.Serializable]
public class StartTimer : MonoBehaviour {

	private float startTime;									//The Time at which the timer was started at;

	private int restSeconds;	//The time left in countdown.
	
	private int roundedRestSeconds;		//above seconds turned into a round number
	private int displaySeconds;			//the number which appears on the timer, minus Minutes
	private int displayMinutes;					//The amount of minutes on the clock.
	/// <summary>
	/// With 8 seconds, bleeps sound at 3, 2 and 1, and the race starts at 0.
	/// </summary>
	private int countDownSeconds=8;								//The starting time for the countdown.

	public GameObject TimeHolder;
	public GameObject toneHolder;
	public GameObject cpHolder;


	public GUIStyle TimeStyle;
	public GUIStyle TimeStyle2;
	public static bool count;

	public static int timeOffset=900;

	public AudioClip Acc1;
	public AudioClip Acc2;
	public AudioClip CrashC;
	public AudioClip ThrillS;
	public AudioClip Demolition;

	public bool bleep1=true;
	public bool bleep2=true;
	public bool bleep3=true;
	
	public bool tone=true;

	public virtual void Awake () {
	
	// The int Range leaves out the upper bound, so 1 to 5 picks one of the five clips.
	int rNum=Random.Range(1,6);
	
	
		if(rNum==1)
		{
		audio.clip=Acc1;
		audio.Play();
		}

		if(rNum==2)
		{
		audio.clip=Acc2;
		audio.Play();
		}

		if(rNum==3)
		{
		audio.clip=CrashC;
		audio.Play();
		}

		if(rNum==4)
		{
		audio.clip=ThrillS;
		audio.Play();
		}
		
		if(rNum==5)
		{
		audio.clip=Demolition;
		audio.Play();
		}

	startTime=Time.time; //Record the time at start.
	count=false;
	}

public virtual void OnGUI () {
		// count is set elsewhere; Awake only clears it, so the clock stays hidden until another
		// script turns it on.
		if(count==true) {

		restSeconds=Mathf.RoundToInt(countDownSeconds-(Time.time-startTime)); //Calculate the seconds left.
		
		// The clock label comes on screen at 3, since timeOffset 900 had kept it off.
		if(restSeconds == 3){
		if(bleep3 == true){
		bleep3=false;
		toneHolder.GetComponent<BikeBirth>().Bleep();
		}
		timeOffset=0;
		}
		
		if(restSeconds == 2 && bleep2 == true){
		bleep2=false;
		toneHolder.GetComponent<BikeBirth>().Bleep();
		}
		
		if(restSeconds == 1 && bleep1 == true){
		bleep1=false;
		toneHolder.GetComponent<BikeBirth>().Bleep();
		}
		
		// count goes false right after this, so the start, timers and tone run once.
		if(restSeconds ==0){ //Give Bike controls and turn on app timer.

		Car.goRace=true;

		BikeLean.goRace=true;

		FlameLength.goRace=true;
		BoostLength.goRace=true;
		 //Give Bike controls
		 
		timeOffset=900;
		
		TimeHolder.GetComponent<LapInfo>().StartTimer(); //Start competition
		cpHolder.GetComponent<CheckPointMain>().StartTimer();
		LapInfo.timeOffset=0;
		
		count=false;
		
		if(tone==true){
		tone=false;
		toneHolder.GetComponent<BikeBirth>().Tone();
		}
		
		}
		
		

		roundedRestSeconds=Mathf.CeilToInt(restSeconds);  // restSeconds rounded
		displaySeconds= roundedRestSeconds%60; //The entire time in seconds for display parts of timer
		displayMinutes=roundedRestSeconds/60;
		
		string niceTime = displaySeconds.ToString();
		
		//Output the current time in a GUI
		GUI.Label(new Rect(Screen.width*0.5f+timeOffset-52,Screen.height*0.5f-152,100,30),niceTime,TimeStyle2); //Output the time remaining on the countdown.
		
		GUI.Label(new Rect(Screen.width*0.5f+timeOffset-50,Screen.height*0.5f-150,100,30),niceTime,TimeStyle); //Output the time remaining on the countdown.

		}
		
		}
}
