using UnityEngine;

[System.Serializable]
public class IgnoreBikeCollider : MonoBehaviour
{
	/// <summary>
	/// Empty, as is Update; the class only holds a TopCollider reference.
	/// </summary>
	public void Main ()
	{

	}

	// Update is called once per frame
	public void Update ()
	{

	}

	public GameObject TopCollider;
}
