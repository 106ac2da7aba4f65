using UnityEngine;

public class FrontCollision : MonoBehaviour
{
	public GameObject bikeObject;
	
	/// <summary>
	/// Tag checks have empty bodies, so contact with these tags currently has no effect.
	/// </summary>
	public void OnCollisionEnter(Collision hit)
	{
		if (hit.gameObject.tag == "Shell"){
		}

		if (hit.gameObject.tag == "Sphere")
		{
		}

		if (hit.gameObject.tag == "Shield")
		{
		}
	}

	public void OnTriggerEnter(Collider other)
	{
		//fall backup for collisions that dont involve the types
		if (other.gameObject.CompareTag("Sphere"))
		{
		}
	}

	public void OnTriggerStay(Collider other)
	{
		//fall backup for collisions that dont involve the types
		if (other.gameObject.CompareTag("Flat")) Debug.Log("Track");
	}
}
