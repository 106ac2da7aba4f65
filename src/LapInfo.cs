using UnityEngine;

[System.Serializable]
public class LapInfo : MonoBehaviour {

	public GUIStyle countStyleMain;
	public GUIStyle countStyle;
	public GUIStyle countStyle2;
	public GUIStyle pointStyle;
	public GUIStyle pointStyle2;

	private int pointX=15; 
	private int pointY=300;
	private int pointW=80;
	private int pointH=20;
	
	private int point2X=10; 
	private int point2Y=405;
	private int point2W=89;
	private int point2H=60;
	
	private int guiPointX=6; 
	private int guiPointY=385;
	private int guiPointW=100;
	private int guiPointH=100;
	
	/// <summary>
	/// Reset to 0 in Awake, so the inspector value never reaches a race.
	/// </summary>
	public int pointTotal = 3000;

	
	private float startTime;									//The Time at which the timer was started at;
	private float guiTime;
	
	private int restSeconds;	//The time left in countdown.
	private int roundedRestSeconds;		//above seconds turned into a round number
	private int displaySeconds;			//the number which appears on the timer, minus Minutes
	private int displayMinutes;					//The amount of minutes on the clock.
	private int countDownSeconds;								//The starting time for the countdown.
	private int secondsPaused;
	private int secondsAdded;
	private int secondsAdded2;
	
	/// <summary>
	/// 900 pushes the clock label off screen; StartTimer sets it to 0 when the race begins.
	/// </summary>
	public static int timeOffset=900;

	public GUIStyle TimesUpStyle;
	
	public int secNum;

	public static bool pauseTime;									//Value if timer is paused. Public so you can access it thru other scripts.
	public static bool rTime;
	public static bool restartTime3;
	public static bool restartTime5;
	public static int pointNumTotal;
	public bool minusShield;
	public int pointNum;
	public Texture piTexture;
	public int trackNum;
	
	public UnityScript.Lang.Array ptsArray= new UnityScript.Lang.Array();

	public bool testPressed;
	public int addPoints;
	public int ptsTotal;
	public float oaPtsTotal;
	public float addOaPoints;
	
	public float pointsCollected;
	
	public static bool boostWarn;
	public bool warnStop=true;
	public static bool warnSent = true;
	
	public bool cdSent=false;
	
	public bool pMode;
	
	public GameObject blipP; 
	public GameObject blipS; 
	public GameObject blipT; 
	
	public virtual void Awake () {
	
		pauseTime=false;
		warnSent = true;

		boostWarn=false;
		warnStop=true;
		cdSent=false;

		// A start time far in the future keeps guiTime negative, so the clock shows more than
		// countDownSeconds until StartTimer sets the real start.
		startTime=250000;
		
		countStyle=countStyleMain;
	
	timeOffset=900;

		minusShield=false;
		
		pointNum=0;
		pointTotal=0;
		
		// Clears names left from an earlier race, since ptsArray is saved to PlayerPrefs in
		// CalculatePoints.
		ptsArray.length=0;
		
		pointsCollected = 0;
	}
	
