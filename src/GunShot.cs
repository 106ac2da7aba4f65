/*
 * Fires a shell alternately from this object and from gun2, two seconds apart, and plays the
 * attached audio on each shot. Update chains four flags into a loop: gunOn sets a deadline and
 * arms timer, which fires here and sets gunOn2; gunOn2 sets a new deadline and arms timer2, which
 * fires from gun2 and sets gunOn again.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class GunShot : MonoBehaviour
{
	public Rigidbody shell;

	public bool gunOn = true;

	public bool gunOn2;

	public bool timer = true;

	public bool timer2;

	public float setTime;

	private float explodeTime = 2f;

	private int throwForce = 100;

	public GameObject gun2;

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
			audio.Play();
			gunOn2 = true;
		}
		if (gunOn2)
		{
			gunOn2 = false;
			setTime = Time.time + explodeTime;
			timer2 = true;
		}
		if (timer2 && !(Time.time <= setTime))
		{
			timer2 = false;
			Rigidbody rigidbody2 = (Rigidbody)UnityEngine.Object.Instantiate(shell, gun2.transform.position, gun2.transform.rotation);
			audio.Play();
			gunOn = true;
		}
	}

	public virtual void Main()
	{
	}
}
