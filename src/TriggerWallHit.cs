/*
 * Handles a breakable wall. A WallShot entering or leaving the trigger plays its sound, swaps the
 * wall to newMat and removes the colliders of collider1 and collider2. A Bike colliding with the
 * wall drains its shield in proportion to the impact speed.
 */
using UnityEngine;

[System.Serializable]

public class TriggerWallHit: MonoBehaviour 
{
public		GameObject	Bike;
public		GameObject	MainObject;
public		GameObject	collider1;
public		GameObject	collider2;
public		GameObject	boom;
public		Material	newMat;
public		float	hitMulti;

public void Start()
	{
	Bike 	= GameObject.FindWithTag("Bike");
	// Tracks 1 to 3 use the lighter 0.5 penalty factor, and every other track number uses 0.7.
	if (TrackCreate.trackNumber == 1 || TrackCreate.trackNumber == 2 || TrackCreate.trackNumber == 3) hitMulti = 0.5f;
	else hitMulti = 0.7f;
	}

public void OnTriggerEnter(Collider other)
	{
	if (other.gameObject.CompareTag( "WallShot" ))
	 	{
	 	other.GetComponent<WallShotMove>().Sound();
	 	Destroy (other.gameObject);
	 	MainObject.renderer.material = newMat;
	 	Destroy(collider1.collider);
		Destroy(collider2.collider);
	 	}

 	}



public void OnTriggerExit(Collider other)
	{
	if (other.gameObject.CompareTag( "WallShot" ))
	 	{
	 	other.GetComponent<WallShotMove>().Sound();
	 	Destroy(other);
	 	MainObject.renderer.material = newMat;
	 	Destroy(collider1.collider);
		Destroy(collider2.collider);
	 	}
 	}

public void OnCollisionEnter(Collision collision) {
    if ( collision.gameObject.CompareTag( "Bike" ) )
    {
			// The relative speed is truncated to an int, so 23.7 becomes 23 and costs 23 × 0.5 =
			// 11.5 shield on track 1. Under checked, a magnitude beyond int range throws
			// OverflowException.
			int hitValue = checked((int)collision.relativeVelocity.magnitude);
			float punishAmt = hitValue * hitMulti;
			Bike.GetComponent<SlowDownScript>().WallCollided();
			StartCoroutine(Bike.GetComponent<Car>().ShieldSubtract(punishAmt));

	}
}
}
