// Stand-in for the Unity engine's player loop: not the real engine. The host (the player, or a
// test) registers scene builders, loads scenes and runs frames; each frame runs Start for new
// scripts, FixedUpdate and the physics step, Update, coroutines and Invoke timers, LateUpdate,
// OnGUI, then the destroys and a pending scene load.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

  public static class Engine {

    internal class PendingDestroy { internal Object obj; internal float at; }
    internal class PendingInvoke { internal MonoBehaviour owner; internal string method; internal float at; }

    static readonly List<(string name, Action build)> scenes = new List<(string, Action)> ();
    static readonly List<GameObject> registry = new List<GameObject> ();
    internal static readonly List<PendingDestroy> destroys = new List<PendingDestroy> ();
    internal static readonly List<PendingInvoke> invokes = new List<PendingInvoke> ();
    internal static readonly List<Coroutine> coroutines = new List<Coroutine> ();
    static object pendingLoad;
    static bool loading;
    static float fixedTime;

    public const float Step = 0.02f;
    public static int frameCount;
    public static int loadedLevel = -1;
    public static string loadedLevelName = "";

    /// <summary>Registers the builder of the next scene in build order.</summary>
    public static void AddScene (string name, Action build) { scenes.Add ((name, build)); }

    public static void ClearScenes () { scenes.Clear (); }

    /// <summary>Forgets every object, timer and scene, as a fresh start of the player does.</summary>
    public static void Reset () {
      registry.Clear (); destroys.Clear (); invokes.Clear (); coroutines.Clear ();
      pendingLoad = null; loading = false; frameCount = 0; fixedTime = 0;
      loadedLevel = -1; loadedLevelName = "";
      Time.time = 0; Time.deltaTime = Step; Time.timeScale = 1;
      // Random is seeded with a fixed value on every reset, so a run repeats exactly, whereas
      // Unity seeds it differently at each start of the player.
      Input.Clear (); GUI.Reset (); PlayerPrefs.Clear (); Random.InitState (1);
    }

    /// <summary>An object that the scene holds but does not run, for Instantiate to clone.</summary>
    public static GameObject Prefab (string name) {
      var go = new GameObject (name, false);
      go.prefab = true;
      return go;
    }

    internal static bool IsPrefab (GameObject go) { return go.transform.root.gameObject.prefab; }

    internal static void Adopt (GameObject go) {
      foreach (GameObject g in Tree (go)) {
        if (!registry.Contains (g)) registry.Add (g);
      }
      Wake (go);
    }

    static IEnumerable<GameObject> Tree (GameObject go) {
      yield return go;
      foreach (Transform t in go.transform.children.ToArray ()) {
        foreach (GameObject g in Tree (t.gameObject)) yield return g;
      }
    }

    /// <summary>Runs Awake (and Main, which UnityScript runs like Awake) on the scripts not yet awake.</summary>
    internal static void Wake (GameObject go) {
      if (loading || go.destroyed || IsPrefab (go) || !go.activeInHierarchy) return;
      foreach (GameObject g in Tree (go)) {
        if (!g.activeInHierarchy) continue;
        foreach (Component c in g.components.ToArray ()) {
          if (c is MonoBehaviour mb && !mb.awoken && !mb.destroyed) {
            mb.awoken = true;
            mb.Message ("Awake");
            mb.Message ("Main");
          }
        }
      }
    }

    /// <summary>The live objects of the running scenes, in hierarchy order.</summary>
    public static List<GameObject> Live () {
      var list = new List<GameObject> ();
      foreach (GameObject go in registry.ToArray ()) {
        if (go.transform.parent == null && !go.prefab && !go.destroyed) list.AddRange (Tree (go));
      }
      return list;
    }

    static List<MonoBehaviour> Scripts () {
      var list = new List<MonoBehaviour> ();
      foreach (GameObject go in Live ()) {
        if (!go.activeInHierarchy) continue;
        foreach (Component c in go.components) {
          if (c is MonoBehaviour mb && mb.enabled && mb.awoken && !mb.destroyed) list.Add (mb);
        }
      }
      return list;
    }

    static void Send (string message) {
      foreach (MonoBehaviour mb in Scripts ()) {
        if (mb.started && !mb.destroyed && mb.gameObject.activeInHierarchy) mb.Message (message);
      }
    }

    public static void Frames (int count) {
      for (int i = 0; i < count; i++) Frame ();
    }

    public static void Frame () {
      frameCount++;
      // Each frame advances time by exactly one fixed step scaled by timeScale, so one FixedUpdate
      // runs per frame at scale 1; in Unity, deltaTime follows the real frame time and varies.
      Time.deltaTime = Step * Time.timeScale;
      Time.time += Time.deltaTime;
      foreach (MonoBehaviour mb in Scripts ()) {
        if (!mb.started && !mb.destroyed) { mb.started = true; mb.Message ("Start"); }
      }
      fixedTime += Time.deltaTime;
      while (fixedTime >= Step - 0.0001f) {
        fixedTime -= Step;
        Time.deltaTime = Step;
        Send ("FixedUpdate");
        Physics.Step (Step);
      }
      Time.deltaTime = Step * Time.timeScale;
      Send ("Update");
      RunTimers ();
      Send ("LateUpdate");
      GUI.BeginFrame ();
      foreach (MonoBehaviour mb in Scripts ()) {
        // OnGUI is sent once per frame here, whereas Unity calls it several times per frame, once
        // for each GUI event.
        if (mb.started && !mb.destroyed) { GUI.BeginScript (); mb.Message ("OnGUI"); }
      }
      GUI.EndFrame ();
      EndFrame ();
      Input.EndFrame ();
    }

    static void RunTimers () {
      foreach (PendingInvoke inv in invokes.ToArray ()) {
        if (inv.at > Time.time || !invokes.Contains (inv)) continue;
        invokes.Remove (inv);
        if (inv.owner && inv.owner.gameObject.activeInHierarchy) inv.owner.Message (inv.method);
      }
      foreach (Coroutine co in coroutines.ToArray ()) {
        if (co.stepped != frameCount) Resume (co);
      }
      coroutines.RemoveAll (c => c.done);
    }

    internal static Coroutine StartCoroutine (MonoBehaviour owner, IEnumerator routine) {
      var co = new Coroutine { owner = owner, routine = routine };
      coroutines.Add (co);
      Resume (co);
      return co;
    }

    static void Resume (Coroutine co) {
      if (co.done) return;
      if (!co.owner || !co.owner.gameObject.activeInHierarchy) { co.done = true; return; }
      if (co.waiting is WaitForSeconds && Time.time < co.resumeAt - 0.00001f) return;
      if (co.waiting is Coroutine inner && !inner.done) return;
      // A coroutine waiting on WaitForFixedUpdate resumes here in the next frame's timer pass
      // after Update, whereas Unity resumes it right after the FixedUpdate calls.
      if (co.waiting is WaitForFixedUpdate && co.stepped == frameCount) return;
      co.stepped = frameCount;
      try {
        if (!co.routine.MoveNext ()) { co.done = true; return; }
      } catch (Exception e) {
        co.done = true;
        LogException (e);
        return;
      }
      co.waiting = co.routine.Current;
      if (co.waiting is WaitForSeconds w) co.resumeAt = Time.time + w.seconds;
      if (co.waiting is IEnumerator nested) co.waiting = StartCoroutine (co.owner, nested);
    }

    static void EndFrame () {
      foreach (PendingDestroy d in destroys.ToArray ()) {
        if (d.at > Time.time + 0.00001f) continue;
        destroys.Remove (d);
        Kill (d.obj);
      }
      if (pendingLoad != null) {
        object level = pendingLoad;
        pendingLoad = null;
        Load (level);
      }
    }

    /// <summary>
    /// Destroyed scripts are only flagged and dropped; Unity would also send OnDisable and
    /// OnDestroy to them, which this stub never does.
    /// </summary>
    static void Kill (Object obj) {
      if (obj.destroyed) return;
      if (obj is GameObject go) {
        foreach (GameObject g in Tree (go).ToList ()) {
          g.destroyed = true;
          foreach (Component c in g.components) c.destroyed = true;
          registry.Remove (g);
        }
        go.transform.SetParent (null, true);
      } else if (obj is Component c) {
        c.destroyed = true;
        c.gameObject.components.Remove (c);
      }
      coroutines.RemoveAll (co => co.owner.destroyed);
      invokes.RemoveAll (i => i.owner.destroyed);
    }

    /// <summary>Prints what was thrown, with the first line of the game's own code it passed.</summary>
    public static void LogException (Exception e) {
      string at = e.StackTrace?.Split ('\n').FirstOrDefault (l => !l.Contains (" UnityEngine.") && !l.Contains (" System."))?.Trim ();
      Debug.LogError (e.GetType ().Name + ": " + e.Message + (at != null ? " (" + at + ")" : ""));
    }

    internal static void RequestLoad (object level) { pendingLoad = level; }

    /// <summary>Loads a scene now: destroys what is not kept, then runs the scene's builder.</summary>
    public static void Load (object level) {
      int index = level is string s ? scenes.FindIndex (x => x.name == s) : System.Convert.ToInt32 (level);
      if (index < 0 || index >= scenes.Count) {
        Console.WriteLine ("The player holds no scene " + level + "; the current scene stays.");
        return;
      }
      foreach (GameObject go in Live ()) {
        if (go.transform.parent == null && !go.transform.root.gameObject.keep) Kill (go);
      }
      loadedLevel = index;
      loadedLevelName = scenes[index].name;
      loading = true;
      try {
        scenes[index].build ();
      } finally {
        loading = false;
      }
      // Unity also sends OnLevelWasLoaded to the scripts after a LoadLevel; this stub sends no
      // such message.
      foreach (GameObject go in Live ()) {
        if (go.transform.parent == null) Wake (go);
      }
    }

    internal static Type FindType (string name) {
      foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
        foreach (Type t in SafeTypes (asm)) {
          if (t.Name == name && typeof (Component).IsAssignableFrom (t)) return t;
        }
      }
      return null;
    }

    static Type[] SafeTypes (System.Reflection.Assembly asm) {
      try { return asm.GetTypes (); } catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where (t => t != null).ToArray (); }
    }

    /// <summary>The ordinary conversions UnityScript made on a call: int to float, and so on.</summary>
    public static object Convert (object value, Type type) {
      if (value == null || type.IsInstanceOfType (value)) return value;
      if (type.IsByRef) type = type.GetElementType ();
      if (value is IConvertible && (type.IsPrimitive || type == typeof (string) || type.IsEnum)) {
        return type.IsEnum ? Enum.ToObject (type, value) : System.Convert.ChangeType (value, type, System.Globalization.CultureInfo.InvariantCulture);
      }
      return value;
    }
  }

  public static class Time {
    public static float time;
    public static float deltaTime = Engine.Step;
    public static float timeScale = 1;
    public static int frameCount { get { return Engine.frameCount; } }
  }

  public static class Application {
    public static int loadedLevel { get { return Engine.loadedLevel; } }
    public static string loadedLevelName { get { return Engine.loadedLevelName; } }
    public static void LoadLevel (int index) { Engine.RequestLoad (index); }
    public static void LoadLevel (string name) { Engine.RequestLoad (name); }

    /// <summary>A call to the web page that hosts the game: printed, as the page would receive it.</summary>
    public static void ExternalCall (string functionName, params object[] args) {
      Console.WriteLine ("ExternalCall " + functionName + "(" + string.Join (", ", args.Select (a => a is string ? "\"" + a + "\"" : Convert.ToString (a, System.Globalization.CultureInfo.InvariantCulture))) + ")");
    }
  }

  public static class Screen {
    /// <summary>
    /// A fixed 800 by 600 screen that scripts can overwrite; Unity's Screen.width and height are
    /// read-only and follow the real window.
    /// </summary>
    public static int width = 800;
    public static int height = 600;
    public static bool lockCursor;
  }

  public static class Debug {
    public static void Log (object message) { Console.WriteLine (message); }
    public static void LogError (object message) { Console.WriteLine ("Error: " + message); }
    /// <summary>
    /// Empty: Unity draws the line in the Scene view.
    /// </summary>
    public static void DrawLine (Vector3 start, Vector3 end) {}
    public static void DrawLine (Vector3 start, Vector3 end, Color color) {}
  }
}
