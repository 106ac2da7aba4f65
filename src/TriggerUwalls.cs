/*
 * Paired trigger that raises or lowers an UwallMoveMain wall when an object tagged GunLA crosses
 * it completely. Its partner, axis and initial on state are usually set from
 * UwallMoveMain.MoveComponents at Start.
 */
using UnityEngine;

[System.Serializable]
public class TriggerUwalls : MonoBehaviour
{
public	bool 	on;

public	GameObject 	otherTrigger;

public	GameObject 	slammerMain;

	private float enterPoint;

	private float exitPoint;

public bool 		triggerZ;

public void OnTriggerEnter(Collider other)
	{
	if (other.tag == "GunLA")
	if (!triggerZ) enterPoint = other.transform.position.x;
	else		enterPoint = other.transform.position.z;
	}

public void OnTriggerExit(Collider other)
	{
	if (other.tag == "GunLA")
		{
		if (!triggerZ) exitPoint = other.transform.position.x;
		else		exitPoint = other.transform.position.z;
		float val = enterPoint - exitPoint;
		// The else belongs to the inner if, so both activation and deactivation require a move of
		// more than 5 units; for example, entering at z 0 and leaving at z -6 counts.
		if (val < -5 || val > 5)
		if (on == false)
			{
			on = true;
			otherTrigger.GetComponent<TriggerUwalls>().on = true;
			UwallMoveMain wallMain = slammerMain.GetComponent<UwallMoveMain>();
			wallMain.StartCoroutine(wallMain.Activate());

			}
		else
			{
			on = false;
			otherTrigger.GetComponent<TriggerUwalls>().on = false;
			slammerMain.GetComponent<UwallMoveMain>().DeActivate();
			}

		}
	}


}
