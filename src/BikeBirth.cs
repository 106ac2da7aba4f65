/*
 * Spawns one copy of the Bike prefab at this object's position and rotation on Awake; Bleep and
 * Tone each play their clip once on the attached audio source.
 */
using UnityEngine;

[System.Serializable]
public class BikeBirth : MonoBehaviour
{

	public GameObject Bike;
	public AudioClip startBleep;
	public AudioClip startTone;

	public BikeBirth ()
	{
	}

	public virtual void  Awake ()
	{
		object ob = Instantiate (Bike, transform.position, transform.rotation);
	}

	public virtual void  Update ()
	{
		if (Input.GetKey (KeyCode.R)) {
		}
		if (Input.GetKeyUp (KeyCode.R)) {
		
		}
	}

	public virtual void  BirthBike ()
	{
	}

	public virtual void  Bleep ()
	{
				audio.PlayOneShot (startBleep);
	}

	public virtual void  Tone ()
	{
				audio.PlayOneShot (startTone);
	}

	public virtual void  Main ()
	{
	}
}
