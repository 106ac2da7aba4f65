/*
 * Attachable component whose only method, Update, has an empty body.
 */
using UnityEngine;

[System.Serializable]
public class BoosterStart : MonoBehaviour {

public virtual void Update () {

	}

}
