// Stand-in for the Unity engine's immediate-mode GUI: not the real engine. It draws nothing: each
// control drawn on screen during OnGUI is recorded with its rect and text, and a button returns
// true when the host has clicked it.
using System.Collections.Generic;

namespace UnityEngine {

  [System.Serializable]
  public class GUIStyle {
    public string name = "";
    public int fontSize;
    public GUIStyle () {}
    public GUIStyle (GUIStyle other) { if (other != null) { name = other.name; fontSize = other.fontSize; } }
  }

  public class GUISkin : Object {
    public GUIStyle box = new GUIStyle ();
    public GUIStyle label = new GUIStyle ();
    public GUIStyle button = new GUIStyle ();
  }

  public static class GUI {

    /// <summary>One control drawn on the last frame: its kind, its rect on screen and its text.</summary>
    public class Control {
      public string kind;
      public Rect rect;
      public string text;
      public override string ToString () { return kind + " " + rect + " " + text; }
    }

    static List<Control> drawing = new List<Control> ();
    public static List<Control> drawn = new List<Control> ();
    static readonly Stack<Vector2> offsets = new Stack<Vector2> ();
    static string clickLabel;
    static int clickNumber, clickSeen;

    public static GUISkin skin;
    public static Color color = Color.white;
    public static bool enabled = true;

    /// <summary>Arms a click on the number-th on-screen button with that label, for the next frame.</summary>
    public static void Click (string label, int number) { clickLabel = label; clickNumber = number; }

    internal static void Reset () { drawing.Clear (); drawn = new List<Control> (); offsets.Clear (); clickLabel = null; skin = null; color = Color.white; }

    internal static void BeginFrame () { drawing = new List<Control> (); clickSeen = 0; }

    internal static void BeginScript () { skin = null; color = Color.white; offsets.Clear (); offsets.Push (Vector2.zero); }

    internal static void EndFrame () { drawn = drawing; clickLabel = null; }

    /// <summary>Where the innermost group or scroll view puts a control's origin.</summary>
    static Vector2 Offset { get { return offsets.Count > 0 ? offsets.Peek () : Vector2.zero; } }

    static string Text (object content) {
      if (content is Texture t) return "[" + t.name + "]";
      return content == null ? "" : content.ToString ();
    }

    static bool Record (string kind, Rect r, object content) {
      Vector2 o = Offset;
      var rect = new Rect (r.x + o.x, r.y + o.y, r.width, r.height);
      if (rect.x >= Screen.width || rect.xMax <= 0 || rect.y >= Screen.height || rect.yMax <= 0) return false;
      string text = Text (content);
      drawing.Add (new Control { kind = kind, rect = rect, text = text });
      if (kind != "Button" || clickLabel == null || text != clickLabel) return false;
      return ++clickSeen == clickNumber;
    }

    public static void Label (Rect position, string text) { Record ("Label", position, text); }
    /// <summary>
    /// The style is ignored in every overload here, whereas Unity draws the control with it.
    /// </summary>
    public static void Label (Rect position, string text, GUIStyle style) { Record ("Label", position, text); }
    public static void Label (Rect position, Texture image) { Record ("Label", position, image); }
    public static void Label (Rect position, Texture image, GUIStyle style) { Record ("Label", position, image); }

    public static void Box (Rect position, string text) { Record ("Box", position, text); }
    public static void Box (Rect position, string text, GUIStyle style) { Record ("Box", position, text); }
    public static void Box (Rect position, Texture image) { Record ("Box", position, image); }
    public static void Box (Rect position, Texture image, GUIStyle style) { Record ("Box", position, image); }

    public static bool Button (Rect position, string text) { return Record ("Button", position, text); }
    public static bool Button (Rect position, string text, GUIStyle style) { return Record ("Button", position, text); }
    public static bool Button (Rect position, Texture image) { return Record ("Button", position, image); }
    public static bool Button (Rect position, Texture image, GUIStyle style) { return Record ("Button", position, image); }

    public static void DrawTexture (Rect position, Texture image) { Record ("DrawTexture", position, image); }
    public static void DrawTexture (Rect position, Texture image, ScaleMode scaleMode) { Record ("DrawTexture", position, image); }
    public static void DrawTexture (Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend) { Record ("DrawTexture", position, image); }

    /// <summary>
    /// Returns the text unchanged, so nothing the host types reaches this overload; in Unity the
    /// user can edit the area when it has keyboard focus.
    /// </summary>
    public static string TextArea (Rect position, string text) { Record ("TextArea", position, text); return text; }
    public static string TextArea (Rect position, string text, GUIStyle style) { Record ("TextArea", position, text); return text; }
    /// <summary>The keys the host pressed this frame are typed into the area (backspace deletes).</summary>
    public static string TextArea (Rect position, string text, int maxLength, GUIStyle style) {
      // Every key pressed this frame goes into each area drawn with this overload, with no
      // keyboard focus, unlike Unity, which types only into the focused control.
      foreach (string key in Input.Pressed) {
        if (key == "backspace" && text.Length > 0) text = text.Substring (0, text.Length - 1);
        else if (key.Length == 1 && text.Length < maxLength) text += key;
      }
      Record ("TextArea", position, text);
      return text;
    }

    public static void BeginGroup (Rect position) { BeginGroup (position, ""); }
    public static void BeginGroup (Rect position, string text) {
      Vector2 o = Offset;
      if (text != "") Record ("Box", position, text);
      offsets.Push (new Vector2 (o.x + position.x, o.y + position.y));
    }
    public static void EndGroup () { if (offsets.Count > 1) offsets.Pop (); }

    /// <summary>
    /// No scrollbars and no clipping: the scroll position comes back as given, whereas Unity
    /// returns it as changed by the user's scrolling and clips the contents to the rect.
    /// </summary>
    public static Vector2 BeginScrollView (Rect position, Vector2 scrollPosition, Rect viewRect) {
      Vector2 o = Offset;
      offsets.Push (new Vector2 (o.x + position.x - scrollPosition.x, o.y + position.y - scrollPosition.y));
      return scrollPosition;
    }
    public static void EndScrollView () { EndGroup (); }
  }

  public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }

  public class GUIElement : Behaviour {}

  public class GUIText : GUIElement {
    public string text = "";
    public Material material;
  }

  public class GUITexture : GUIElement {
    public Texture texture;
    public Rect pixelInset;
    public Color color = Color.white;
  }
}
