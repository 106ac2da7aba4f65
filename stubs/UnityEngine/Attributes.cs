// Stand-in for the Unity engine's editor attributes: not the real engine. They mark and do nothing.
namespace UnityEngine {

  [System.AttributeUsage (System.AttributeTargets.Class)]
  public sealed class AddComponentMenu : System.Attribute {
    public AddComponentMenu (string menuName) {}
  }
}
