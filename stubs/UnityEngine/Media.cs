// Stand-in for the Unity engine's audio, animation, rendering, lights, cameras and assets: not the
// real engine. They hold their state (playing, clip, volume, enabled, material, field of view) and
// draw or play nothing.
using System.Collections.Generic;

namespace UnityEngine {

  public class Texture : Object {
    public int width = 1;
    public int height = 1;
  }

  public class Texture2D : Texture {}

  public class AudioClip : Object {
    public float length = 1;
  }

  public class Font : Object {}

  public class Shader : Object {}

  public class Material : Object {
    public Color color = Color.white;
    public Texture mainTexture;
    public Material () {}
    public Material (Material source) { name = source.name; color = source.color; mainTexture = source.mainTexture; }
  }

  public class AudioSource : Behaviour {
    public AudioClip clip;
    public float volume = 1;
    public float pitch = 1;
    public bool loop;
    public bool isPlaying;
    public AudioClip lastOneShot;
    /// <summary>
    /// Nothing plays: isPlaying changes only through Play, Stop and Pause, so unlike Unity it never
    /// turns false when a clip ends, and PlayOneShot only records the clip.
    /// </summary>
    public void Play () { isPlaying = true; }
    public void Play (ulong delay) { isPlaying = true; }
    public void Stop () { isPlaying = false; }
    public void Pause () { isPlaying = false; }
    public void PlayOneShot (AudioClip clip) { lastOneShot = clip; }
    public void PlayOneShot (AudioClip clip, float volumeScale) { lastOneShot = clip; }
  }

  public class AnimationState {
    public string name;
    public float speed = 1;
    public float time;
    public int layer;
    public bool enabled;
  }

  public class Animation : Behaviour {
    public string playing;
    readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState> ();
    public bool isPlaying { get { return playing != null; } }
    public AnimationState this[string name] {
      get {
        if (!states.TryGetValue (name, out AnimationState s)) states[name] = s = new AnimationState { name = name };
        return s;
      }
    }
    /// <summary>
    /// Play always returns true and CrossFade switches at once, unlike Unity, where Play returns
    /// false when there is no clip to play.
    /// </summary>
    public bool Play () { playing = "default"; return true; }
    public bool Play (string animation) { playing = animation; return true; }
    public void CrossFade (string animation) { playing = animation; }
    public void CrossFade (string animation, float fadeLength) { playing = animation; }
    public void Stop () { playing = null; }
    public void Stop (string name) { if (playing == name) playing = null; }
  }

  public class Renderer : Component {
    public bool enabled = true;
    public Material material = new Material ();
  }

  public class MeshRenderer : Renderer {}

  public class Light : Behaviour {
    public float range = 10;
    public Color color = Color.white;
  }

  public class Camera : Behaviour {
    public float fieldOfView = 60;
    public static Camera main { get { GameObject go = GameObject.FindWithTag ("MainCamera"); return go != null ? go.GetComponent<Camera> () : null; } }
  }

  public class AudioListener : Behaviour {}

  public class Mesh : Object {
    public Vector3[] vertices = new Vector3[0];
    public int[] triangles = new int[0];
    public void CombineMeshes (CombineInstance[] combine) {
      var verts = new List<Vector3> ();
      var tris = new List<int> ();
      foreach (CombineInstance ci in combine) {
        if (ci.mesh == null) continue;
        int start = verts.Count;
        foreach (Vector3 v in ci.mesh.vertices) verts.Add (ci.transform.MultiplyPoint (v));
        foreach (int t in ci.mesh.triangles) tris.Add (start + t);
      }
      vertices = verts.ToArray ();
      triangles = tris.ToArray ();
    }
  }

  public struct CombineInstance {
    public Mesh mesh;
    public Matrix4x4 transform;
  }

  public class MeshFilter : Component {
    public Mesh mesh = new Mesh ();
    public Mesh sharedMesh { get { return mesh; } set { mesh = value; } }
  }
}
