using UnityEngine;

[System.Serializable]
public class Loading : MonoBehaviour {

	public GUITexture loaderBar;
	public float lbScale;
	
	public bool timerOn=true;									//Value if timer is paused. Public so you can access it thru other scripts.
	
	public GameObject StartHelper;
	
	private float startTime;									//The Time at which the timer was started at;
	private int restSeconds;									//The time left in countdown.

	private int countDownSeconds=2;								//The starting time for the countdown.

	public static bool addLB;
	
	public GUIStyle TextStyle;
	public GUIStyle TextStyle2;
	

	
	public virtual void Awake () {
		
		lbScale=0;
		
		startTime=Time.time; //Record the time at start.
		timerOn=true;
		
		addLB=false;
	}
	
	public virtual void Update () {
	
		
	if (timerOn==true){
		
		// restSeconds is computed but never read here; only lbScale decides when loading ends.
		restSeconds=Mathf.RoundToInt(countDownSeconds-(Time.time-startTime)); //Calculate the seconds left.
		
		// Grows by 0.8 each frame, so about 101 frames pass before GoScript runs, unless AddLB2
		// adds steps of 10.
		if(lbScale>80){
		
		StartHelper.GetComponent<TrackCreate>().GoScript();
		timerOn=false;
		}
		
		AddLB1();
		
		}
		
		// Runs every frame, even after the timer stops, so the bar keeps its last width.
		Rect barInset=loaderBar.pixelInset;
		barInset.width=lbScale;
		loaderBar.pixelInset=barInset;
	}
	
	
	public virtual void AddLB1() {
		
		lbScale+=.8f;
		
	}

	public virtual void AddLB2() {
		
		lbScale+=10;
		
	}
}
