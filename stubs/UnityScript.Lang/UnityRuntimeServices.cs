// Stand-in for the UnityScript runtime (UnityScript.Lang): not the real runtime. Late-bound calls
// that start a returned IEnumerator as a coroutine on a MonoBehaviour, as UnityScript did; the
// dynamic Array; and the parseInt builtin.
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;

namespace UnityScript.Lang {

  public static class UnityRuntimeServices {

    public static object Invoke (object target, string name, object[] args, System.Type scriptBaseType) {
      object result = RuntimeServices.Invoke (target, name, args);
      if (result is IEnumerator routine && target is UnityEngine.MonoBehaviour mb) return mb.StartCoroutine (routine);
      return result;
    }

    public static object GetProperty (object target, string name) {
      if (target is System.Array array && name == "length") return array.Length;
      return RuntimeServices.GetProperty (target, name);
    }

    public abstract class ValueTypeChange {
      public abstract bool Propagate ();
    }

    /// <summary>A value-type copy that was changed and must be written back to target's member.</summary>
    public class MemberValueTypeChange : ValueTypeChange {
      readonly object target, value;
      readonly string member;
      public MemberValueTypeChange (object target, string member, object value) { this.target = target; this.member = member; this.value = value; }
      public override bool Propagate () {
        if (!(value is System.ValueType)) return false;
        RuntimeServices.SetProperty (target, member, value);
        return true;
      }
    }

    /// <summary>A value-type copy that was changed and must be written back to target[index].</summary>
    public class SliceValueTypeChange : ValueTypeChange {
      readonly object target, index, value;
      public SliceValueTypeChange (object target, object index, object value) { this.target = target; this.index = index; this.value = value; }
      public override bool Propagate () {
        if (!(value is System.ValueType)) return false;
        if (target is System.Array array) array.SetValue (value, System.Convert.ToInt32 (index));
        else RuntimeServices.Invoke (target, "set_Item", new[] { index, value });
        return true;
      }
    }

    public static void PropagateValueTypeChanges (ValueTypeChange[] changes) {
      foreach (ValueTypeChange change in changes) {
        if (!change.Propagate ()) break;
      }
    }
  }

  /// <summary>UnityScript's dynamic array.</summary>
  public class Array : IEnumerable {

    readonly List<object> items = new List<object> ();

    public Array () {}
    public Array (params object[] values) { items.AddRange (values); }

    public int length {
      get { return items.Count; }
      set {
        while (items.Count > value) items.RemoveAt (items.Count - 1);
        while (items.Count < value) items.Add (null);
      }
    }

    public object this[int index] { get { return items[index]; } set { items[index] = value; } }

    public void Add (object value) { items.Add (value); }
    public int Push (object value) { items.Add (value); return items.Count; }
    public void Clear () { items.Clear (); }
    public void RemoveAt (int index) { items.RemoveAt (index); }
    public IEnumerator GetEnumerator () { return items.GetEnumerator (); }
  }

  public static class UnityBuiltins {

    /// <summary>The whole number at the start of the text, as UnityScript's parseInt reads it.</summary>
    public static int parseInt (string value) {
      string s = value.Trim ();
      int end = 0;
      if (end < s.Length && (s[end] == '-' || s[end] == '+')) end++;
      while (end < s.Length && char.IsDigit (s[end])) end++;
      return int.Parse (s.Substring (0, end), System.Globalization.CultureInfo.InvariantCulture);
    }
  }
}
