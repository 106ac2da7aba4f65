/*
 * Tilts this object toward toLeft or toRight while the matching arrow key is held after the race
 * starts, cross-fades the rider's lean clips, and eases back to toCenter after release. The static
 * flags are shared by all instances and are reset in Awake.
 */
using UnityEngine;

[System.Serializable]
public class BikeLean : MonoBehaviour {
	
	public float minAngle;
	public float maxAngle=10f;
	
	public Transform toLeft;
	public Transform toRight;
	public Transform toCenter;
	
	public int speed=4;
	public bool returnCenter;
	
	public GameObject bikeObject;

	
public static bool turn=true;
		public static bool goRace;
	
	public GameObject Biker;
	
	public static bool leftLean;
	public static bool rightLean;

	public virtual void Awake () {
		goRace=false;
		
		leftLean=false;
		rightLean=false;
		
		turn=true;
	}

	public virtual void Update () {
	
	
	if(goRace==true){
	
	if(turn==true){
	
		if( Input.GetKey("left") )
		{
		returnCenter=false;
				// Slerp by deltaTime*speed closes a fraction of the remaining angle each frame,
				// about 0.067 at 60 fps with speed 4, so the tilt nears the target without ever
				// exactly reaching it.
				transform.rotation=
		Quaternion.Slerp(transform.rotation, toLeft.rotation, Time.deltaTime * speed);
		
		Biker.animation.CrossFade("LeanLeftB", .3f);
		
		} else if (Input.GetKey("right"))
		{
		returnCenter=false;
				transform.rotation=
		Quaternion.Slerp(transform.rotation, toRight.rotation, Time.deltaTime * speed);
		
		Biker.animation.CrossFade("LeanRightB", .3f);
		
		}//elseif
		
		
		//------------FINISH
		
		if( Input.GetKeyUp("left") )
		{
		returnCenter=true;

		Biker.animation.CrossFade("LeanLeftBackB", .3f);
		
		} else if(Input.GetKeyUp("right"))
		{
		returnCenter=true;
		Biker.animation.CrossFade("LeanRightBackB", .3f);
		}//elseif

		
	if(returnCenter==true)
	transform.rotation = 
		Quaternion.Slerp(transform.rotation, toCenter.rotation, Time.deltaTime * speed);
			
		
	}//turn
	
	}//Start Race
		
		}
}
