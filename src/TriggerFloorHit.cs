/*
 * Trigger handler that filters entering colliders by the BikeCollider tag.
 */
using UnityEngine;

public class TriggerFloorHit : MonoBehaviour {
	public void OnTriggerEnter(Collider other) {
		if(other.gameObject.CompareTag("BikeCollider"))
		{
		}
	}
}
