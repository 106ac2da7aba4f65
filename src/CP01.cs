/*
 * Checkpoint that Start moves and orients for the current TrackCreate.trackNumber, also choosing
 * which world axis to measure and which travel direction counts as forward. OnTriggerEnter records
 * a "GunLA" collider's coordinate on that axis, and OnTriggerExit compares it with the exit
 * coordinate. A crossing of more than 5 units in the forward direction scores once: it adds lap
 * seconds and shield points, sets CheckPointMain.cpPass1, hides cp and shows otherCP. Any other
 * crossing clears cpPass1 while nothing has scored yet.
 */
using UnityEngine;

[System.Serializable]
public class CP01 : MonoBehaviour
{

	public GameObject CPMain;

	/// <summary>
	/// False measures world x, true measures world z.
	/// </summary>
	public bool triggerZ;

	private float enterPoint;

	private float exitPoint;

	/// <summary>
	/// Static, so it is shared by every CP01 instance. Once any checkpoint scores, later crossings
	/// cannot score until a Start sets it back to false.
	/// </summary>
	public static bool on = false;

	public bool firstHit;

	public GameObject finishTrigger;

	public GameObject lapTimer;

	public GameObject cp;

	public GameObject otherCP;

	/// <summary>
	/// True means the coordinate must increase by more than 5 (enter minus exit below -5). False
	/// means it must decrease by more than 5.
	/// </summary>
	public bool neg;

	public int cpPOS;

	public GameObject car;

	public bool proLevel;
	

	
	public int sPoints;

	public void Awake ()
	{
		// Awake always hides the marker. Only the track cases in Start show it again.
		cp.renderer.enabled = false;
	}

