using UnityEngine;

/// <summary>
/// Attached to a scene object but defines no members, so it adds no behaviour of its own.
/// </summary>
public partial class TrackCreate : MonoBehaviour {
}
