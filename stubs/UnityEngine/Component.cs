// Stand-in for the Unity engine's Component, Behaviour and MonoBehaviour: not the real engine.
// Scripts get their messages, coroutines and Invoke timers from the stand-in's Engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

  public class Component : Object {

    internal GameObject go;

    public override string name { get { return go != null ? go.name : base.name; } set { if (go != null) go.name = value; else base.name = value; } }
    public GameObject gameObject { get { return go; } }
    public Transform transform { get { return go.transform; } }
    public string tag { get { return go.tag; } set { go.tag = value; } }

    public AudioSource audio { get { return go.audio; } }
    public Rigidbody rigidbody { get { return go.rigidbody; } }
    public Renderer renderer { get { return go.renderer; } }
    public Animation animation { get { return go.animation; } }
    public Light light { get { return go.light; } }
    public Camera camera { get { return go.camera; } }
    public Collider collider { get { return go.collider; } }
    public ConstantForce constantForce { get { return go.constantForce; } }
    public GUIText guiText { get { return go.guiText; } }
    public GUITexture guiTexture { get { return go.guiTexture; } }

    public Component GetComponent (Type type) { return go.GetComponent (type); }
    public T GetComponent<T> () where T : Component { return go.GetComponent<T> (); }
    public Component GetComponent (string type) { return go.GetComponent (type); }
    public Component[] GetComponentsInChildren (Type type) { return go.GetComponentsInChildren (type); }
    public T[] GetComponentsInChildren<T> () where T : Component { return go.GetComponentsInChildren<T> (); }
    public bool CompareTag (string tag) { return go.CompareTag (tag); }
    public void SendMessage (string methodName) { go.SendMessage (methodName); }
    public void SendMessage (string methodName, object value) { go.SendMessage (methodName, value); }
    public void SendMessage (string methodName, object value, SendMessageOptions options) { go.SendMessage (methodName, value, options); }
  }

  public class Behaviour : Component {

    bool isEnabled = true;

    /// <summary>
    /// Setting this only stores the flag: Unity also sends OnEnable or OnDisable to the script when
    /// it changes, which this stub never does; a disabled script is only left out of the frame's
    /// messages by Engine.
    /// </summary>
    public bool enabled { get { return isEnabled; } set { isEnabled = value; } }
  }

  public class MonoBehaviour : Behaviour {

    internal bool awoken;
    internal bool started;

    public static void print (object message) { Debug.Log (message); }

    public Coroutine StartCoroutine (IEnumerator routine) { return Engine.StartCoroutine (this, routine); }

    public Coroutine StartCoroutine_Auto (IEnumerator routine) { return StartCoroutine (routine); }

    public void Invoke (string methodName, float time) {
      Engine.invokes.Add (new Engine.PendingInvoke { owner = this, method = methodName, at = Time.time + time });
    }

    static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo> ();

    internal static MethodInfo Find (Type type, string name, int args) {
      if (methods.TryGetValue ((type, name, args), out MethodInfo found)) return found;
      for (Type t = type; t != null && found == null; t = t.BaseType) {
        foreach (MethodInfo m in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
          if (m.Name == name && m.GetParameters ().Length == args) { found = m; break; }
        }
      }
      return methods[(type, name, args)] = found;
    }

    /// <summary>Delivers a message to the method of that name (one that takes no argument may take
    /// a message's one); false when there is none. A method that returns IEnumerator runs as a
    /// coroutine. What the script throws is logged, as the engine's console does, and the frame goes on.</summary>
    internal bool Message (string name, params object[] args) {
      MethodInfo m = Find (GetType (), name, args.Length);
      if (m == null && args.Length == 1) { m = Find (GetType (), name, 0); args = new object[0]; }
      if (m == null) return false;
      try {
        ParameterInfo[] ps = m.GetParameters ();
        for (int i = 0; i < args.Length; i++) args[i] = Engine.Convert (args[i], ps[i].ParameterType);
        if (m.Invoke (this, args) is IEnumerator e) StartCoroutine (e);
      } catch (Exception e) {
        Engine.LogException (e is TargetInvocationException thrown ? thrown.InnerException : e);
      }
      return true;
    }
  }

  public class YieldInstruction {}

  public sealed class WaitForSeconds : YieldInstruction {

    internal readonly float seconds;

    public WaitForSeconds (float seconds) { this.seconds = seconds; }
  }

  public sealed class WaitForFixedUpdate : YieldInstruction {}

  public sealed class Coroutine : YieldInstruction {

    internal MonoBehaviour owner;
    internal IEnumerator routine;
    internal object waiting;
    internal float resumeAt;
    internal int stepped = -1;
    internal bool done;
  }
}
