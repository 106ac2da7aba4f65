// The start: reads the player's commands, one a line, and does the engine's part for them.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Program {

  public static void Main (string[] args) {
    // The prefs file path comes from the PLAYER_PREFS environment variable, or else a hidden file
    // in the user's home folder. It must be set before Load reads it.
    PlayerPrefs.path = Environment.GetEnvironmentVariable ("PLAYER_PREFS")
      ?? Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.UserProfile), ".bike-race-prefs");
    PlayerPrefs.Load ();
    Scenes.Register ();
    // Scene 0 is the first one Register adds, so Register has to run before this load.
    Engine.Load (0);
    string line;
    while ((line = Console.ReadLine ()) != null) {
      line = line.Trim ();
      // Blank lines and lines starting with # are skipped. "quit" ends the loop before end of
      // input does.
      if (line == "" || line.StartsWith ("#")) continue;
      if (line == "quit") break;
      try {
        Run (line);
      } catch (Exception e) {
        Engine.LogException (e);
      }
      // Prefs are saved after every command, failed ones included.
      PlayerPrefs.Save ();
    }
  }

  /// <summary>Carries out one command.</summary>
  public static void Run (string line) {
    string[] words = line.Split (new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
    // Main never passes an empty line, so words[0] always exists. rest is the text after the
    // command word, with inner spaces kept: "load Track Select" gives "Track Select".
    string rest = line.Substring (words[0].Length).Trim ();
    switch (words[0]) {
      case "frames": Engine.Frames (int.Parse (words[1])); break;
      case "seconds": Seconds (float.Parse (words[1], CultureInfo.InvariantCulture)); break;
      case "click": Click (words); break;
      case "hold": Input.Hold (words[1]); break;
      case "release": Input.Release (words[1]); break;
      // The key is held for exactly one frame.
      case "press": Input.Hold (words[1]); Engine.Frame (); Input.Release (words[1]); break;
      case "touch": Scenes.Touch (words[1], words[2], words.Length > 3 ? words[3] : "enter"); break;
      // Every word after the message name becomes one string argument, or null when there are
      // none.
      case "send": Scenes.Find (words[1]).SendMessage (words[2], words.Length > 3 ? string.Join (" ", words.Skip (3)) : null); break;
      // A number loads by index, any other text by name. Boxing lets both go through one call.
      case "load": Engine.Load (int.TryParse (rest, out int index) ? (object) index : rest); break;
      case "add": Scenes.Add (words[1], words[2], words.Length > 3 ? words[3] : null); break;
      case "set": Set (words[1], rest.Substring (words[1].Length).Trim ()); break;
      case "screen": foreach (GUI.Control c in GUI.drawn) Console.WriteLine (c); break;
      case "objects": Objects (words.Length > 1 ? rest : ""); break;
      case "prefs": foreach (var p in PlayerPrefs.All) Console.WriteLine (p.Key + " = " + Convert.ToString (p.Value, CultureInfo.InvariantCulture)); break;
      default: Console.WriteLine ("Unknown command: " + words[0]); break;
    }
  }

  /// <summary>Sets a static field of a game class (Class.field), as the menus set the run's values.</summary>
  static void Set (string member, string value) {
    int dot = member.LastIndexOf ('.');
    // The class is everything before the last dot and is looked up in the Game assembly:
    // "Car.speed" gives class "Car" and field "speed".
    var field = Type.GetType (member.Substring (0, dot) + ", Game")?.GetField (member.Substring (dot + 1));
    if (field == null || !field.IsStatic) throw new ArgumentException ("No static field " + member);
    field.SetValue (null, Engine.Convert (value, field.FieldType));
  }

  static void Seconds (float seconds) {
    float end = Time.time + seconds;
    // This caps the frame count at 100 times the expected count plus one, so a clock that stops
    // advancing can't loop forever. With a Step of 0.02, 1 second gives 5001. The 0.0001 margin
    // keeps float rounding from adding a frame.
    int limit = (int) (seconds / Engine.Step) * 100 + 1;
    while (Time.time < end - 0.0001f && limit-- > 0) Engine.Frame ();
  }

  static void Click (string[] words) {
    int number = 1;
    int last = words.Length;
    // A trailing number counts only after a label word, so "click 3" clicks the control labelled
    // "3". "click Start Race 2" gives label "Start Race" and number 2. The else branch restores 1
    // because a failed TryParse leaves 0.
    if (words.Length > 2 && int.TryParse (words[words.Length - 1], out number)) last--;
    else number = 1;
    GUI.Click (string.Join (" ", words.Skip (1).Take (last - 1)), number);
    Engine.Frame ();
  }

  /// <summary>A component's name, with a GUIText's text and the clip an Animation plays.</summary>
  static string Part (Component c) {
    if (c is GUIText t) return "GUIText \"" + t.text + "\"";
    if (c is Animation a && a.isPlaying) return "Animation (" + a.playing + ")";
    return c.GetType ().Name;
  }

  static void Objects (string text) {
    // An empty filter matches every live object.
    foreach (GameObject go in Engine.Live ().Where (g => g.name.Contains (text))) {
      // Only components on the object itself are listed, not those on its children, and its
      // Transform is left out.
      string parts = string.Join (", ", go.GetComponentsInChildren (typeof (Component)).Where (c => c.gameObject == go && !(c is Transform)).Select (Part));
      // The rotation is printed only when the object is turned.
      string turned = go.transform.rotation == Quaternion.identity ? "" : " turned " + go.transform.eulerAngles;
      Console.WriteLine (go.name + " [" + go.tag + "] " + go.transform.position + turned + (go.activeInHierarchy ? "" : " inactive") + " : " + parts);
    }
  }
}
