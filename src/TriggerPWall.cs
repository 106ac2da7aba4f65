/*
 * Toggles a hole object on and off when a collider tagged GunLA moves through this trigger, and
 * keeps a paired trigger's on flag in step. On exit, the entry and exit coordinates on the axis
 * chosen by triggerZ are compared. The hole is hidden at Awake and shown after a random delay when
 * turned on.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TriggerPWall : MonoBehaviour {
	public bool on;
	public GameObject otherTrigger;
	public GameObject holeHolder;
	private float enterPoint;
	private float exitPoint;
	public bool triggerZ;
	public bool startUp;
	
	public virtual void Awake() {
		holeHolder.SetActiveRecursively(false);
	}
	
	public virtual void Start() {
		if(startUp==true)
		{
			StartCoroutine(Activate2());
		}
	}
	
	public virtual void OnTriggerEnter(Collider other) {
		if(other.tag == "GunLA")
		{
			if(!triggerZ)
			{
				enterPoint = other.transform.position.x;
			}
			else
			{
				enterPoint = other.transform.position.z;
			}
		}
	}
	
	public virtual void OnTriggerExit(Collider other) {
		if(other.tag == "GunLA")
		{
			if(!triggerZ)
			{
				exitPoint = other.transform.position.x;
			}
			else
			{
				exitPoint = other.transform.position.z;
			}	
			float a;
			a = enterPoint - exitPoint;
			// Only a move of more than 5 units counts. For example, entering at z 100 and leaving
			// at 92 gives a = 8 and toggles, while leaving at 97 gives 3 and is ignored.
			if(a < -5 || a > 5)
			{
				if(!on)
				{	
					on = true;
					otherTrigger.GetComponent<TriggerPWall>().on = true;
					StartCoroutine(Activate2());
				}
				else
				{
					on=false;
					Deactivate();
					otherTrigger.GetComponent<TriggerPWall>().on = false;
					holeHolder.SetActiveRecursively(false);
				}
			
			}
		}
	}
	
	public virtual void Activate() {
		holeHolder.SetActiveRecursively(true);
	}
	
	public virtual IEnumerator Activate2() {
		// Random.Range with floats returns any value from 0.1 to 0.8 seconds, both ends included.
		float changeTime = Random.Range(.1f, .8f);
		yield return (new WaitForSeconds(changeTime));
		holeHolder.SetActiveRecursively(true);
	}
	
	public virtual void Deactivate() {
		holeHolder.SetActiveRecursively(false);
	}
	
	public virtual void Main() {
	}
}
