using UnityEngine;

[System.Serializable] 
public class TriggerHoleHit: MonoBehaviour {//when the bike hits this then subtract from shield based on impact speed
	
	public GameObject Bike;
	
	public virtual void Start () {
		Bike = GameObject.FindWithTag ("Bike");
	}
	
	public virtual void OnCollisionEnter (Collision collision) {
		//if the object colliding is the bike
		if(collision.gameObject.CompareTag("Bike")) {
			// The cast truncates, so an impact speed of 7.9 takes 7 shield; checked throws
			// OverflowException if the magnitude exceeds the int range.
			int num = checked((int) collision.relativeVelocity.magnitude);// scale pain from movement
			StartCoroutine(Bike.GetComponent<Car>().ShieldSubtract(num));
		}
	}
	
}
