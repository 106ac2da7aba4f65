using UnityEngine;

[System.Serializable] 
public class TriggerHole: MonoBehaviour {//trigger hole script that activates and deactivates a hole if touched by player
	
	public bool on;//triggers if its been touched
	
	public GameObject otherTrigger;//other hole trigger
	public GameObject holeHolder;//holder of the hole entity
	
	//trigger points
	private float enterPoint;
	private float exitPoint;
	public bool triggerZ;
	
	
	/// <summary>
	/// The hole starts hidden and only a counted sweep reveals it.
	/// </summary>
	public virtual void Awake () {
		holeHolder.SetActiveRecursively(false);
	}
	
	public virtual void OnTriggerEnter (Collider other) {
		// if the object entering is a our gun laser then set the respective trigger point
		if (other.tag == "GunLA") {
		if (!triggerZ) enterPoint = other.transform.position.x;
		else enterPoint= other.transform.position.z;
		}
		
	}
	
	public virtual void OnTriggerExit (Collider other) {
		if (other.tag == "GunLA") {// if the object exiting is a our gun laser the set other trigger point
			if (!triggerZ) exitPoint = other.transform.position.x;
			else exitPoint= other.transform.position.z;
			
			// Distance the beam moved along the chosen axis while inside; enter 100, exit 94 gives
			// 6, which counts, while a sweep of 5 or less either way is ignored.
			float totalPointMove = enterPoint - exitPoint; 
			//if the object moved in either x or z between either direction then consider it a touch
			if (totalPointMove < -5 || totalPointMove > 5) { 
			// if this trigger point isnt on then mark both triggers on and activate the hole after a random delay
				if (!on) {
					// Both linked triggers are flagged together, so a sweep through either one
					// toggles the same hole state.
					on = true;
					otherTrigger.GetComponent<TriggerHole>().on = true;
					// The hole appears 0.1 to 2 seconds after the sweep, not at once.
					Invoke("Activate", Random.Range(0.1f, 2));
				} else {// deactivate
					on = false;
					Deactivate();
					otherTrigger.GetComponent<TriggerHole>().on = false;
					holeHolder.SetActiveRecursively(false);
				}
				
			}
		}
	}
	
	public virtual void Activate () {
		holeHolder.SetActiveRecursively(true);
	}
	
	public virtual void Deactivate () {
		holeHolder.SetActiveRecursively(false);
		
	}
}
