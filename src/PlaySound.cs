/*
 * Plays the GameObject's attached AudioSource whenever something calls PlayEffect.
 */
using UnityEngine;

[System.Serializable]
public class PlaySound : MonoBehaviour {

	public virtual void PlayEffect() {
		audio.Play();
	}
	
	public virtual void Main() {
	}
}
