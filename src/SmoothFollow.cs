/* Yet another smooth follow camera script.
 *
 * A simple script that makes the camera slightly "inert".
 * It stays on one place, and slowly catches up with it's target after it moves away.
 * It also smoothly rotates towards the target object (works in two axis, does not roll).
 */

using UnityEngine;

[System.Serializable]
[AddComponentMenu("Camera-Control/Smooth Follow")]
public class SmoothFollow : MonoBehaviour
{
		/* PUBLIC VARIABLES */
		public Transform target;	//The target object
		/// <summary>
		/// Static, so every SmoothFollow shares one distance and height. Changing them on one
		/// camera changes all of them, and Unity does not show them in the Inspector.
		/// </summary>
		public static float distance = 10.0f;	//Distance from the target
		public static float height = 5.0f;	//Height from the target
		public float heightDamping = 2.0f;	//How tight you stick to the target's height
		public float rotationDamping = 3.0f;	//Smooth lag when following a target's rotation.

	/*	Rotation damping is the tricky one here...
		It smoothly moves from a rotation you were aiming at to a rotation you are aiming at now.
		If you are for example pointing the Y axis to 90 degrees when going from 350.. The camera would go through all the angles inbetween. */

	//Constructor
	public SmoothFollow ()
	{
		heightDamping = 2.0f;
		rotationDamping = 3.0f;
	}

	public virtual void LateUpdate ()
	{
		// Early out if there's no target
		if (!target)
			return;
		// Calculate the current rotation angles
		float wantedRotationAngle = target.eulerAngles.y;
		float wantedHeight = target.position.y + height;
		float currentRotationAngle = transform.eulerAngles.y;
		float currentHeight = transform.position.y;
		// Damp the rotation around the Y axis
		currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
		// Damp the height
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		// Convert the angle into a rotation
		Quaternion currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target.position;
		// The offset uses only the damped yaw, so the target's pitch and roll never tilt the
		// camera's orbit.
		transform.position -= currentRotation * Vector3.forward * distance;
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight,transform.position.z);
		// Always look at the target
		transform.LookAt (target);
	}

	public virtual void Main ()
	{
	}
}
