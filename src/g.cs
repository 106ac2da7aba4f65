/*
 * Leans this object toward toLeft or toRight while the arrow key is held after the race starts,
 * and eases back to toCenter after release. Before each cross-fade it raises the active lean clip
 * to layer 1 and drops the other three to layer 0. Every frame it also records whether any clip is
 * playing, and OnGUI prints that flag.
 */
using UnityEngine;

[System.Serializable]
public class g : MonoBehaviour {
	
	public float minAngle;
	public float maxAngle=10f;
	
	public Transform toLeft;
	public Transform toRight;
	public Transform toCenter;
	
	public int speed=4;
	public bool returnCenter;
	
	public GameObject bikeObject;
	public static bool goRace;
	
	public GameObject Biker;
	
	public static bool leftLean;
	public static bool rightLean;
	
	public float inputNum;
		public int cNum=0;

	public bool isPlayN=false;

	public virtual void Awake () {
		goRace=false;
		
		leftLean=false;
		rightLean=false;
	}
	
public virtual void Start () {


	
}

	public virtual void Update () {
	
	if(goRace==true){
	
		inputNum = Input.GetAxis ("Horizontal");
		
		
		// Counts frames while the up key is held and logs the running count, so holding it for one
		// second at 60 fps logs 1 through 60.
		if( Input.GetKey("up") )
		{
			cNum+=1;
			Debug.Log(cNum);

		}//Stick
		
		if( Input.GetKey("left") )
		{
		returnCenter=false;
				transform.rotation=
		Quaternion.Slerp(transform.rotation, toLeft.rotation, Time.deltaTime * speed);
		
		// In the legacy Animation system higher layers take priority, so putting LeanLeftB alone
		// on layer 1 keeps it in front of the other lean clips; the cross-fade then blends over
		// one second.
		Biker.animation["LeanLeftB"].layer = 1;
		Biker.animation["LeanLeftBackB"].layer = 0;
		Biker.animation["LeanRightBackB"].layer = 0;
		Biker.animation["LeanRightB"].layer = 0;
		
		Biker.animation.CrossFade("LeanLeftB", 1);
		
		} else if (Input.GetKey("right"))
		{
		returnCenter=false;
				transform.rotation=
		Quaternion.Slerp(transform.rotation, toRight.rotation, Time.deltaTime * speed);
		
		Biker.animation["LeanLeftB"].layer = 0;
		Biker.animation["LeanLeftBackB"].layer = 0;
		Biker.animation["LeanRightBackB"].layer = 0;
		Biker.animation["LeanRightB"].layer = 1;
		
		Biker.animation.CrossFade("LeanRightB", 1);
		
		
		}//elseif
		
		//------------FINISH
		
		if( Input.GetKeyUp("left") )
		{
		returnCenter=true;
		
		Biker.animation["LeanLeftB"].layer = 0;
		Biker.animation["LeanLeftBackB"].layer = 1;
		Biker.animation["LeanRightBackB"].layer = 0;
		Biker.animation["LeanRightB"].layer = 0;
		
		Biker.animation.CrossFade("LeanLeftBackB", 1);
		
		} else if(Input.GetKeyUp("right"))
		{
		returnCenter=true;
		
				Biker.animation["LeanLeftB"].layer = 0;
		Biker.animation["LeanLeftBackB"].layer = 0;
		Biker.animation["LeanRightBackB"].layer = 1;
		Biker.animation["LeanRightB"].layer = 0;
		
		Biker.animation.CrossFade("LeanRightBackB", 1);
		
		}//elseif
		
		
	if(returnCenter==true){
	transform.rotation = 
		Quaternion.Slerp(transform.rotation, toCenter.rotation, Time.deltaTime * speed);
			
		 // While easing back, a set leftLean or rightLean flag is cleared and the matching
		 // back-lean clip is played, so each setting of the flag triggers it once.
		 if(leftLean==true){
		 leftLean=false;
		 Biker.animation["LeanLeftB"].layer = 0;
		 Biker.animation["LeanLeftBackB"].layer = 1;
		 Biker.animation["LeanRightBackB"].layer = 0;
		 Biker.animation["LeanRightB"].layer = 0;
		 Biker.animation.CrossFade("LeanLeftBackB", 1);
		 }
		 
		 if(rightLean==true){
		 rightLean=false;
		 Biker.animation["LeanLeftB"].layer = 0;
		 Biker.animation["LeanLeftBackB"].layer = 0;
		 Biker.animation["LeanRightBackB"].layer = 1;
		 Biker.animation["LeanRightB"].layer = 0;
		 Biker.animation.CrossFade("LeanRightBackB", 1);
		 }
		 
	}
	
	}//Start Race
	
		
		 
		// isPlayN is refreshed every frame, even before the race starts, and is read only by the
		// label in OnGUI.
		if(Biker.animation.isPlaying)
		isPlayN=true;
	else
	isPlayN=false;
		
		}
		
		public virtual void OnGUI() {
		
		GUI.Label( new Rect(Screen.width*0.5f,80,200,20), "IS PLAYING =  "+isPlayN);
		
		}
}
