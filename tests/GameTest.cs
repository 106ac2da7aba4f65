// The tests' host: each test starts from a fresh engine, fresh game statics and empty PlayerPrefs,
// and drives the real scripts through the player's scene builders.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public abstract class GameTest {

  static readonly Dictionary<FieldInfo, object> initial = typeof (AssetHolder).Assembly.GetTypes ()
    .SelectMany (t => t.GetFields (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
    .Where (f => !f.IsLiteral && !f.IsInitOnly && !f.DeclaringType.ContainsGenericParameters)
    .ToDictionary (f => f, f => f.GetValue (null));

  protected GameTest () {
    Engine.Reset ();
    PlayerPrefs.path = null;
    // A type initializer runs only once per process, so the statics' first values are kept and
    // put back before each test.
    foreach (var pair in initial) pair.Key.SetValue (null, pair.Value);
    Scenes.Register ();
  }

  /// <summary>Runs frames until the named scene is loaded, at most limit frames.</summary>
  protected static void RunUntil (string scene, int limit = 2000) {
    for (int i = 0; i < limit && Application.loadedLevelName != scene; i++) Engine.Frame ();
    Assert.Equal (scene, Application.loadedLevelName);
  }

  /// <summary>Clicks the button on the next frame, then runs a frame for the action the click flags
  /// and one that redraws the screen after it.</summary>
  protected static void Click (string label, int number = 1) {
    Assert.Contains (GUI.drawn, c => c.kind == "Button" && c.text == label);
    Program.Run ("click " + label + (number > 1 ? " " + number : ""));
    Engine.Frames (2);
  }

  /// <summary>What the run printed, as the engine's console shows it.</summary>
  protected static string Printed (Action run) {
    TextWriter console = Console.Out;
    var printed = new StringWriter ();
    Console.SetOut (printed);
    try { run (); } finally { Console.SetOut (console); }
    return printed.ToString ();
  }

  protected static bool Shows (string text) { return GUI.drawn.Any (c => c.text == text); }

  protected static T Script<T> () where T : Component { return (T) UnityEngine.Object.FindObjectOfType (typeof (T)); }

  /// <summary>Starts the game at scene 0 and runs it to the title menu.</summary>
  protected static void ToTitle () {
    Engine.Load (0);
    RunUntil ("MainScreen");
    Engine.Frame ();
  }
}
