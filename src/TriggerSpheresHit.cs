/*
 * Subtracts shield from the bike by the speed of each collision with it.
 */
using System;
using UnityEngine;

[Serializable]
public class TriggerSpheresHit : MonoBehaviour
{
	public UnityEngine.GameObject Bike;
	public virtual void Start()
	{
		Bike = GameObject.FindWithTag("Bike");
	}

	public virtual void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.CompareTag("Bike"))
		{
			// Truncates, so 37.9 becomes 37; checked throws on overflow.
			int force = checked((int)collision.relativeVelocity.magnitude);
			StartCoroutine(Bike.GetComponent<Car>().ShieldSubtract(force));
		}
	}

}
