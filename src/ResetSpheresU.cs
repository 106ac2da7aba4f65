/*
 * Component whose Update and Main bodies are empty, so it adds no behaviour.
 */
using UnityEngine;

[System.Serializable]
public class ResetSpheresU : MonoBehaviour {
	
	public virtual void Update() {
	}
	
	public virtual void Main() {
	}
}
