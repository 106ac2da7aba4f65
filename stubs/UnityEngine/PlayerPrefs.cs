// Stand-in for the Unity engine's PlayerPrefs: not the real engine. Typed like Unity's: a key read
// as another type gives the default. The host may keep them in a file; tests keep them in memory.
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine {

  public static class PlayerPrefs {

    static readonly SortedDictionary<string, object> prefs = new SortedDictionary<string, object> (System.StringComparer.Ordinal);

    /// <summary>The file the prefs are kept in, or null to keep them in memory only.</summary>
    public static string path;

    public static IEnumerable<KeyValuePair<string, object>> All { get { return prefs; } }

    internal static void Clear () { prefs.Clear (); }

    public static bool HasKey (string key) { return prefs.ContainsKey (key); }
    public static void DeleteAll () { prefs.Clear (); }

    public static void SetInt (string key, int value) { prefs[key] = value; }
    public static void SetFloat (string key, float value) { prefs[key] = value; }
    public static void SetString (string key, string value) { prefs[key] = value; }

    public static int GetInt (string key) { return GetInt (key, 0); }
    public static int GetInt (string key, int defaultValue) { return prefs.TryGetValue (key, out object v) && v is int i ? i : defaultValue; }
    public static float GetFloat (string key) { return GetFloat (key, 0); }
    public static float GetFloat (string key, float defaultValue) { return prefs.TryGetValue (key, out object v) && v is float f ? f : defaultValue; }
    public static string GetString (string key) { return GetString (key, ""); }
    public static string GetString (string key, string defaultValue) { return prefs.TryGetValue (key, out object v) && v is string s ? s : defaultValue; }

    /// <summary>Writes the prefs to the file, one "type key value" a line.</summary>
    public static void Save () {
      if (path == null) return;
      var lines = new List<string> ();
      foreach (var p in prefs) {
        string type = p.Value is int ? "int" : p.Value is float ? "float" : "string";
        lines.Add (type + " " + p.Key + " " + System.Convert.ToString (p.Value, CultureInfo.InvariantCulture));
      }
      File.WriteAllLines (path, lines);
    }

    /// <summary>Reads the prefs back from the file, if it exists.</summary>
    public static void Load () {
      prefs.Clear ();
      if (path == null || !File.Exists (path)) return;
      foreach (string line in File.ReadAllLines (path)) {
        string[] parts = line.Split (new[] { ' ' }, 3);
        if (parts.Length < 3) continue;
        if (parts[0] == "int") prefs[parts[1]] = int.Parse (parts[2], CultureInfo.InvariantCulture);
        else if (parts[0] == "float") prefs[parts[1]] = float.Parse (parts[2], CultureInfo.InvariantCulture);
        else prefs[parts[1]] = parts[2];
      }
    }
  }
}
