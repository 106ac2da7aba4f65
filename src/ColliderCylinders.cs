/*
 * Logs the magnitude of each collision's relative velocity to the Unity console; Main is empty.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ColliderCylinders : MonoBehaviour
{
	public virtual void OnCollisionEnter(Collision collision)
	{
		Debug.Log(collision.relativeVelocity.magnitude);
	}

	public virtual void Main()
	{
	}
}
