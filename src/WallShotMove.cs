using UnityEngine;

public class WallShotMove : MonoBehaviour
{
	//Set audio file
	public GameObject laserSound;
	
	public void Start()
	{
	// Lifetime of 5 seconds; at 250 units per second the shot travels about 1250 units.
	Destroy (gameObject, 5);
	}

	public void Update()
	{
		//Move object forward 250 units per second
		transform.Translate (0, 0, -250 * Time.deltaTime);
	}

	//Play audio on weapon fire
	public void Sound()
	{
	Instantiate(laserSound, transform.position, transform.rotation);
	}
}
