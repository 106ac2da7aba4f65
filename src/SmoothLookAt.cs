/* Smooth LookAt camera script
 * 
 * Make a certain camera always turn towards a certain object
 */

using UnityEngine;

[System.Serializable]
[AddComponentMenu("Camera-Control/Smooth Look At")]
public class SmoothLookAt : MonoBehaviour
{
		public Transform target;	//Target, that the camera is pointing to
		public float damping = 6.0f;	//Damping effect
		public bool smooth = true;	//use LERP or instantly snap the camera

		public virtual void LateUpdate ()
		{
				// Make the camera look at the target (if there is one)
				if (target) {
						if (smooth) {
								// Look at the target with damping
								// This is a smooth function using spherical linear interpolation
								Quaternion rotation = Quaternion.LookRotation (target.position - transform.position);
								// With damping 6 and a 0.02 s frame, the camera turns 12% of the
								// remaining angle each frame. Slerp clamps t, so a factor above 1
								// just snaps.
								transform.rotation = Quaternion.Slerp (transform.rotation, rotation, Time.deltaTime * damping);
						} else {
								// Look at the target immediately.
								transform.LookAt (target);
						}
				}
		}

		public virtual void Start ()
		{
				// Stops physics from spinning the camera, so only this script sets its rotation.
				if (rigidbody)
						rigidbody.freezeRotation = true;
		}

		public virtual void Main ()
		{
		}
}
