/*
 * Spawns one copy of the Bike prefab at this object's position and rotation when the component
 * wakes.
 */
using UnityEngine;

[System.Serializable]
public class b : MonoBehaviour
{
	public GameObject Bike;

	public b ()
	{
	}

	public virtual void  Awake ()
	{
		object ob = Instantiate (Bike, transform.position, transform.rotation);
	}

	public virtual void  Update ()
	{
		if (Input.GetKey (KeyCode.R)) {
		}
		if (Input.GetKeyUp (KeyCode.R)) {


		}
	}

	public virtual void  Main ()
	{
	}
}
