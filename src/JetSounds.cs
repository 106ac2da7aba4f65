/*
 * Attachable component whose Update runs each frame with an empty body.
 */
using UnityEngine;

[System.Serializable]
	public class JetSounds : MonoBehaviour {
	
public virtual void Update () {
		
	}
}