	// Use this for initialization
	public void Start ()
	{
		firstHit = false;
		on = false;
		car = GameObject.FindWithTag("Bike");

		// AssetHolder.proTrue selects 200 shield points instead of 100.
		proLevel = AssetHolder.proTrue;

		if (!proLevel) {
			sPoints = 100;
		} else {
			sPoints = 200;
		}
       
		// Translate works in the object's own space, relative to where it stands in the scene, and
		// Rotate runs after it, so the rotation does not bend the offset. In every case, a ±90
		// degree turn about y goes with triggerZ false and measures x. A 180 degree turn or no
		// turn goes with true and measures z. A track number with no case, such as 35, leaves the
		// object unmoved, the marker hidden, and triggerZ and neg at their inspector values.
		if (TrackCreate.trackNumber == 1) {
			transform.Translate (1263, 360, -1440 );
			transform.Rotate(0, -90, 0);
			triggerZ = false;
			neg = false;
			cp.renderer.enabled = true;
			// This sets otherCP's y scale to zero on tracks 1 and 4 only.
			otherCP.transform.localScale = new Vector3 (38, 0, 38);
		}

		if (TrackCreate.trackNumber == 2) {
			transform.Translate (1260, 0, -360);
			transform.Rotate(0, 180, 0);
			neg = false;
			triggerZ = true;
			cp.renderer.enabled = true;
		}
		
		if (TrackCreate.trackNumber == 3) {
			transform.Translate (1800, -180, -360);
			triggerZ = true;
			neg = true;
			cp.renderer.enabled = true;
		}
		
		if (TrackCreate.trackNumber == 4) {
			transform.Translate (-1620, 0, 2160);
			triggerZ = true;
			neg = true;
			cp.renderer.enabled = true;
			otherCP.transform.localScale = new Vector3 (38, 0, 38);
		}
		
		if (TrackCreate.trackNumber == 5) {
			transform.Translate (-360, -540, -180);
			transform.Rotate(0, -90, 0);
			triggerZ = false;
			neg = false;
			cp.renderer.enabled = true;
		}	
		
		if (TrackCreate.trackNumber == 6) {
			transform.Translate (1800, -626, -3240);
			triggerZ = true;
			neg = true;
			cp.renderer.enabled = true;
		}
		
		if (TrackCreate.trackNumber == 7) {
			transform.Translate (-1080, -720, 1655);
			triggerZ = true;
			neg = true;
			cp.renderer.enabled = true;
			}
		
		if (TrackCreate.trackNumber == 8) {
			transform.Translate (-360, 0, 146);
			triggerZ = true;
			neg = true;
			cp.renderer.enabled = true;
		}
		
		if (TrackCreate.trackNumber == 9) {
			transform.Translate (-676.8f, 898.7f, -121);
			transform.Rotate(0, 90, 0);
			triggerZ = false;
			neg = true;
			cp.renderer.enabled = true;
		}
		
		if (TrackCreate.trackNumber == 10) {
			transform.Translate (-1440, -360, 1440);
			transform.Rotate(0, 90, 0);
			triggerZ = false;
			neg = true;
			cp.renderer.enabled = true;
		}
		
		if (TrackCreate.trackNumber == 11) {
			transform.Translate (-288, 180, 0);
			transform.Rotate(0, 90, 0);
			triggerZ = false;
			neg = true;
			cp.renderer.enabled = true;		
		}
		
		if (TrackCreate.trackNumber == 12) {
			transform.Translate (-180, 360, 360);
			transform.Rotate(0, -90, 0);
			triggerZ = false;
			neg = false;
			cp.renderer.enabled = true;
		}
		
		if (TrackCreate.trackNumber == 13) {
			transform.Translate (-2700, -360, 900);
			transform.Rotate(0, 90, 0);
			triggerZ = false;
			neg = true;
			cp.renderer.enabled = true;
		}
		
		if (TrackCreate.trackNumber == 14) {
			transform.Translate (-360, -180, -180);
			transform.Rotate(0, -90, 0);
			triggerZ = false;
			neg = false;
			cp.renderer.enabled = true;
		}
		
		if (TrackCreate.trackNumber == 15) {
			transform.Translate (-360, -540, -720);
			transform.Rotate(0, -90, 0);
			triggerZ = false;
			neg = false;
			cp.renderer.enabled = true;
		}
		
		if (TrackCreate.trackNumber == 16) {
			transform.Translate (-180, -180, -810);
			triggerZ = true;
			neg = true;
			cp.renderer.enabled = true;
		}

		if (TrackCreate.trackNumber == 17) {
			transform.Translate (180, -360, -1440);
			transform.Rotate(0, 180, 0);
			triggerZ = true;
			neg = false;
			cp.renderer.enabled = true;
		}
		
		if (TrackCreate.trackNumber == 18) {
			transform.Translate (-540, -360, -900);
			transform.Rotate(0, 180, 0);
			triggerZ = true;
			neg = false;
			cp.renderer.enabled = true;
		}
		
		if (TrackCreate.trackNumber == 19) {
			transform.Translate (720, -180, -1680 );
			triggerZ = true;
			neg = true;
			cp.renderer.enabled = true;
		}	
		
		if (TrackCreate.trackNumber == 20) {
			transform.Translate (1624, -180, 2483 );
			triggerZ = true;
			neg = true;
			cp.renderer.enabled = true;
		}
		
		if (TrackCreate.trackNumber == 21) {
			transform.Translate (360, -360, 2160);
			triggerZ = true;
			neg = true;
			cp.renderer.enabled = true;
		}
						
		if (TrackCreate.trackNumber == 22) {
			transform.Translate (110, 720, -180);
			transform.Rotate(0, 90, 0);
			triggerZ = false;
			neg = true;
			cp.renderer.enabled = true;
		}
		if (TrackCreate.trackNumber == 23) {
			transform.Translate (-360, 0, 2600);
			triggerZ = true;
			neg = true;
			cp.renderer.enabled = true;	
		}
		
		if (TrackCreate.trackNumber == 24) {
			transform.Translate (180, -360, -180);
			transform.Rotate(0, -90, 0);
			triggerZ = false;
			neg = false;
			cp.renderer.enabled = true;
		}
		if (TrackCreate.trackNumber == 25) {
			transform.Translate (360, -900, 900);
			transform.Rotate(0, 90, 0);
			triggerZ = false;
			neg = true;
			cp.renderer.enabled = true;	
		}
		
		if (TrackCreate.trackNumber == 26) {
			transform.Translate (-180, 0, -1257);
			triggerZ = true;
			neg = true;
			cp.renderer.enabled = true;
		}
		
		if (TrackCreate.trackNumber == 27) {
			transform.Translate (-180, 0, 270);
			transform.Rotate(0, 180, 0);
			triggerZ = true;
			neg = false;
			cp.renderer.enabled = true;
		}
		if (TrackCreate.trackNumber == 28) {
			transform.Translate (845, -720, -540);
			transform.Rotate(0, 90, 0);
			triggerZ = false;
			neg = true;
			cp.renderer.enabled = true;
		}
		if (TrackCreate.trackNumber == 29) {
			transform.Translate (-180, 314, -57);
			transform.Rotate(0, -90, 50);
			triggerZ = false;
			neg = false;
			cp.renderer.enabled = true;
		}
		if (TrackCreate.trackNumber == 30) {
			transform.Translate (-360, 360, 180);
			triggerZ = true;
			neg = true;
			cp.renderer.enabled = true;
		}
		if (TrackCreate.trackNumber == 31) {
			transform.Translate (720, 360, 310);
			triggerZ = true;
			neg = true;
			cp.renderer.enabled = true;
		}
		
		if (TrackCreate.trackNumber == 32) {
			transform.Translate (0, 0, -2520);
			transform.Rotate(0, 180, 0);
			triggerZ = true;
			neg = false;
			cp.renderer.enabled = true;
		}
		
		if (TrackCreate.trackNumber == 33) {
			transform.Translate (180, -720, 2160);
			triggerZ = true;
			neg = true;
			cp.renderer.enabled = true;
		}
		
		if (TrackCreate.trackNumber == 34) {
			transform.Translate (2520, 720, 2880);
			triggerZ = true;
			neg = true;
			cp.renderer.enabled = true;
		}
		
		if (TrackCreate.trackNumber == 36) {
			transform.Translate (-360, -180, -180);
			triggerZ = true;
			neg = true;
			cp.renderer.enabled = true;
		}
	}
	