	public virtual void Start () {
		trackNum=TrackCreate.trackNumber;
		pMode=AssetHolder.practiceTogg;
		ptsTotal=0;
		oaPtsTotal=0;
		addOaPoints=AssetHolder.oaPoints;
		
		// Starting above 10 keeps the red style and the countdown flag off before OnGUI first
		// runs.
		restSeconds=100;
		StopWarn();

// Per-track times: countDownSeconds is the starting clock, secondsAdded is given by AddSeconds and
// secondsAdded2 by AddSecondsFinish. A track with no branch here, such as 35, keeps all three at
// 0.
if(trackNum==1){
countDownSeconds= 70; //Value of the countdown.
secondsAdded=60;
secondsAdded2=70;
		}
if(trackNum==2){
countDownSeconds= 70; //Value of the countdown.
secondsAdded=65;
secondsAdded2=70;
}

if(trackNum==3){
countDownSeconds= 80; //Value of the countdown.
secondsAdded=75;
secondsAdded2=80;
}
if(trackNum==4){
countDownSeconds= 85; //Value of the countdown.
secondsAdded=60;
secondsAdded2=85;
}
if(trackNum==5){
countDownSeconds= 93; //Value of the countdown.
secondsAdded=65;
secondsAdded2=90;
}

if(trackNum==6){
countDownSeconds= 75; //Value of the countdown.
secondsAdded=70;
secondsAdded2=70;
}
if(trackNum==7){
countDownSeconds= 60; //Value of the countdown.
secondsAdded=50;
secondsAdded2=60;
}
if(trackNum==8){
countDownSeconds= 70; //Value of the countdown.
secondsAdded=70;
secondsAdded2=70;
}
if(trackNum==9){
countDownSeconds= 60; //Value of the countdown.
secondsAdded=60;
secondsAdded2=55;
}
if(trackNum==10){
countDownSeconds= 50; //Value of the countdown.
secondsAdded=55;
secondsAdded2=50;
}
if(trackNum==11){
countDownSeconds= 75; //Value of the countdown.
secondsAdded=75;
secondsAdded2=75;
}
if(trackNum==12){
countDownSeconds= 65; //Value of the countdown.
secondsAdded=65;
secondsAdded2=60;
}
if(trackNum==13){
countDownSeconds= 60; //Value of the countdown.
secondsAdded=50;
secondsAdded2=55;
}

if(trackNum==14){
countDownSeconds= 40; //Value of the countdown.
secondsAdded=45;
secondsAdded2=40;
}
if(trackNum==15){
countDownSeconds= 60; //Value of the countdown.
secondsAdded=45;
secondsAdded2=55;
}
if(trackNum==16){
countDownSeconds= 65; //Value of the countdown.
secondsAdded=55;
secondsAdded2=60;
}

if(trackNum==17){
countDownSeconds= 60; //Value of the countdown.
secondsAdded=55;
secondsAdded2=55;
}
if(trackNum==18){
countDownSeconds= 45; //Value of the countdown.
secondsAdded=35;
secondsAdded2=40;
}
if(trackNum==19){
countDownSeconds= 55; //Value of the countdown.
secondsAdded=45;
secondsAdded2=50;
}

if(trackNum==20){
countDownSeconds= 50; //Value of the countdown.
secondsAdded=45;
secondsAdded2=50;
}
if(trackNum==21){
countDownSeconds= 55; //Value of the countdown.
secondsAdded=50;
secondsAdded2=50;
}
if(trackNum==22){
countDownSeconds= 50; //Value of the countdown.
secondsAdded=45;
secondsAdded2=50;
}

if(trackNum==23){
countDownSeconds= 50; //Value of the countdown.
secondsAdded=50;
secondsAdded2=50;
}
if(trackNum==24){
countDownSeconds= 35; //Value of the countdown.
secondsAdded=40;
secondsAdded2=30;
}
if(trackNum==25){
countDownSeconds= 50; //Value of the countdown.
secondsAdded=55;
secondsAdded2=50;
}

if(trackNum==26){
countDownSeconds= 45; //Value of the countdown.
secondsAdded=55;
secondsAdded2=45;
}
if(trackNum==27){
countDownSeconds= 40; //Value of the countdown.
secondsAdded=40;
secondsAdded2=35;
}
if(trackNum==28){
countDownSeconds= 50; //Value of the countdown.
secondsAdded=45;
secondsAdded2=45;
}

if(trackNum==29){
countDownSeconds= 35; //Value of the countdown.
secondsAdded=45;
secondsAdded2=35;
}
if(trackNum==30){
countDownSeconds= 55; //Value of the countdown.
secondsAdded=50;
secondsAdded2=50;
}
if(trackNum==31){
countDownSeconds= 50; //Value of the countdown.
secondsAdded=45;
secondsAdded2=50;
}

if(trackNum==32){
countDownSeconds= 60; //Value of the countdown.
secondsAdded=55;
secondsAdded2=60;
}
if(trackNum==33){
countDownSeconds= 60; //Value of the countdown.
secondsAdded=60;
secondsAdded2=55;
}

if(trackNum==34){
countDownSeconds= 75; //Value of the countdown.
secondsAdded=75;
secondsAdded2=75;
}

if(trackNum==36){
countDownSeconds= 300; //Value of the countdown.
secondsAdded=300;
secondsAdded2=300;
}



// Restores the saved point count for this track, so a retry after a fall starts from the saved
// value.
pointNum=PlayerPrefs.GetInt("PntsClearT"+trackNum); //display current point in case player fell over


// Clears any countdown or warning state left in EscMenu and Car.
Stopcd();

	}
	
