/*
    
    PURPOSE:
    ========
	EnemyControl -- Helper: For Animation Pausing -- Sound Triggers
	Three Bools Used to Trigger:
	The Animation Pause
	The Play Sound on Start
	Play Sound on Pause	
	
	SOUND TRIGGERING
	Triggered By Settings Below.
	Checks Sound on Start
	Check Pause On it being True.  on Resume

*/

    using UnityEngine;
    
    [System.Serializable]
    public class PauseAnimation : MonoBehaviour
    {
	/// <summary>
	/// These three flags are static, so setting one pauses, resumes or restarts sound on every
	/// PauseAnimation instance at the same moment.
	/// </summary>
	public static bool animationPause;	
	public static bool soundStart;
	public static bool soundPause;
	public string animName;
	public bool doubleAnimation;
	public bool isSound;

/// <summary>
/// The tag decides which animation clip and whether sound is used. An untagged or unlisted object
/// keeps its inspector values; if animName is empty, the lookup in Update fails.
/// </summary>
public void Awake()
{	
if(transform.gameObject.CompareTag("RotWall"))
		{ 	
			isSound = true;
			animName = "HoleRotate";
		}
if(transform.gameObject.CompareTag("LasersWide"))
		{ 	
			isSound = false;
			animName = "LaserAnimate1";
		}
if(transform.gameObject.CompareTag("LasersWide2"))
		{ 
			isSound = false;
			animName = "LaserAnimate2";
		}
if(transform.gameObject.CompareTag("MovingWallsWide1")) 		
		{ 
			isSound = true;
			animName = "MovingWalls";
		}
if(transform.gameObject.CompareTag("MovingWallsWide2"))
		{ 
			isSound = true;
			animName = "MovingWalls02";
		}
if(transform.gameObject.CompareTag("MovingWallsThin"))
		{ 
			isSound = true;
			animName = "MovingWallsThin";
		}
if(transform.gameObject.CompareTag("LasersPipe"))
		{ 
			isSound = false;
			animName = "LaserAnimatePipe";
		}
if(transform.gameObject.CompareTag("LasersPipe2"))
		{ 
			isSound = false;
			animName = "LaserAnimate2";
		}
if(transform.gameObject.CompareTag("LasersPipe1"))	
		{ 
			isSound = false;
			animName = "LaserRotate01";
		}
if(transform.gameObject.CompareTag("SpherePipe1"))	
		{ 
			isSound = true;
			animName = "MovePipeBalls";
		}
if(transform.gameObject.CompareTag("SpherePipe2"))
		{ 
			isSound = false;
			animName = "PipeBallRolling";
		}
if(transform.gameObject.CompareTag("RotHole"))
		{ 
			isSound = true;
			animName = "Rotwall";
		}
if(transform.gameObject.CompareTag("SlamL"))		
		{ 
			isSound = true;
			animName = "SlamerL";
		}
if(transform.gameObject.CompareTag("SlamR"))
		{ 
			isSound = false;
			animName = "SlamerR";
		}
if(transform.gameObject.CompareTag("LasersU1"))
		{ 
			isSound = false;
			animName = "LaserAnimateU";
		}
if(transform.gameObject.CompareTag("LasersURot"))
		{ 
			isSound = false;
			animName = "LaserRotate01";
		}
if(transform.gameObject.CompareTag("LasersU2"))
		{ 
			isSound = false;
			animName = "LaserAnimate2";
		}
if(transform.gameObject.CompareTag("SphereU1"))	
		{ 
			isSound = true;
			animName = "Move";
		}
if(transform.gameObject.CompareTag("SphereU2"))
		{ 
			isSound = false;
			animName = "Rolling";
		}
if(transform.gameObject.CompareTag("MovingWallU"))
		{ 
			isSound = true;
			animName = "UwallMove";
		}
}

/// <summary>
/// Speed is written every frame, so clearing animationPause resumes the animation on the next
/// frame. A sound paused here does not resume by itself; soundStart must be set to restart it.
/// </summary>
public void Update () 
{
	if(animationPause) 
	{
	animation[animName].speed = 0;
	
			if(isSound)
			audio.Pause();
	 }
	 	else
	animation[animName].speed = 1;
				
		// The shared flag is cleared in LateUpdate, after every instance's Update this frame.
		if(soundStart)
		RestartSound();

}	

public void LateUpdate ()
{
	if(soundStart && isSound)
		soundStart = false;
}

    
public void RestartSound() 
{		
	if(isSound)
	{
		// The flag is cleared in LateUpdate only by an instance with sound, so it stays set while
		// no such instance exists.
		audio.Play();
		}
}
   
    }
