/*
 * Each physics step, casts a ray downward and turns the forward axis along the hit surface normal.
 */
using UnityEngine;

public class bp : MonoBehaviour {

	public void FixedUpdate(){
  		RaycastHit hitInfo = new RaycastHit();
 
  		// When the ray hits nothing, the rotation is left unchanged.
  		if (Physics.Raycast(transform.position, Vector3.down, out hitInfo)) {
  			Quaternion _target = Quaternion.FromToRotation(Vector3.forward, hitInfo.normal);
  			transform.rotation = _target;
  		}
	}
	
}
