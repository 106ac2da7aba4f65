/*
 * A homing shell that turns toward the object tagged GunLA each frame while track is true, and
 * moves forward 800 units per second. Hitting the Bike stops the steering so the shell flies
 * straight. Hitting a Wall also calls Death, which has mainShell's ShellHit spawn effects and then
 * destroys this object through Death2.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ShellLA : MonoBehaviour
{
	public Transform target;

	public bool track = true;

	public GameObject sound;

	public GameObject mainShell;

	public virtual void Start()
	{
		target = GameObject.FindWithTag("GunLA").transform;
	}

	public virtual void Update()
	{
		if (track)
		{
			transform.LookAt(target);
		}
		transform.Translate(0f, 0f, 800f * Time.deltaTime);
	}

	public virtual void StopTrack()
	{
		track = false;
	}

	public virtual void OnCollisionEnter(Collision other)
	{
		if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(other.gameObject, "tag"), "Bike"))
		{
			StopTrack();
		}
		if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(other.gameObject, "tag"), "Wall"))
		{
			StopTrack();
			Death();
		}
	}

	public virtual void Death()
	{
		UnityRuntimeServices.Invoke(mainShell.GetComponent(typeof(ShellHit)), "Death", new object[0], typeof(MonoBehaviour));
		Death2();
	}

	public virtual void Death2()
	{
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Main()
	{
	}
}
