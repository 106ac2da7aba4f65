/*
 * Plays the legacy animations of eight spheres and their matching Roll objects in one staggered
 * sequence, started from Update.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class RollingSphereMainU : MonoBehaviour {
	public GameObject Sphere1;
	public GameObject Sphere2;
	public GameObject Sphere3;
	public GameObject Sphere4;
	public GameObject Sphere5;
	public GameObject Sphere6;
	public GameObject Sphere7;
	public GameObject Sphere8;
	public GameObject Sphere1Roll;
	public GameObject Sphere2Roll;
	public GameObject Sphere3Roll;
	public GameObject Sphere4Roll;
	public GameObject Sphere5Roll;
	public GameObject Sphere6Roll;
	public GameObject Sphere7Roll;
	public GameObject Sphere8Roll;
	/// <summary>
	/// The constructor sets this true and DropBalls clears it; nothing in this class sets it true
	/// again.
	/// </summary>
	public bool waiting;
	
	public RollingSphereMainU()  {
		waiting = true;
	}

	
	public virtual void Update() {
		if(waiting == true)
		{
				StartCoroutine(DropBalls());
		}
	}
	

	public virtual IEnumerator DropBalls() {
		// This is cleared before the first yield because StartCoroutine runs the body up to that
		// point at once. The next Update therefore already sees false, and no second sequence
		// starts.
		waiting = false;
		// Each sphere starts together with its Roll object. Start times: 1 and 7 at 0 s, 2 and 8
		// at 1 s, 3 at 1.8 s, 4 at 2.2 s, 5 at 2.4 s, 6 at 3.4 s.
		Sphere1.animation.Play();
		Sphere1Roll.animation.Play();
		Sphere7.animation.Play();
		Sphere7Roll.animation.Play();
		yield return (new WaitForSeconds(1));
		Sphere2.animation.Play();
		Sphere2Roll.animation.Play();
		Sphere8.animation.Play();
		Sphere8Roll.animation.Play();
		yield return (new WaitForSeconds(.8f));
		Sphere3.animation.Play();
		Sphere3Roll.animation.Play();
		yield return (new WaitForSeconds(.4f));
		Sphere4.animation.Play();
		Sphere4Roll.animation.Play();
		yield return (new WaitForSeconds(.2f));
		Sphere5.animation.Play();
		Sphere5Roll.animation.Play();
		yield return (new WaitForSeconds(1));
		Sphere6.animation.Play();
		Sphere6Roll.animation.Play();
		yield return (new WaitForSeconds(.2f));
		
	}
	

	
	public virtual void Main() {
	}
}