	public virtual void GetSeconds(int Tnum) {
	}
	
	public virtual void StartTimer() {
		startTime=Time.time;
	}
	
	/// <summary>
	/// Pushing startTime forward by 3 seconds hands those seconds back to the clock; no time is
	/// stored while paused, so this is how pauses are paid back.
	/// </summary>
	public virtual void RestartTimer3() {
		pauseTime=false;								//The countdown is no longer paused.
		startTime=(startTime+3);
	}
	public virtual void RestartTimer5() {
		pauseTime=false;								//The countdown is no longer paused.
		startTime=(startTime+5);
	}
	public virtual void RecordTime() {
		if(rTime){
			rTime=false;
			}
	}
	
	public virtual void PlayWarn () {
		audio.Play();
	}
	
	public virtual void StopWarn () {
		audio.Stop();
		warnSent=true;
		Car.timeWarn=false;
	}
	
	/// <summary>
	/// The restart flags are static and set elsewhere; they are used up here before the clock is
	/// read, so the payback shows in the same frame.
	/// </summary>
	public virtual void OnGUI () {
		
	if(restartTime3==true){
		restartTime3=false;
		RestartTimer3();
	}
	if(restartTime5==true){
		restartTime5=false;
		RestartTimer5();
	}

	if(pauseTime==false){
		guiTime=Time.time-startTime; //display time
		
		// Rounded to the nearest second: with 70 s on the clock and 69.6 s gone, this gives 0, so
		// the warning fires about half a second early.
		restSeconds=Mathf.RoundToInt(countDownSeconds-guiTime); //Calculate the seconds left.
		
		if(restSeconds >0){
		minusShield=false;
		}
		
		
			// At 10 seconds or less, the red style is shown and the countdown signal is sent, once
			// per entry into this range.
			if(restSeconds <=10){ //red time
			countStyle=TimesUpStyle; //Show the times up GUI.
			SendCountDown();
			}else{
				countStyle = countStyleMain;
				cdSent=false;
				}
				
		
			// Checks for 0 exactly, not below it, so the warning runs only on frames that read 0;
			// warnSent stops it from firing again until StopWarn resets it.
			if(restSeconds ==0){
				
			if(boostWarn==false && warnSent==true){
				warnSent=false;
		if(pMode==false){
				PlayWarn();
				Car.timeWarn=true;
					}else if(pMode==true){
					Stopcd();
					}
				}
		// Set on every frame the clock reads 0; once the clock is back above 0 it is cleared
		// again.
		minusShield=true;
			}
			}
			
		
		// restSeconds is already whole, so this ceiling changes nothing; 125 shows as 2:05.
		// Negative values show as a negative number.
		roundedRestSeconds=Mathf.CeilToInt(restSeconds);  // restSeconds rounded
		displaySeconds= roundedRestSeconds%60; //The entire time in seconds for display parts of timer
		displayMinutes=roundedRestSeconds/60;
		
		string niceTime = string.Format("{0:0}:{1:00}", displayMinutes, displaySeconds);
		
		//Output the current time in a GUI
		GUI.Label(new Rect(Screen.width*0.5f+236+timeOffset,40,100,30),niceTime,countStyle); //Output erhased time
		
		GUI.DrawTexture(new Rect(guiPointX, guiPointY,guiPointW,guiPointH), piTexture,ScaleMode.ScaleToFit);
		
		// The height uses pointY, not pointH.
		GUI.Label(new Rect(pointX,pointY,pointW, pointY),pointNum.ToString()+"/"+pointNumTotal,pointStyle);
	
	GUI.Label(new Rect(point2X,point2Y,point2W, point2H),pointTotal.ToString(),pointStyle2);

		
	}
	
