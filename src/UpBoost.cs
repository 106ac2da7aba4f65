/*
 * Caches the object tagged Bike at Start and filters trigger entries by the BikeCollider tag.
 */
using UnityEngine;

public class UpBoost : MonoBehaviour {
	public GameObject Bike;
	
	// Use this for initialization
	public void Start () {
	Bike = GameObject.FindWithTag("Bike");
		
	}
	
	public void OnTriggerEnter(Collider other) {
		if(other.gameObject.CompareTag("BikeCollider"))
		{
		}
	}
}
