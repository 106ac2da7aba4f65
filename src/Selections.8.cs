using UnityEngine;

[System.Serializable]
public class Selections : MonoBehaviour
{
	/// <summary>
	/// Empty body; calling it has no effect.
	/// </summary>
	public void Main ()
	{

	}
}
