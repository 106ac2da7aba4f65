/*
 * When the Bike collides with this object, the collision's relative speed, cut to an integer, is
 * taken from the Bike's shield through ShieldSubtract on its Car component. A speed of 12.8
 * removes 12.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class TriggerCylindersHit : MonoBehaviour
{
	public GameObject Bike;

	public virtual void Start()
	{
		Bike = GameObject.FindWithTag("Bike");
	}

	public virtual void OnCollisionEnter(Collision collision)
	{
		if (RuntimeServices.ToBool(RuntimeServices.Invoke(collision.gameObject, "CompareTag", new object[1] { "Bike" })))
		{
			int num = (int)collision.relativeVelocity.magnitude;
			UnityRuntimeServices.Invoke(Bike.GetComponent(typeof(Car)), "ShieldSubtract", new object[1] { num }, typeof(MonoBehaviour));
		}
	}

	public virtual void Main()
	{
	}
}
