// Stand-in for the Unity engine's math types: not the real engine. Ordinary vector, quaternion
// (Euler angles in Unity's Z, X, Y order), matrix and random math.
using System;

namespace UnityEngine {

  public struct Vector2 {
    public float x, y;
    public Vector2 (float x, float y) { this.x = x; this.y = y; }
    public static Vector2 zero { get { return new Vector2 (0, 0); } }
    public static Vector2 one { get { return new Vector2 (1, 1); } }
    public float magnitude { get { return Mathf.Sqrt (x * x + y * y); } }
    public static Vector2 operator + (Vector2 a, Vector2 b) { return new Vector2 (a.x + b.x, a.y + b.y); }
    public static Vector2 operator - (Vector2 a, Vector2 b) { return new Vector2 (a.x - b.x, a.y - b.y); }
    public static Vector2 operator * (Vector2 a, float d) { return new Vector2 (a.x * d, a.y * d); }
    public static implicit operator Vector3 (Vector2 v) { return new Vector3 (v.x, v.y, 0); }
    public static implicit operator Vector2 (Vector3 v) { return new Vector2 (v.x, v.y); }
    public override string ToString () { return string.Format (System.Globalization.CultureInfo.InvariantCulture, "({0:F1}, {1:F1})", x, y); }
  }

  public struct Vector3 {
    public float x, y, z;

    public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public Vector3 (float x, float y) { this.x = x; this.y = y; z = 0; }

    /// <summary>
    /// Any index other than 0 or 1 reads and writes z here, unlike Unity, which throws for an index
    /// outside 0 to 2.
    /// </summary>
    public float this[int i] {
      get { return i == 0 ? x : i == 1 ? y : z; }
      set { if (i == 0) x = value; else if (i == 1) y = value; else z = value; }
    }

    public static Vector3 zero { get { return new Vector3 (0, 0, 0); } }
    public static Vector3 one { get { return new Vector3 (1, 1, 1); } }
    public static Vector3 up { get { return new Vector3 (0, 1, 0); } }
    public static Vector3 down { get { return new Vector3 (0, -1, 0); } }
    public static Vector3 forward { get { return new Vector3 (0, 0, 1); } }
    public static Vector3 back { get { return new Vector3 (0, 0, -1); } }
    public static Vector3 right { get { return new Vector3 (1, 0, 0); } }
    public static Vector3 left { get { return new Vector3 (-1, 0, 0); } }

    public float sqrMagnitude { get { return x * x + y * y + z * z; } }
    public float magnitude { get { return Mathf.Sqrt (sqrMagnitude); } }
    public Vector3 normalized { get { float m = magnitude; return m > 1e-5f ? this / m : zero; } }
    public void Normalize () { this = normalized; }

    public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
    public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
    public static Vector3 operator - (Vector3 a) { return new Vector3 (-a.x, -a.y, -a.z); }
    public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }
    public static Vector3 operator * (float d, Vector3 a) { return a * d; }
    public static Vector3 operator / (Vector3 a, float d) { return new Vector3 (a.x / d, a.y / d, a.z / d); }
    public static bool operator == (Vector3 a, Vector3 b) { return (a - b).sqrMagnitude < 1e-10f; }
    public static bool operator != (Vector3 a, Vector3 b) { return !(a == b); }
    public override bool Equals (object o) { return o is Vector3 v && v == this; }
    public override int GetHashCode () { return x.GetHashCode () ^ y.GetHashCode () << 2 ^ z.GetHashCode () >> 2; }

    public static float Dot (Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
    public static Vector3 Cross (Vector3 a, Vector3 b) { return new Vector3 (a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x); }
    public static Vector3 Scale (Vector3 a, Vector3 b) { return new Vector3 (a.x * b.x, a.y * b.y, a.z * b.z); }
    public static float Distance (Vector3 a, Vector3 b) { return (a - b).magnitude; }
    public static Vector3 Lerp (Vector3 a, Vector3 b, float t) { t = Mathf.Clamp01 (t); return a + (b - a) * t; }
    public static float Angle (Vector3 a, Vector3 b) {
      float d = Mathf.Sqrt (a.sqrMagnitude * b.sqrMagnitude);
      return d < 1e-15f ? 0 : Mathf.Acos (Mathf.Clamp (Dot (a, b) / d, -1, 1)) * Mathf.Rad2Deg;
    }

    public override string ToString () { return string.Format (System.Globalization.CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z); }
  }

  public struct Quaternion {
    public float x, y, z, w;

