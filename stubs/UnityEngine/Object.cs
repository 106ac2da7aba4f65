// Stand-in for the Unity engine's Object: not the real engine. Names, cloning, destroys and the
// engine's "fake null" for destroyed objects.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

  public class Object {

    string objectName = "";
    internal bool destroyed;

    public virtual string name { get { return objectName; } set { objectName = value; } }
    internal bool keep;

    public static implicit operator bool (Object o) { return !ReferenceEquals (o, null) && !o.destroyed; }

    public static bool operator == (Object a, Object b) {
      bool an = ReferenceEquals (a, null) || a.destroyed, bn = ReferenceEquals (b, null) || b.destroyed;
      if (an || bn) return an && bn;
      return ReferenceEquals (a, b);
    }

    public static bool operator != (Object a, Object b) { return !(a == b); }

    public override string ToString () { return name + " (" + GetType ().Name + ")"; }

    public static Object Instantiate (Object original) {
      return Clone (original, null, null);
    }

    public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
      return Clone (original, position, rotation);
    }

    public static T Instantiate<T> (T original) where T : Object {
      return (T) Clone (original, null, null);
    }

    public static T Instantiate<T> (T original, Vector3 position, Quaternion rotation) where T : Object {
      return (T) Clone (original, position, rotation);
    }

    public static void Destroy (Object obj) { Destroy (obj, 0); }

    public static void Destroy (Object obj, float t) {
      if (!obj) return;
      Engine.destroys.Add (new Engine.PendingDestroy { obj = obj, at = Time.time + t });
    }

    public static void DestroyObject (Object obj) { Destroy (obj, 0); }

    public static void DestroyObject (Object obj, float t) { Destroy (obj, t); }

    /// <summary>
    /// Any object is accepted and the root of its tree is kept, unlike Unity, which keeps only root
    /// objects and warns otherwise.
    /// </summary>
    public static void DontDestroyOnLoad (Object target) {
      GameObject go = target as GameObject ?? (target as Component)?.gameObject;
      if (go != null) go.transform.root.gameObject.keep = true;
    }

    public static Object FindObjectOfType (Type type) {
      foreach (GameObject go in Engine.Live ()) {
        Component c = go.GetComponent (type);
        if (c) return c;
      }
      return null;
    }

    static Object Clone (Object original, Vector3? position, Quaternion? rotation) {
      // An original that is neither a GameObject nor a Component fails this cast here, unlike
      // Unity, which can also copy assets such as materials.
      GameObject src = original as GameObject ?? ((Component) original).gameObject;
      var map = new Dictionary<Object, Object> ();
      GameObject copy = CopyTree (src, null, map);
      foreach (var pair in map) {
        if (pair.Key is Component && !(pair.Key is Transform)) CopyFields (pair.Key, pair.Value, map);
      }
      if (position.HasValue) copy.transform.position = position.Value;
      if (rotation.HasValue) copy.transform.rotation = rotation.Value;
      copy.name = src.name + "(Clone)";
      Engine.Adopt (copy);
      return map[original];
    }

    static GameObject CopyTree (GameObject src, Transform parent, Dictionary<Object, Object> map) {
      var go = new GameObject (src.name, false);
      map[src] = go;
      go.tag = src.tag;
      go.activeSelf = src.activeSelf;
      go.layer = src.layer;
      Transform t = go.transform;
      t.localPosition = src.transform.localPosition;
      t.localRotation = src.transform.localRotation;
      t.localScale = src.transform.localScale;
      map[src.transform] = t;
      if (parent != null) t.SetParent (parent, false);
      foreach (Component c in src.components) {
        if (c is Transform) continue;
        var n = (Component) Activator.CreateInstance (c.GetType (), true);
        go.Attach (n);
        map[c] = n;
      }
      foreach (Transform child in src.transform.children) CopyTree (child.gameObject, t, map);
      return go;
    }

    static readonly Type[] engineBases = { typeof (Object), typeof (Component), typeof (MonoBehaviour) };

    /// <summary>
    /// All instance fields are copied, private and unserialized ones included, unlike Unity, which
    /// copies only serialized fields.
    /// </summary>
    static void CopyFields (Object from, Object to, Dictionary<Object, Object> map) {
      for (Type type = from.GetType (); type != null && Array.IndexOf (engineBases, type) < 0; type = type.BaseType) {
        foreach (FieldInfo f in type.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
          f.SetValue (to, Remap (f.GetValue (from), map));
        }
      }
    }

    static object Remap (object value, Dictionary<Object, Object> map) {
      if (value is Object o && map.TryGetValue (o, out Object mapped)) return mapped;
      if (value is System.Array arr && typeof (Object).IsAssignableFrom (arr.GetType ().GetElementType ())) {
        var copy = (System.Array) arr.Clone ();
        for (int i = 0; i < copy.Length; i++) copy.SetValue (Remap (copy.GetValue (i), map), i);
        return copy;
      }
      if (value is System.Array vals && !vals.GetType ().GetElementType ().IsPrimitive) return vals.Clone ();
      return value;
    }
  }
}