	/// <summary>
	/// The cdSent latch sends EscMenu.countDown only once until the clock rises above 10 again.
	/// </summary>
	public virtual void SendCountDown() {
	if(cdSent==false){
		EscMenu.countDown=true;
		cdSent=true;
		}	
			}
	
	
	/// <summary>
	/// Raising countDownSeconds adds time because restSeconds is worked out from it on the next
	/// OnGUI.
	/// </summary>
	public virtual void AddSeconds() {
		
		countDownSeconds+=secondsAdded;
		// restSeconds still holds the value from before the bonus, so both terms count the same
		// seconds.
		int xSec=restSeconds+countDownSeconds;
		
		blipS.GetComponent<Blips>().BlipP();
		blipT.GetComponent<Blips>().BlipP();
		
		if(xSec >0){
			EscMenu.countDown=false;
			EscMenu.countDownStop=true;
			StopWarn();
		}
		
	}
	
	public virtual void Stopcd() {
		EscMenu.countDown=false;
		EscMenu.countDownStop=true;
		StopWarn();
		
	}
	
	public virtual void AddSecondsFinish() {
		
		countDownSeconds+=secondsAdded2;
		int xSec=restSeconds+countDownSeconds;
		
		blipS.GetComponent<Blips>().BlipP();
		blipT.GetComponent<Blips>().BlipP();
		
		if(xSec >0){
			EscMenu.countDown=false;
			EscMenu.countDownStop=true;
			StopWarn();
		}
		
	}
	
	
	public virtual void Update () {
	
	if(minusShield==true && !pauseTime){
		Car.timerShieldPoints = true;
		}else{
		Car.timerShieldPoints = false;
		}
		
		
	}
	
	/// <summary>
	/// AddPoints counts one more point item; AddPoints2 only adds to the score.
	/// </summary>
	public virtual void AddPoints(int pointVal) {
		
		pointTotal=pointTotal+pointVal;
		pointNum=pointNum+1;
		
		blipP.GetComponent<Blips>().BlipP();
		blipS.GetComponent<Blips>().BlipP();
		
	}
	
	public virtual void AddPoints2(int pointVal) {
		
		pointTotal=pointTotal+pointVal;
		
		blipP.GetComponent<Blips>().BlipP();
		blipS.GetComponent<Blips>().BlipP();
	}

	public virtual void AddPointList(string pName) {
		
		ptsArray.Add(pName);
		// Each name adds half a point to the overall total.
		pointsCollected+=0.5f;
	}
	
	/// <summary>
	/// Race end while still alive: records seconds left, marks each collected name as 2 and saves
	/// progress. Practice mode saves nothing.
	/// </summary>
	public virtual void CalculatePoints() {
		AssetHolder.dead=false;
	
		AssetHolder.Btime=restSeconds; //store seconds left
		
		int farik=ptsArray.length;	
		
		if(pMode==false){
		for (var x=0;x < farik;x++){
			
			// Names added twice are written twice with the same value, so there is no harm.
			PlayerPrefs.SetInt((string)ptsArray[0+x],2); //write point list array to file
		}}
		
		oaPtsTotal=pointsCollected+addOaPoints;
		AssetHolder.collectedPoints=pointTotal; //features/missions points
		
		if(pMode==false){
		PlayerPrefs.SetInt("PntsClearT"+trackNum,pointNum); //write current point number to file
		PlayerPrefs.SetFloat("OP",oaPtsTotal); //write total oa points
		}
		}
	
	
	/// <summary>
	/// Race end on death: same saves as CalculatePoints, but Btime becomes half the score, e.g.
	/// 3000 gives 1500.
	/// </summary>
	public virtual void CalculatePoints2() {
		AssetHolder.dead=true;
		
		int farik=ptsArray.length;	
		
		if(pMode==false){
		for (var x=0;x < farik;x++){
			
			PlayerPrefs.SetInt((string)ptsArray[0+x],2);
		}}
	
		oaPtsTotal=pointsCollected+addOaPoints;
		AssetHolder.collectedPoints=pointTotal;
		// The cast drops fractions: 1001 gives 500.
		AssetHolder.Btime=(int)(pointTotal*.5f);
		
		if(pMode==false){
		PlayerPrefs.SetInt("PntsClearT"+trackNum,pointNum);
		PlayerPrefs.SetFloat("OP",oaPtsTotal);
		}
	}
}
