/*
 * Passes a laser hit to the SlowDownScript on the root of any collider tagged BikeCollider.
 */
using System;
using UnityEngine;

[Serializable]
public class TriggerLaserHit : MonoBehaviour
{
	public virtual void OnTriggerEnter (Collider other)
	{
		if (other.gameObject.CompareTag("BikeCollider"))
		{
			((SlowDownScript) other.transform.root.GetComponent(typeof(SlowDownScript))).LaserHit();
		}
	}
}
