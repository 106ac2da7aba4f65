// Stand-in for the Unity engine's GameObject: not the real engine. It holds the components, the
// tag and the active flag, and runs a script's Awake when the script is added.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

  public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

  public sealed class GameObject : Object {

    internal readonly List<Component> components = new List<Component> ();
    internal bool prefab;
    public string tag = "Untagged";
    public int layer;
    /// <summary>
    /// activeSelf is a writable field here, unlike Unity, where it is read-only and changes only
    /// through SetActive.
    /// </summary>
    public bool activeSelf = true;

    public GameObject () : this ("New Game Object") {}

    public GameObject (string name) : this (name, true) {}

    internal GameObject (string name, bool register) {
      this.name = name;
      Attach (new Transform ());
      if (register) Engine.Adopt (this);
    }

    public GameObject gameObject { get { return this; } }
    public Transform transform { get { return (Transform) components[0]; } }

    public AudioSource audio { get { return GetComponent<AudioSource> (); } }
    public Rigidbody rigidbody { get { return GetComponent<Rigidbody> (); } }
    public Renderer renderer { get { return GetComponent<Renderer> (); } }
    public Animation animation { get { return GetComponent<Animation> (); } }
    public Light light { get { return GetComponent<Light> (); } }
    public Camera camera { get { return GetComponent<Camera> (); } }
    public Collider collider { get { return GetComponent<Collider> (); } }
    public ConstantForce constantForce { get { return GetComponent<ConstantForce> (); } }
    public GUIText guiText { get { return GetComponent<GUIText> (); } }
    public GUITexture guiTexture { get { return GetComponent<GUITexture> (); } }

    public bool active { get { return activeSelf; } set { SetActive (value); } }

    public bool activeInHierarchy {
      get {
        for (Transform t = transform; t != null; t = t.parent) {
          if (!t.gameObject.activeSelf) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Deactivating calls no script callback here, unlike Unity, which calls OnDisable.
    /// </summary>
    public void SetActive (bool value) {
      activeSelf = value;
      if (value) Engine.Wake (this);
    }

    public void SetActiveRecursively (bool state) {
      foreach (Transform t in transform.children.ToArray ()) t.gameObject.SetActiveRecursively (state);
      SetActive (state);
    }

    internal void Attach (Component c) {
      c.go = this;
      components.Add (c);
    }

    public Component AddComponent (Type type) {
      var c = (Component) Activator.CreateInstance (type, true);
      Attach (c);
      Engine.Wake (this);
      return c;
    }

    public T AddComponent<T> () where T : Component { return (T) AddComponent (typeof (T)); }

    public Component AddComponent (string className) { return AddComponent (Engine.FindType (className)); }

    public Component GetComponent (Type type) {
      foreach (Component c in components) {
        if (type.IsInstanceOfType (c) && !c.destroyed) return c;
      }
      return null;
    }

    public T GetComponent<T> () where T : Component { return (T) GetComponent (typeof (T)); }

    public Component GetComponent (string type) {
      foreach (Component c in components) {
        if (c.GetType ().Name == type && !c.destroyed) return c;
      }
      return null;
    }

    /// <summary>
    /// Inactive children are collected too, unlike Unity's default, which skips inactive objects
    /// unless asked to include them.
    /// </summary>
    public Component[] GetComponentsInChildren (Type type) {
      var found = new List<Component> ();
      Collect (transform, type, found);
      return found.ToArray ();
    }

    public T[] GetComponentsInChildren<T> () where T : Component {
      return Array.ConvertAll (GetComponentsInChildren (typeof (T)), c => (T) c);
    }

    static void Collect (Transform t, Type type, List<Component> found) {
      foreach (Component c in t.gameObject.components) {
        if (type.IsInstanceOfType (c) && !c.destroyed) found.Add (c);
      }
      foreach (Transform child in t.children) Collect (child, type, found);
    }

    public bool CompareTag (string tag) { return this.tag == tag; }

    public void SendMessage (string methodName) { SendMessage (methodName, null, SendMessageOptions.RequireReceiver); }

    public void SendMessage (string methodName, object value) { SendMessage (methodName, value, SendMessageOptions.RequireReceiver); }

    public void SendMessage (string methodName, SendMessageOptions options) { SendMessage (methodName, null, options); }

    public void SendMessage (string methodName, object value, SendMessageOptions options) {
      bool received = false;
      foreach (Component c in components.ToArray ()) {
        if (c is MonoBehaviour mb && !mb.destroyed) {
          received |= value == null ? mb.Message (methodName) : mb.Message (methodName, value);
        }
      }
      if (!received && options == SendMessageOptions.RequireReceiver) {
        Debug.LogError ("SendMessage " + methodName + " has no receiver!");
      }
    }

    /// <summary>
    /// A tag that no object uses just gives null here, unlike Unity, which throws for a tag that is
    /// not defined.
    /// </summary>
    public static GameObject FindWithTag (string tag) {
      foreach (GameObject go in Engine.Live ()) {
        if (go.tag == tag && go.activeInHierarchy) return go;
      }
      return null;
    }

    /// <summary>
    /// The name is matched whole, so a name with slashes finds nothing, unlike Unity, which reads
    /// it as a path through the hierarchy.
    /// </summary>
    public static GameObject Find (string name) {
      foreach (GameObject go in Engine.Live ()) {
        if (go.name == name && go.activeInHierarchy) return go;
      }
      return null;
    }
  }
}