	/// <summary>
	/// Only colliders tagged "GunLA" are measured. Entering again overwrites enterPoint, so the
	/// last entry before an exit is the one compared.
	/// </summary>
	public void OnTriggerEnter (Collider other)
	{
		if (other.tag == "GunLA") { 
		if (triggerZ == false) {
			enterPoint = other.transform.position.x;
		} else {
			enterPoint = other.transform.position.z;
		}
		}

	}

	public void OnTriggerExit (Collider other)
	{
		if (other.tag == "GunLA") {
			if (firstHit == false) {
				firstHit = true;
				// The first "GunLA" exit through this instance sends finishTrigger to the world
				// origin. It runs once per instance, whatever the direction of the crossing.
				finishTrigger.transform.position = new Vector3 (0, 0, 0);

			}

			if (triggerZ == false) {
				exitPoint = other.transform.position.x;
			} else {
				exitPoint = other.transform.position.z;	
			}

			// For example, with neg true, entering at z 100 and leaving at z 110 gives -10, which
			// scores. With neg false, entering at x 110 and leaving at x 100 gives 10, which
			// scores. A difference of 3 either way fails.
			var tdiff = enterPoint - exitPoint;

			if (neg) {
				if (tdiff < -5) {
					if (on == false) {//Cp
						on = true;
						((LapInfo)lapTimer.GetComponent(typeof(LapInfo))).AddSeconds();
						((Car)car.GetComponent(typeof(Car))).ShieldAddPoints(sPoints);
						CheckPointMain.cpPass1 = true;//global to know that the cp has been hit last

						// This hides this checkpoint's marker and shows the next one.
						cp.renderer.enabled = false;
						otherCP.renderer.enabled = true;

					}

				} else {//lose
					// A short or backward crossing clears cpPass1 only while the shared flag is
					// still false. After a pass, a wrong-way exit leaves cpPass1 true.
					if (on == false) {
						CheckPointMain.cpPass1 = false;
					}
				}

			} else {
				// The same scoring as the neg branch, with the direction reversed.
				if (tdiff > 5) {
					if (on == false) {
						on = true;

						((LapInfo)lapTimer.GetComponent(typeof(LapInfo))).AddSeconds();
						((Car)car.GetComponent(typeof( Car))).ShieldAddPoints( sPoints);
						CheckPointMain.cpPass1 = true;
						
						cp.renderer.enabled = false;
						otherCP.renderer.enabled = true;
					}

				} else {
					if (on == false) {
						CheckPointMain.cpPass1 = false;
					}

				}
			}

		}

	}

	public void Main ()
	{
	}

}
