/*
 * Partial part of Selections holding an empty Main method.
 */
using UnityEngine;

public partial class Selections : MonoBehaviour
{
	public void Main ()
	{

	}
}
