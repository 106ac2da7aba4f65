using UnityEngine;

/// <summary>
/// Plays flame grow, shrink and boost animations from arrow and space input once the race starts,
/// and fades the second flame's audio volume.
/// </summary>
public class FlameLength : MonoBehaviour
{
	//Tells engine object to wait for start button
	public static bool goRace;
	
	public static bool fireFlame = true;	
	//Set game object to fire at boost times
	public GameObject jetFlame01;
	public GameObject jetFlame02;

	//Hold state so only one switch is needed
	public bool normFlame = true;
	public bool goFlame = true;
	public bool goBoost = true;

	//assign idle pitch and idle direction
	public float idlePitch;
	public float flameVolume;
	/// <summary>
	/// Comment nothing about use; shown code never reads or writes it.
	/// </summary>
	public static bool pitchTop;
	public bool idleDown;

	private bool playFlameSound = false;
	private bool stopFlameSound = false;

	//set flame
	public void Awake()
	{
	goRace = false;
	fireFlame = true;

	flameVolume = jetFlame02.audio.volume;

	}

	public void Update()
	{
		//Instantiates sequence when go is pressed
		if(goRace == true)
		{
			if(fireFlame == true)
			{
				//If up is pressed engine burns going flame
				if (Input.GetKey("up") && goFlame == true)
				{
					// Clearing goFlame stops FlameGo replaying every frame while up is held;
					// normFlame is armed so release or down can shrink once.
					goFlame = false;
					normFlame = true;
					goBoost = true;
					FlameGo();
				}

				if (Input.GetKeyUp("up") && normFlame == true)
				{
					goFlame = true;
					normFlame = false;
					goBoost = true;
					FlameNorm();
				}

				//Flame is low if down is pressed, otherwise stays low
				if (Input.GetKey("down") && normFlame == true)
				{
					goFlame = true;
					normFlame = false;
					goBoost = true;
					FlameNorm();
				}

				// Runs after the up check in the same frame, so boost wins over grow; goBoost
				// false keeps it from restarting each frame.
				if (Input.GetKey("space") && Input.GetKey("up") && goBoost == true)
				{
					goFlame = false;
					normFlame = true;
					goBoost = false;
					BoostGo();
				}

			

				if (Input.GetKeyUp("space") && goFlame == true)
				{
				}
			}

			// Volume steps 0.05 per frame, not per second: from 0 it takes 16 frames to reach 0.8,
			// so fade time depends on frame rate.
			if(playFlameSound == true)
			{
				if(flameVolume < 0.8f)
				{
					flameVolume += 0.05f;
					jetFlame02.audio.volume = flameVolume;
				}
				else playFlameSound = false;
			}

			if(stopFlameSound == true)
			{
				// Can undershoot to a small negative value before stopping; the audio volume is
				// set to that value once.
				if(flameVolume > 0)
				{
					flameVolume -= 0.05f;
					jetFlame02.audio.volume = flameVolume;
				}
				else stopFlameSound = false;
			}
		}
	}
	//norm animation
	public void FlameNorm()
	{
		// Turns the rising fade off and the falling fade on, so only one fade runs at a time.
		jetFlame01.animation.Play("FlameShrink");
		playFlameSound = false;
		stopFlameSound = true;
	}

	//go animation
	public void FlameGo()
	{
		jetFlame01.animation.Play("FlameGrow");
		playFlameSound = true;
		stopFlameSound = false;
	}
	//boost animation
	public void BoostGo()
	{
		jetFlame01.animation.Play("FlameBoost");
	}

	public void FlameMax()
	{
		jetFlame01.animation.CrossFade("Flame02");
	}

	public void FlameMin()
	{
		jetFlame01.animation.CrossFade("flame01");
	}
}
