/*
 * Launches the attached rigidbody upward with one large impulse when the object starts.
 */
using UnityEngine;

public class BodyBoom : MonoBehaviour {
    
    public virtual void Start() {
        Boom();
    }

    public virtual void Boom() {
        rigidbody.AddForce( 0, 5000000, 0, ForceMode.Impulse );
    }

    public virtual void Main() {
    }
}
