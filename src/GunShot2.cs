/*
 * Fires a shell from this object every 2.5 seconds, with the first cycle starting 0.75 seconds
 * after Start. StartGun sets gunOn, Update turns it into a deadline in setTime, and passing that
 * deadline spawns the shell and sets gunOn again.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class GunShot2 : MonoBehaviour
{
	public Rigidbody shell;

	public bool gunOn;

	public bool timer;

	public float setTime;

	private float explodeTime = 2.5f;

	private int throwForce = 100;

	public virtual void Start()
	{
		Invoke("StartGun", 0.75f);
	}

	public virtual void Update()
	{
		if (gunOn)
		{
			gunOn = false;
			setTime = Time.time + explodeTime;
			timer = true;
		}
		if (timer && !(Time.time <= setTime))
		{
			timer = false;
			Rigidbody rigidbody = (Rigidbody)UnityEngine.Object.Instantiate(shell, transform.position, transform.rotation);
			gunOn = true;
		}
	}

	public virtual void StartGun()
	{
		gunOn = true;
	}

	public virtual void Main()
	{
	}
}
