// The player's scenes: each builder creates the objects that a scene's scripts look up and wires
// their fields, as the editor's saved scene would. Fields left null get blank placeholders.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static partial class Scenes {

  /// <summary>Registers the scenes in build order.</summary>
  public static void Register () {
    Engine.ClearScenes ();
    Scene ("Logo", BuildLogo);
    Scene ("MainScreen", BuildMainScreen);
    Scene ("Instructions", BuildInstructions);
    Scene ("TrackSelect", BuildTrackSelect);
    Scene ("Tracks", BuildTracks);
    Scene ("Results", BuildResults);
  }

  static void Scene (string name, Action build) {
    Engine.AddScene (name, () => { build (); foreach (GameObject go in Engine.Live ()) Fill (go, new HashSet<object> ()); });
  }

  /// <summary>A live object, with its components, under a parent if one is given.</summary>
  public static GameObject Obj (string name, string tag, Transform parent, params Type[] components) {
    var go = new GameObject (name);
    if (tag != null) go.tag = tag;
    if (parent != null) go.transform.SetParent (parent, false);
    foreach (Type t in components) go.AddComponent (t);
    return go;
  }

  /// <summary>A prefab: an object that the scene holds but does not run, for Instantiate to clone.</summary>
  public static GameObject Prefab (string name, string tag, params Type[] components) {
    GameObject go = Engine.Prefab (name);
    if (tag != null) go.tag = tag;
    foreach (Type t in components) go.AddComponent (t);
    return go;
  }

  /// <summary>Sets the script's field of that name, as the editor's inspector does.</summary>
  static void Set (Component c, string field, object value) { c.GetType ().GetField (field).SetValue (c, value); }

  /// <summary>The first live object with that name, active or not; "Parent/Child" names a child
  /// of the first object named Parent (obstacle clones hold children of the same names).</summary>
  public static GameObject Find (string name) {
    int slash = name.IndexOf ('/');
    GameObject found = slash > 0 ? Find (name.Substring (0, slash)).transform.Find (name.Substring (slash + 1))?.gameObject
      : Engine.Live ().Find (g => g.name == name);
    if (found == null) throw new ArgumentException ("No object named " + name);
    return found;
  }

  static readonly Type[] blanks = { typeof (Texture), typeof (Texture2D), typeof (AudioClip), typeof (Material), typeof (GUISkin), typeof (Font), typeof (Mesh) };

  /// <summary>Gives each public field of the object's scripts that is still null a blank placeholder
  /// named after the field, as a saved scene holds an asset there; prefabs reached this way too.</summary>
  public static void Fill (GameObject go, HashSet<object> seen) {
    if (!seen.Add (go)) return;
    foreach (Component c in go.GetComponentsInChildren (typeof (MonoBehaviour))) {
      if (!seen.Add (c)) continue;
      foreach (FieldInfo f in c.GetType ().GetFields (BindingFlags.Instance | BindingFlags.Public)) {
        object value = f.GetValue (c);
        Type type = f.FieldType;
        if (value == null) {
          if (type == typeof (string)) value = "";
          else if (type == typeof (GUIStyle)) value = new GUIStyle { name = f.Name };
          else if (Array.IndexOf (blanks, type) >= 0) { var blank = (UnityEngine.Object) Activator.CreateInstance (type); blank.name = f.Name; value = blank; }
          else if (type == typeof (GameObject)) value = Engine.Prefab (f.Name);
          else if (type == typeof (Transform)) value = Engine.Prefab (f.Name).transform;
          else if (typeof (Component).IsAssignableFrom (type) && !type.IsAbstract) value = Engine.Prefab (f.Name).AddComponent (type);
          else if (type.IsArray) value = Array.CreateInstance (type.GetElementType (), 0);
          if (value != null) f.SetValue (c, value);
        }
        if (value is GameObject g) Fill (g, seen);
        else if (value is Component part && part) Fill (part.gameObject, seen);
      }
    }
  }

  /// <summary>The physics engine's part: the collider of the object tagged tag touches the object named name.</summary>
  public static void Touch (string name, string tag, string kind) {
    GameObject target = Find (name);
    GameObject other = Engine.Live ().Find (g => g.tag == tag && g.activeInHierarchy) ?? Engine.Live ().Find (g => g.tag == tag);
    if (other == null) throw new ArgumentException ("No object tagged " + tag);
    Collider collider = other.GetComponent<Collider> () ?? other.AddComponent<BoxCollider> ();
    string message = kind == "exit" ? "OnTriggerExit" : kind == "stay" ? "OnTriggerStay" : kind == "hit" ? "OnCollisionEnter" : "OnTriggerEnter";
    object arg = kind == "hit" ? new Collision { collider = collider, relativeVelocity = (other.rigidbody ? other.rigidbody.velocity : Vector3.zero) } : (object) collider;
    target.SendMessage (message, arg, SendMessageOptions.DontRequireReceiver);
  }

  /// <summary>The editor's Add Component (and its tag, if given): fields are wired to the live
  /// objects named after them, or filled, before the script wakes.</summary>
  public static Component Add (string name, string component, string tag = null) {
    GameObject go = Engine.Live ().Find (g => g.name == name) ?? new GameObject (name);
    Type type = Type.GetType (component + ", Game") ?? Type.GetType ("UnityEngine." + component + ", UnityEngine");
    if (type == null) throw new ArgumentException ("No component " + component);
    if (tag != null) go.tag = tag;
    bool active = go.activeSelf;
    go.SetActive (false);
    Component c = go.AddComponent (type);
    foreach (FieldInfo f in type.GetFields (BindingFlags.Instance | BindingFlags.Public)) {
      GameObject named = Engine.Live ().Find (g => g.name == f.Name);
      if (named == null || f.GetValue (c) != null) continue;
      if (f.FieldType == typeof (GameObject)) f.SetValue (c, named);
      else if (typeof (Component).IsAssignableFrom (f.FieldType)) f.SetValue (c, named.GetComponent (f.FieldType));
    }
    Fill (go, new HashSet<object> ());
    go.SetActive (active);
    return c;
  }
}
