/*
 * Each physics step, while grounded, reads the horizontal and vertical axes as a local direction,
 * turns it into world space and scales it by speed, and Jump sets the upward speed. Gravity always
 * lowers y. Airborne steps keep the last horizontal velocity.
 */
using UnityEngine;

[System.Serializable]
public class FPSWalker : MonoBehaviour
{
	public void Main ()
	{
	}

	public void FixedUpdate ()
	{
		if (grounded) {
			moveDirection = new Vector3 (Input.GetAxis ("Horizontal") , 0, Input.GetAxis ("Vertical"));
			moveDirection = transform.TransformDirection (moveDirection);
			moveDirection *= speed;

			// Jumping
			if (Input.GetButton ("Jump"))
				moveDirection.y = jumpSpeed;

		}

		// Apply gravity
		moveDirection.y -= gravity * Time.deltaTime;

		// Move the controller
		CharacterController controller = (CharacterController)GetComponent (typeof(CharacterController));
		CollisionFlags flags = controller.Move (moveDirection * Time.deltaTime);
		// Grounded comes only from this move's downward contact, so it decides the next step's
		// input handling.
		grounded = (flags & CollisionFlags.CollidedBelow) != 0;
	}

	public float speed = 6.0f;

	public float jumpSpeed = 8.0f;

	public float gravity = 20.0f;

	private Vector3 moveDirection = Vector3.zero;

	private bool grounded;
}
