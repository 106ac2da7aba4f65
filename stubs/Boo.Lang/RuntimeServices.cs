// Stand-in for the Boo language runtime (Boo.Lang.Runtime.RuntimeServices) that UnityScript code
// compiled against: not the real runtime. Late-bound member access and the ordinary operators.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Boo.Lang.Runtime {

  public static class RuntimeServices {

    const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;

    static bool Fits (object arg, Type type) {
      if (type.IsByRef) type = type.GetElementType ();
      if (arg == null) return !type.IsValueType;
      if (type.IsInstanceOfType (arg)) return true;
      return arg is IConvertible && (type.IsPrimitive || type.IsEnum) && arg.GetType ().IsPrimitive;
    }

    static object Convert (object value, Type type) { return UnityEngine.Engine.Convert (value, type); }

    /// <summary>The method of that name whose parameters take the arguments, preferring exact types.</summary>
    public static MethodInfo FindMethod (Type type, string name, object[] args) {
      MethodInfo best = null;
      int bestScore = -1;
      for (Type t = type; t != null; t = t.BaseType) {
        foreach (MethodInfo m in t.GetMethods (Members | BindingFlags.DeclaredOnly)) {
          ParameterInfo[] ps = m.GetParameters ();
          if (m.Name != name || ps.Length != args.Length) continue;
          int score = 0;
          bool ok = true;
          for (int i = 0; i < ps.Length && ok; i++) {
            ok = Fits (args[i], ps[i].ParameterType);
            if (ok && args[i] != null && ps[i].ParameterType == args[i].GetType ()) score++;
          }
          if (ok && score > bestScore) { best = m; bestScore = score; }
        }
      }
      return best;
    }

    public static object Invoke (object target, string name, object[] args) {
      MethodInfo m = FindMethod (target.GetType (), name, args);
      if (m == null) throw new MissingMethodException (target.GetType ().Name, name);
      ParameterInfo[] ps = m.GetParameters ();
      object[] converted = args.Select ((a, i) => Convert (a, ps[i].ParameterType)).ToArray ();
      try {
        return m.Invoke (target, converted);
      } catch (TargetInvocationException e) {
        System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
        throw;
      }
    }

    public static object GetProperty (object target, string name) {
      Type type = target.GetType ();
      PropertyInfo p = type.GetProperty (name, Members);
      if (p != null) return p.GetValue (target);
      FieldInfo f = type.GetField (name, Members);
      if (f != null) return f.GetValue (target);
      throw new MissingMemberException (type.Name, name);
    }

    public static object SetProperty (object target, string name, object value) {
      Type type = target.GetType ();
      PropertyInfo p = type.GetProperty (name, Members);
      if (p != null) { p.SetValue (target, Convert (value, p.PropertyType)); return value; }
      FieldInfo f = type.GetField (name, Members);
      if (f != null) { f.SetValue (target, Convert (value, f.FieldType)); return value; }
      throw new MissingMemberException (type.Name, name);
    }

    public static object GetSlice (object target, string name, object[] args) {
      if (target is Array array) return array.GetValue (args.Select (a => System.Convert.ToInt32 (a)).ToArray ());
      object indexed = name == string.Empty ? target : GetProperty (target, name);
      return Invoke (indexed, "get_Item", args);
    }

    public static object Coerce (object value, Type toType) { return Convert (value, toType); }

    public static bool ToBool (object value) {
      if (value == null) return false;
      if (value is bool b) return b;
      if (value is UnityEngine.Object o) return o;
      if (value is string s) return s.Length > 0;
      if (value is IConvertible) return System.Convert.ToDouble (value, CultureInfo.InvariantCulture) != 0;
      return true;
    }

    public static float UnboxSingle (object value) { return System.Convert.ToSingle (value, CultureInfo.InvariantCulture); }

    public static int UnboxInt32 (object value) { return System.Convert.ToInt32 (value, CultureInfo.InvariantCulture); }

    public static bool EqualityOperator (object lhs, object rhs) {
      if (lhs is UnityEngine.Object || rhs is UnityEngine.Object) return (lhs as UnityEngine.Object) == (rhs as UnityEngine.Object);
      if (lhs == null || rhs == null) return lhs == rhs;
      if (IsNumber (lhs) && IsNumber (rhs)) return System.Convert.ToDouble (lhs) == System.Convert.ToDouble (rhs);
      return lhs.Equals (rhs);
    }

    static bool IsNumber (object o) { return o.GetType ().IsPrimitive && !(o is bool) && !(o is char); }

    static string Text (object o) { return System.Convert.ToString (o, CultureInfo.InvariantCulture); }

    public static string op_Addition (string lhs, string rhs) { return lhs + rhs; }
    public static string op_Addition (string lhs, object rhs) { return lhs + Text (rhs); }
    public static string op_Addition (object lhs, string rhs) { return Text (lhs) + rhs; }

    /// <summary>A binary operator on late-bound values: numbers in the wider of their types.</summary>
    public static object InvokeBinaryOperator (string operatorName, object lhs, object rhs) {
      if (operatorName == "op_Addition" && (lhs is string || rhs is string)) return Text (lhs) + Text (rhs);
      // Operands that are not numbers or strings are turned into double here and throw if they
      // cannot be, whereas Boo's runtime looks for a user-defined operator method such as
      // Vector3's op_Addition; and only int with int stays whole, so long or decimal operands come
      // back as float or double here instead of keeping their type.
      bool whole = lhs is int && rhs is int;
      double a = System.Convert.ToDouble (lhs, CultureInfo.InvariantCulture), b = System.Convert.ToDouble (rhs, CultureInfo.InvariantCulture);
      switch (operatorName) {
        case "op_Addition": return Number (a + b, whole, lhs, rhs);
        case "op_Subtraction": return Number (a - b, whole, lhs, rhs);
        case "op_Multiply": return Number (a * b, whole, lhs, rhs);
        case "op_Division": return whole ? (object) ((int) lhs / (int) rhs) : Number (a / b, false, lhs, rhs);
        case "op_Modulus": return Number (a % b, whole, lhs, rhs);
        case "op_LessThan": return a < b;
        case "op_LessThanOrEqual": return a <= b;
        case "op_GreaterThan": return a > b;
        case "op_GreaterThanOrEqual": return a >= b;
        case "op_Equality": return a == b;
        case "op_Inequality": return a != b;
      }
      throw new ArgumentException ("No operator " + operatorName);
    }

    static object Number (double value, bool whole, object lhs, object rhs) {
      if (whole) return (int) value;
      if (lhs is double || rhs is double) return value;
      return (float) value;
    }
  }
}
