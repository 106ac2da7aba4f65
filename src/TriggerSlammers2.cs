/*
 * Works like the paired slammer trigger but drives a SlammerMain2. A full crossing by an object
 * tagged GunLA, measured on x or on z, flips on for both partners. It then raises or lowers the
 * slammer.
 */
using UnityEngine;

[System.Serializable]

public class TriggerSlammers2 : MonoBehaviour
{

public		bool	on;

public		GameObject	otherTrigger;

public		GameObject	slammerMain;

private		float		enterPoint;

private		float		exitPoint;

public		bool		triggerZ;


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
		// A difference of 5 or less means the object backed out instead of crossing; for example,
		// entering at 40 and leaving at 44 is ignored.
		if (val < -5 || val > 5)
		if (on == false)
			{
			on = true;
			otherTrigger.GetComponent<TriggerSlammers2>().on = true;
			SlammerMain2 slammer = slammerMain.GetComponent<SlammerMain2>();
			slammer.StartCoroutine(slammer.Activate());

			}
		else
			{
			on = false;
			otherTrigger.GetComponent<TriggerSlammers2>().on = false;
			slammerMain.GetComponent<SlammerMain2>().DeActivate();
			}

		}
	}

}