    public Quaternion (float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

    public static Quaternion identity { get { return new Quaternion (0, 0, 0, 1); } }

    public static Quaternion operator * (Quaternion a, Quaternion b) {
      return new Quaternion (
        a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
        a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
        a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
        a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
    }

    public static Vector3 operator * (Quaternion q, Vector3 v) {
      var u = new Vector3 (q.x, q.y, q.z);
      Vector3 t = 2 * Vector3.Cross (u, v);
      return v + q.w * t + Vector3.Cross (u, t);
    }

    /// <summary>
    /// Taking the absolute value of the dot product makes q and its negation equal here, while
    /// Unity compares the plain dot product, so there they count as different.
    /// </summary>
    public static bool operator == (Quaternion a, Quaternion b) { return Mathf.Abs (Dot (a, b)) > 0.999999f; }
    public static bool operator != (Quaternion a, Quaternion b) { return !(a == b); }
    public override bool Equals (object o) { return o is Quaternion q && q == this; }
    public override int GetHashCode () { return x.GetHashCode () ^ y.GetHashCode () << 2 ^ z.GetHashCode () >> 2 ^ w.GetHashCode () >> 1; }

    public static float Dot (Quaternion a, Quaternion b) { return a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w; }

    public static Quaternion AngleAxis (float angle, Vector3 axis) {
      axis = axis.normalized;
      float h = angle * Mathf.Deg2Rad * 0.5f, s = Mathf.Sin (h);
      return new Quaternion (axis.x * s, axis.y * s, axis.z * s, Mathf.Cos (h));
    }

    /// <summary>Unity's order: a rotation about z, then x, then y.</summary>
    public static Quaternion Euler (float x, float y, float z) {
      return AngleAxis (y, Vector3.up) * AngleAxis (x, Vector3.right) * AngleAxis (z, Vector3.forward);
    }

    public static Quaternion Euler (Vector3 e) { return Euler (e.x, e.y, e.z); }

    public Vector3 eulerAngles {
      get {
        Vector3 f = this * Vector3.forward, u = this * Vector3.up, r = this * Vector3.right;
        float ex = Mathf.Asin (Mathf.Clamp (-f.y, -1, 1));
        float ey, ez;
        if (Mathf.Abs (f.y) < 0.9999f) {
          ey = Mathf.Atan2 (f.x, f.z);
          ez = Mathf.Atan2 (r.y, u.y);
        } else {
          ey = Mathf.Atan2 (-r.z, r.x);
          ez = 0;
        }
        return new Vector3 (Wrap (ex * Mathf.Rad2Deg), Wrap (ey * Mathf.Rad2Deg), Wrap (ez * Mathf.Rad2Deg));
      }
      set { this = Euler (value); }
    }

    static float Wrap (float a) { a %= 360; return a < 0 ? a + 360 : a; }

    public static Quaternion Inverse (Quaternion q) {
      float n = Dot (q, q);
      return new Quaternion (-q.x / n, -q.y / n, -q.z / n, q.w / n);
    }

    public static Quaternion LookRotation (Vector3 forward) { return LookRotation (forward, Vector3.up); }

    public static Quaternion LookRotation (Vector3 forward, Vector3 up) {
      forward = forward.normalized;
      // A zero forward gives identity silently, unlike Unity, which also logs that the viewing
      // vector is zero.
      if (forward.sqrMagnitude < 1e-10f) return identity;
      Vector3 right = Vector3.Cross (up, forward);
      if (right.sqrMagnitude < 1e-10f) right = Vector3.Cross (Vector3.forward, forward);
      right = right.normalized;
      up = Vector3.Cross (forward, right);
      return FromAxes (right, up, forward);
    }

    static Quaternion FromAxes (Vector3 r, Vector3 u, Vector3 f) {
      float m00 = r.x, m01 = u.x, m02 = f.x, m10 = r.y, m11 = u.y, m12 = f.y, m20 = r.z, m21 = u.z, m22 = f.z;
      float trace = m00 + m11 + m22;
      Quaternion q;
      if (trace > 0) {
        float s = Mathf.Sqrt (trace + 1) * 2;
        q = new Quaternion ((m21 - m12) / s, (m02 - m20) / s, (m10 - m01) / s, 0.25f * s);
      } else if (m00 > m11 && m00 > m22) {
        float s = Mathf.Sqrt (1 + m00 - m11 - m22) * 2;
        q = new Quaternion (0.25f * s, (m01 + m10) / s, (m02 + m20) / s, (m21 - m12) / s);
      } else if (m11 > m22) {
        float s = Mathf.Sqrt (1 + m11 - m00 - m22) * 2;
        q = new Quaternion ((m01 + m10) / s, 0.25f * s, (m12 + m21) / s, (m02 - m20) / s);
      } else {
        float s = Mathf.Sqrt (1 + m22 - m00 - m11) * 2;
        q = new Quaternion ((m02 + m20) / s, (m12 + m21) / s, 0.25f * s, (m10 - m01) / s);
      }
      return q;
    }

    public static Quaternion FromToRotation (Vector3 from, Vector3 to) {
      Vector3 axis = Vector3.Cross (from, to);
      float angle = Vector3.Angle (from, to);
      if (axis.sqrMagnitude < 1e-10f) {
        if (angle < 90) return identity;
        axis = Vector3.Cross (from, Vector3.right);
        if (axis.sqrMagnitude < 1e-10f) axis = Vector3.Cross (from, Vector3.up);
      }
      return AngleAxis (angle, axis);
    }

    public static Quaternion Slerp (Quaternion a, Quaternion b, float t) {
      t = Mathf.Clamp01 (t);
      float d = Dot (a, b);
      if (d < 0) { b = new Quaternion (-b.x, -b.y, -b.z, -b.w); d = -d; }
      if (d > 0.9995f) return Normalize (new Quaternion (a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t, a.w + (b.w - a.w) * t));
      float th = Mathf.Acos (d), s = Mathf.Sin (th), wa = Mathf.Sin ((1 - t) * th) / s, wb = Mathf.Sin (t * th) / s;
      return new Quaternion (a.x * wa + b.x * wb, a.y * wa + b.y * wb, a.z * wa + b.z * wb, a.w * wa + b.w * wb);
    }

    /// <summary>
    /// Lerp is a full spherical interpolation here, unlike Unity, whose Lerp interpolates the
    /// components linearly and normalizes, so results differ for rotations far apart.
    /// </summary>
    public static Quaternion Lerp (Quaternion a, Quaternion b, float t) { return Slerp (a, b, t); }

    static Quaternion Normalize (Quaternion q) {
      float n = Mathf.Sqrt (Dot (q, q));
      return new Quaternion (q.x / n, q.y / n, q.z / n, q.w / n);
    }

    public override string ToString () { return string.Format (System.Globalization.CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1}, {3:F1})", x, y, z, w); }
  }

  public struct Matrix4x4 {
    /// <summary>
    /// Copies of a matrix share this array, so a write through the indexer on one copy shows in the
    /// others once the array exists, unlike Unity, whose Matrix4x4 is a plain value.
    /// </summary>
    float[] m;

    public float this[int row, int column] {
      // A default Matrix4x4 with no array reads as the identity here, unlike Unity, where it is
      // all zeros.
      get { return m == null ? (row == column ? 1 : 0) : m[row * 4 + column]; }
      set { if (m == null) m = Identity (); m[row * 4 + column] = value; }
    }

    static float[] Identity () { return new float[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 }; }

    public static Matrix4x4 identity { get { return new Matrix4x4 { m = Identity () }; } }

    public static Matrix4x4 TRS (Vector3 pos, Quaternion q, Vector3 s) {
      var r = identity;
      Vector3 cx = q * new Vector3 (s.x, 0, 0), cy = q * new Vector3 (0, s.y, 0), cz = q * new Vector3 (0, 0, s.z);
      for (int i = 0; i < 3; i++) { r[i, 0] = cx[i]; r[i, 1] = cy[i]; r[i, 2] = cz[i]; r[i, 3] = pos[i]; }
      return r;
    }

    public static Matrix4x4 operator * (Matrix4x4 a, Matrix4x4 b) {
      var r = identity;
      for (int i = 0; i < 4; i++) {
        for (int j = 0; j < 4; j++) {
          float sum = 0;
          for (int k = 0; k < 4; k++) sum += a[i, k] * b[k, j];
          r[i, j] = sum;
        }
      }
      return r;
    }

    /// <summary>
    /// MultiplyPoint ignores the bottom row and does no divide by w, unlike Unity, whose
    /// MultiplyPoint applies the projective divide, so the two agree only for affine matrices.
    /// </summary>
    public Vector3 MultiplyPoint (Vector3 p) { return MultiplyPoint3x4 (p); }

    public Vector3 MultiplyPoint3x4 (Vector3 p) {
      return new Vector3 (this[0, 0] * p.x + this[0, 1] * p.y + this[0, 2] * p.z + this[0, 3],
        this[1, 0] * p.x + this[1, 1] * p.y + this[1, 2] * p.z + this[1, 3],
        this[2, 0] * p.x + this[2, 1] * p.y + this[2, 2] * p.z + this[2, 3]);
    }

    public Vector3 MultiplyVector (Vector3 v) {
      return new Vector3 (this[0, 0] * v.x + this[0, 1] * v.y + this[0, 2] * v.z,
        this[1, 0] * v.x + this[1, 1] * v.y + this[1, 2] * v.z,
        this[2, 0] * v.x + this[2, 1] * v.y + this[2, 2] * v.z);
    }
  }

  public static class Mathf {
    public const float PI = (float) Math.PI;
    public const float Deg2Rad = PI / 180f;
    public const float Rad2Deg = 180f / PI;
    public static float Sin (float f) { return (float) Math.Sin (f); }
    public static float Cos (float f) { return (float) Math.Cos (f); }
    public static float Asin (float f) { return (float) Math.Asin (f); }
    public static float Acos (float f) { return (float) Math.Acos (f); }
    public static float Atan2 (float y, float x) { return (float) Math.Atan2 (y, x); }
    public static float Sqrt (float f) { return (float) Math.Sqrt (f); }
    public static float Abs (float f) { return Math.Abs (f); }
    public static int Abs (int i) { return Math.Abs (i); }
    public static float Min (float a, float b) { return a < b ? a : b; }
    public static int Min (int a, int b) { return a < b ? a : b; }
    public static float Sign (float f) { return f >= 0 ? 1 : -1; }
    public static float Round (float f) { return (float) Math.Round (f, MidpointRounding.ToEven); }
    public static int RoundToInt (float f) { return (int) Math.Round (f, MidpointRounding.ToEven); }
    public static int CeilToInt (float f) { return (int) Math.Ceiling (f); }
    public static float Floor (float f) { return (float) Math.Floor (f); }
    public static float Clamp (float v, float min, float max) { return v < min ? min : v > max ? max : v; }
    public static int Clamp (int v, int min, int max) { return v < min ? min : v > max ? max : v; }
    public static float Clamp01 (float v) { return Clamp (v, 0, 1); }
    public static float Lerp (float a, float b, float t) { return a + (b - a) * Clamp01 (t); }
    public static float Repeat (float t, float length) { return t - Floor (t / length) * length; }
    public static float LerpAngle (float a, float b, float t) {
      float d = Repeat (b - a, 360);
      if (d > 180) d -= 360;
      return a + d * Clamp01 (t);
    }
  }

  public struct Rect {
    public float x, y, width, height;
    public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    public float xMax { get { return x + width; } }
    public float yMax { get { return y + height; } }
    public bool Contains (Vector2 p) { return p.x >= x && p.x < xMax && p.y >= y && p.y < yMax; }
    public override string ToString () { return string.Format (System.Globalization.CultureInfo.InvariantCulture, "(x:{0:F0}, y:{1:F0}, width:{2:F0}, height:{3:F0})", x, y, width, height); }
  }

  public struct Color {
    public float r, g, b, a;
    public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
    public Color (float r, float g, float b) : this (r, g, b, 1) {}
    public static Color white { get { return new Color (1, 1, 1, 1); } }
    public static Color black { get { return new Color (0, 0, 0, 1); } }
    public static Color red { get { return new Color (1, 0, 0, 1); } }
    public static Color green { get { return new Color (0, 1, 0, 1); } }
    public static Color blue { get { return new Color (0, 0, 1, 1); } }
    public static Color yellow { get { return new Color (1, 0.92f, 0.016f, 1); } }
    public static Color clear { get { return new Color (0, 0, 0, 0); } }
    public static Color Lerp (Color a, Color b, float t) {
      t = Mathf.Clamp01 (t);
      return new Color (a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
    }
  }

  public static class Random {
    /// <summary>
    /// With a fixed starting seed, every run gives the same sequence unless InitState is called,
    /// unlike Unity, which seeds differently at startup.
    /// </summary>
    static System.Random random = new System.Random (1);
    public static void InitState (int seed) { random = new System.Random (seed); }
    /// <summary>
    /// NextDouble stays below 1, so value and the float Range never reach their upper bound, unlike
    /// Unity, where both bounds are inclusive.
    /// </summary>
    public static float value { get { return (float) random.NextDouble (); } }
    public static float Range (float min, float max) { return min + (float) random.NextDouble () * (max - min); }
    public static int Range (int min, int max) { return max <= min ? min : random.Next (min, max); }
  }

  public enum Space { World, Self }
}
