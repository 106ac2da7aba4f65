/*
 * Ends a shell on trigger contact. Hitting the Bike calls Shot on its SlowDownScript while the
 * static shellEnergy flag, shared by every shell, is true. Hitting the Bike or a Wall calls Death.
 * Death spawns sound and explosion objects and has mainShell's ShellLA destroy its object. Start
 * also schedules Death after three seconds.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ShellHit : MonoBehaviour
{
	public GameObject Bike;

	public GameObject sound;

	public GameObject explosion;

	public GameObject mainShell;

	public static bool shellEnergy = true;

	public virtual void Start()
	{
		Bike = GameObject.FindWithTag("Bike");
		Invoke("Death", 3f);
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.CompareTag("Bike"))
		{
			if (shellEnergy)
			{
				UnityRuntimeServices.Invoke(Bike.GetComponent(typeof(SlowDownScript)), "Shot", new object[0], typeof(MonoBehaviour));
			}
			Death();
		}
		if (other.CompareTag("Wall"))
		{
			Death();
		}
	}

	public virtual void Death()
	{
		UnityEngine.Object.Instantiate(sound, transform.position, transform.rotation);
		UnityEngine.Object.Instantiate(explosion, transform.position, transform.rotation);
		UnityRuntimeServices.Invoke(mainShell.GetComponent(typeof(ShellLA)), "Death2", new object[0], typeof(MonoBehaviour));
	}

	public virtual void Main()
	{
	}
}
