using UnityEngine;

public class RayCastFront : MonoBehaviour
{
	 //Used to control the tilt min and max range
	public void FixedUpdate() {
		RaycastHit hit = new RaycastHit();
		
		float distance1 = hit.distance;
		// Casts straight down in world space with unlimited length; if nothing is hit, tiltDown
		// keeps its previous value.
		if (Physics.Raycast (transform.position, -Vector3.up, out hit)) {

		
			distance1 = hit.distance; 
		
			//Tilt back if raycast is past distance and more than minimum
			if (distance1 > 1.85f && distance1 < 8 ) 
			{
				Car.tiltDown = true;	
			}
			else 
			{
				//Tilt front if raycast is not past distance
				Car.tiltDown = false; 
				
			}
			
		}
	}
}
