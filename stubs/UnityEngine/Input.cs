// Stand-in for the Unity engine's Input: not the real engine. The host holds, presses and releases
// keys by name; the arrow keys make the axes and space the Jump button.
using System.Collections.Generic;

namespace UnityEngine {

  public enum KeyCode { None, A, C, D, E, R, S, V, Space, Escape, UpArrow, DownArrow, LeftArrow, RightArrow }

  public static class Input {

    static readonly HashSet<string> held = new HashSet<string> ();
    static readonly HashSet<string> down = new HashSet<string> ();
    static readonly HashSet<string> up = new HashSet<string> ();

    static string Name (KeyCode key) {
      switch (key) {
        case KeyCode.UpArrow: return "up";
        case KeyCode.DownArrow: return "down";
        case KeyCode.LeftArrow: return "left";
        case KeyCode.RightArrow: return "right";
        default: return key.ToString ().ToLowerInvariant ();
      }
    }

    /// <summary>The host presses a key down and keeps it held.</summary>
    public static void Hold (string key) { key = key.ToLowerInvariant (); if (held.Add (key)) down.Add (key); }

    /// <summary>The host lets a held key go.</summary>
    public static void Release (string key) { key = key.ToLowerInvariant (); if (held.Remove (key)) up.Add (key); }

    /// <summary>The keys that went down this frame, as a text field receives them.</summary>
    internal static IEnumerable<string> Pressed { get { return down; } }

    internal static void EndFrame () { down.Clear (); up.Clear (); }

    internal static void Clear () { held.Clear (); down.Clear (); up.Clear (); }

    public static bool GetKey (string name) { return held.Contains (name); }
    public static bool GetKey (KeyCode key) { return held.Contains (Name (key)); }
    public static bool GetKeyDown (string name) { return down.Contains (name); }
    public static bool GetKeyDown (KeyCode key) { return down.Contains (Name (key)); }
    public static bool GetKeyUp (string name) { return up.Contains (name); }
    public static bool GetKeyUp (KeyCode key) { return up.Contains (Name (key)); }
    public static bool GetButton (string buttonName) { return buttonName == "Jump" && held.Contains ("space"); }

    public static float GetAxis (string axisName) {
      if (axisName == "Horizontal") return (held.Contains ("right") ? 1 : 0) - (held.Contains ("left") ? 1 : 0);
      if (axisName == "Vertical") return (held.Contains ("up") ? 1 : 0) - (held.Contains ("down") ? 1 : 0);
      return 0;
    }
  }
}
