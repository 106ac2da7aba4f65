// Stand-in for the Unity engine's Transform: not the real engine. Position, rotation and scale in a
// parent hierarchy, with the local and world conversions the scripts use.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {

  public class Transform : Component, IEnumerable {

    internal readonly List<Transform> children = new List<Transform> ();
    Transform parentTransform;

    public Vector3 localPosition;
    public Quaternion localRotation = Quaternion.identity;
    public Vector3 localScale = Vector3.one;

    public Transform parent { get { return parentTransform; } set { SetParent (value, true); } }

    public void SetParent (Transform value, bool worldPositionStays) {
      Vector3 p = position;
      Quaternion r = rotation;
      parentTransform?.children.Remove (this);
      parentTransform = value;
      value?.children.Add (this);
      if (worldPositionStays) { position = p; rotation = r; }
    }

    public Transform root { get { Transform t = this; while (t.parentTransform != null) t = t.parentTransform; return t; } }
    public IEnumerator GetEnumerator () { return children.ToArray ().GetEnumerator (); }

    Vector3 ParentScale { get { return parentTransform == null ? Vector3.one : parentTransform.lossyScale; } }

    /// <summary>
    /// Scales are multiplied axis by axis, ignoring the parent's rotation. With a parent scale of
    /// (2, 1, 1) and a child turned 90 degrees about y, the stub gives (2, 1, 1). Unity derives
    /// lossyScale from the world matrix and gives about (1, 1, 2).
    /// </summary>
    public Vector3 lossyScale { get { return Vector3.Scale (ParentScale, localScale); } }

    public Vector3 position {
      get { return parentTransform == null ? localPosition : parentTransform.TransformPoint (localPosition); }
      set { localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint (value); }
    }

    public Quaternion rotation {
      get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
      set { localRotation = parentTransform == null ? value : Quaternion.Inverse (parentTransform.rotation) * value; }
    }

    public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler (value); } }
    public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler (value); } }

    public Vector3 forward { get { return rotation * Vector3.forward; } set { rotation = Quaternion.LookRotation (value); } }
    public Vector3 up { get { return rotation * Vector3.up; } }
    public Vector3 right { get { return rotation * Vector3.right; } }

    public Matrix4x4 localToWorldMatrix {
      get {
        Matrix4x4 m = Matrix4x4.TRS (localPosition, localRotation, localScale);
        return parentTransform == null ? m : parentTransform.localToWorldMatrix * m;
      }
    }

    public Vector3 TransformPoint (Vector3 p) { return position + rotation * Vector3.Scale (lossyScale, p); }
    public Vector3 TransformPoint (float x, float y, float z) { return TransformPoint (new Vector3 (x, y, z)); }
    public Vector3 InverseTransformPoint (Vector3 p) {
      Vector3 s = lossyScale, l = Quaternion.Inverse (rotation) * (p - position);
      return new Vector3 (l.x / s.x, l.y / s.y, l.z / s.z);
    }
    public Vector3 TransformDirection (Vector3 d) { return rotation * d; }
    public Vector3 TransformDirection (float x, float y, float z) { return rotation * new Vector3 (x, y, z); }
    public Vector3 InverseTransformDirection (Vector3 d) { return Quaternion.Inverse (rotation) * d; }
    public Vector3 InverseTransformDirection (float x, float y, float z) { return InverseTransformDirection (new Vector3 (x, y, z)); }

    public void Translate (Vector3 t) { Translate (t, Space.Self); }
    public void Translate (Vector3 t, Space relativeTo) { position += relativeTo == Space.Self ? TransformDirection (t) : t; }
    public void Translate (float x, float y, float z) { Translate (new Vector3 (x, y, z), Space.Self); }
    public void Translate (float x, float y, float z, Space relativeTo) { Translate (new Vector3 (x, y, z), relativeTo); }
    public void Translate (Vector3 t, Transform relativeTo) { position += relativeTo != null ? relativeTo.TransformDirection (t) : t; }
    public void Translate (float x, float y, float z, Transform relativeTo) { Translate (new Vector3 (x, y, z), relativeTo); }

    public void Rotate (Vector3 euler) { Rotate (euler, Space.Self); }
    public void Rotate (Vector3 euler, Space relativeTo) {
      Quaternion q = Quaternion.Euler (euler);
      if (relativeTo == Space.Self) localRotation = localRotation * q;
      else rotation = q * rotation;
    }
    public void Rotate (float x, float y, float z) { Rotate (new Vector3 (x, y, z), Space.Self); }
    public void Rotate (float x, float y, float z, Space relativeTo) { Rotate (new Vector3 (x, y, z), relativeTo); }
    public void Rotate (Vector3 axis, float angle) { Rotate (axis, angle, Space.Self); }
    public void Rotate (Vector3 axis, float angle, Space relativeTo) {
      if (relativeTo == Space.Self) localRotation = localRotation * Quaternion.AngleAxis (angle, axis);
      else rotation = Quaternion.AngleAxis (angle, axis) * rotation;
    }

    public void RotateAround (Vector3 point, Vector3 axis, float angle) {
      Quaternion q = Quaternion.AngleAxis (angle, axis);
      position = point + q * (position - point);
      rotation = q * rotation;
    }

    public void LookAt (Transform target) { LookAt (target.position, Vector3.up); }
    public void LookAt (Transform target, Vector3 worldUp) { LookAt (target.position, worldUp); }
    public void LookAt (Vector3 worldPosition) { LookAt (worldPosition, Vector3.up); }
    public void LookAt (Vector3 worldPosition, Vector3 worldUp) {
      Vector3 d = worldPosition - position;
      if (d.sqrMagnitude > 1e-10f) rotation = Quaternion.LookRotation (d, worldUp);
    }

    /// <summary>A child by name, or by a path of names separated by '/'.</summary>
    public Transform Find (string name) {
      Transform t = this;
      foreach (string part in name.Split ('/')) {
        t = t.children.Find (c => c.name == part && !c.destroyed);
        if (t == null) return null;
      }
      return t;
    }

    public void DetachChildren () {
      foreach (Transform child in children.ToArray ()) child.parent = null;
    }
  }
}
