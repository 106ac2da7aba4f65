/*
 * Finds the first object tagged "Bike" at Start and keeps it in Bike. Its trigger and collision
 * handlers test the other object's tag against "Bike".
 */
using UnityEngine;

[System.Serializable]
public class BoomScript : MonoBehaviour
{
	public void Start ()
	{
		Bike = GameObject.FindWithTag ("Bike");
	}

	public void OnTriggerEnter (Collider other)
	{
		if (other.gameObject.CompareTag ("Bike")) {


		}
	}

	public void OnCollisionEnter (Collision collision)
	{
		if (collision.gameObject.CompareTag ("Bike")) {
		}
	}

	public void Main ()
	{

	}

	public GameObject Bike;
}
