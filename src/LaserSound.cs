/*
 * Plays the attached audio on start and destroys its whole object one second later.
 */
using System;
using UnityEngine;

[Serializable]
public class LaserSound : MonoBehaviour
{
	public virtual void Start ()
	{
		this.StartSound();
	}

	public virtual void StartSound ()
	{
		this.audio.Play();
		UnityEngine.Object.Destroy(gameObject, 1);
	}
}
