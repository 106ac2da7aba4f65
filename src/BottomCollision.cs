/*
 * Logs a message on collision with objects tagged Shell, Sphere or Shield. The three tag checks
 * are independent, and any other tag produces nothing.
 */
using UnityEngine;

public class BottomCollision : MonoBehaviour {
    
    public GameObject bikeObject;

    public virtual void OnCollisionEnter( Collision hit  ) {
        if (hit.gameObject.tag == "Shell") {
            Debug.Log("Shell!");
        }
        if (hit.gameObject.tag == "Sphere") {
            Debug.Log("Ball!");
        }
        if (hit.gameObject.tag == "Shield") {
            Debug.Log("Shield!");
        }
    }

    public virtual void Main() {
    }
}
