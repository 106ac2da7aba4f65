// Stand-in for the Unity engine's physics: not the real engine. There is no collision detection:
// a fixed step integrates force (and ConstantForce) into velocity and velocity into position for
// each non-kinematic Rigidbody. Contact messages come from the host.
using System.Collections.Generic;

namespace UnityEngine {

  public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

  [System.Flags]
  public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4, CollidedSides = 1, CollidedAbove = 2, CollidedBelow = 4 }

  public class Rigidbody : Component {
    public Vector3 velocity;
    public Vector3 angularVelocity;
    public Vector3 centerOfMass;
    public float mass = 1;
    public bool isKinematic;
    public bool useGravity = true;
    public bool freezeRotation;
    internal Vector3 force, torque;

    public Vector3 position { get { return transform.position; } set { transform.position = value; } }
    public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }

    public void AddForce (Vector3 f) { AddForce (f, ForceMode.Force); }
    public void AddForce (float x, float y, float z) { AddForce (new Vector3 (x, y, z), ForceMode.Force); }
    public void AddForce (Vector3 f, ForceMode mode) {
      switch (mode) {
        case ForceMode.Force: force += f; break;
        case ForceMode.Acceleration: force += f * mass; break;
        case ForceMode.Impulse: velocity += f / mass; break;
        case ForceMode.VelocityChange: velocity += f; break;
      }
    }
    public void AddForce (float x, float y, float z, ForceMode mode) { AddForce (new Vector3 (x, y, z), mode); }
    public void AddRelativeForce (float x, float y, float z, ForceMode mode) { AddRelativeForce (new Vector3 (x, y, z), mode); }
    /// <summary>
    /// The mode argument is dropped and the torque is added as a plain force torque, whereas Unity
    /// applies the given ForceMode to torque as it does to force.
    /// </summary>
    public void AddRelativeTorque (float x, float y, float z, ForceMode mode) { AddRelativeTorque (new Vector3 (x, y, z)); }
    public void AddRelativeForce (Vector3 f) { AddForce (transform.TransformDirection (f), ForceMode.Force); }
    public void AddRelativeForce (Vector3 f, ForceMode mode) { AddForce (transform.TransformDirection (f), mode); }
    public void AddRelativeForce (float x, float y, float z) { AddRelativeForce (new Vector3 (x, y, z)); }
    public void AddTorque (Vector3 t) { torque += t; }
    public void AddRelativeTorque (Vector3 t) { torque += transform.TransformDirection (t); }
    public void AddRelativeTorque (float x, float y, float z) { AddRelativeTorque (new Vector3 (x, y, z)); }

    internal void Step (float dt) {
      ConstantForce cf = GetComponent<ConstantForce> ();
      if (cf != null && cf.enabled) {
        force += cf.force + transform.TransformDirection (cf.relativeForce);
      }
      if (!isKinematic) {
        if (useGravity) force += Physics.gravity * mass;
        velocity += force / mass * dt;
        transform.position += velocity * dt;
        // Torque is divided by mass, so shape and centerOfMass play no part; Unity divides by the
        // body's inertia tensor.
        angularVelocity += torque / mass * dt;
        if (!freezeRotation && angularVelocity.sqrMagnitude > 0) {
          transform.rotation = Quaternion.AngleAxis (angularVelocity.magnitude * dt * Mathf.Rad2Deg, angularVelocity) * transform.rotation;
        }
      }
      force = Vector3.zero;
      torque = Vector3.zero;
    }
  }

  public class ConstantForce : Behaviour {
    public Vector3 force;
    public Vector3 relativeForce;
  }

  public class Collider : Component {
    public bool isTrigger;
    public bool enabled = true;
  }

  public class BoxCollider : Collider {}
  public class SphereCollider : Collider { public float radius = 0.5f; }
  public class CapsuleCollider : Collider {}
  public class MeshCollider : Collider { public Mesh sharedMesh; }

  public class CharacterController : Collider {
    public bool isGrounded;
    /// <summary>Moves by motion. There is no level geometry: the ground is the plane y = 0, and a
    /// move down through it stops on it and reports CollidedBelow.</summary>
    public CollisionFlags Move (Vector3 motion) {
      Vector3 p = transform.position + motion;
      isGrounded = motion.y < 0 && p.y <= 0 && transform.position.y >= 0;
      if (isGrounded) p.y = 0;
      transform.position = p;
      return isGrounded ? CollisionFlags.Below : CollisionFlags.None;
    }
  }

  public class Collision {
    public Collider collider;
    public Vector3 relativeVelocity;
    public GameObject gameObject { get { return collider.gameObject; } }
    public Transform transform { get { return collider.transform; } }
  }

  public struct RaycastHit {
    public Vector3 point;
    public Vector3 normal;
    public float distance;
    public Collider collider;
    public Transform transform { get { return collider != null ? collider.transform : null; } }
  }

  public struct WheelFrictionCurve {
    public float extremumSlip, extremumValue, asymptoteSlip, asymptoteValue, stiffness;
  }

  public struct JointSpring {
    public float spring, damper, targetPosition;
  }

  public struct WheelHit {
    public Vector3 point, normal, forwardDir, sidewaysDir;
    public float force, forwardSlip, sidewaysSlip;
    public Collider collider;
  }

  public class WheelCollider : Collider {
    public float radius = 0.5f;
    public float suspensionDistance = 0.3f;
    public JointSpring suspensionSpring;
    public WheelFrictionCurve forwardFriction;
    public WheelFrictionCurve sidewaysFriction;
    /// <summary>
    /// motorTorque, brakeTorque, steerAngle, mass and the suspension fields drive nothing in this
    /// stub, and rpm and isGrounded are never updated; in Unity a WheelCollider simulates
    /// suspension and tyre friction and applies these torques to its Rigidbody.
    /// </summary>
    public float motorTorque, brakeTorque, steerAngle, mass = 1, rpm;
    public bool isGrounded;
  }

  public static class Physics {
    public static Vector3 gravity = new Vector3 (0, -9.81f, 0);

    /// <summary>
    /// Every Raycast overload returns false, and the out overloads give an empty hit; Unity casts
    /// the ray against the scene's colliders and reports the first one it meets.
    /// </summary>
    public static bool Raycast (Vector3 origin, Vector3 direction) { return false; }
    public static bool Raycast (Vector3 origin, Vector3 direction, float distance) { return false; }
    public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hit) { hit = new RaycastHit (); return false; }
    public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hit, float distance) { hit = new RaycastHit (); return false; }

    internal static void Step (float dt) {
      foreach (GameObject go in Engine.Live ()) {
        if (!go.activeInHierarchy) continue;
        foreach (Component c in go.components.ToArray ()) {
          if (c is Rigidbody rb) rb.Step (dt);
        }
      }
    }
  }
}
