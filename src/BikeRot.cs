/*
 * Boost and rewind hooks whose bodies are all empty.
 */
using UnityEngine;

[System.Serializable]
public class BikeRot : MonoBehaviour {

	public virtual void BoostAnimDone () {
		
	}
	
	public virtual void BoostAnimStart () {

	}
	
	public virtual void RewindAnim () {

	}

}
