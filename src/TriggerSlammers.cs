/*
 * Toggles a SlammerMain when an object tagged GunLA passes right through this trigger. Entry and
 * exit are read along x, or along z if triggerZ is set. The on flag is copied to the partner
 * trigger, so a crossing at either end reverses the state.
 */
using UnityEngine;

[System.Serializable]

public class TriggerSlammers : MonoBehaviour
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
		// Entering at 100 and leaving at 110 gives -10 and toggles the slammer, while leaving at
		// 103 gives -3 and changes nothing.
		float val = enterPoint - exitPoint;
		if (val < -5 || val > 5)
		if (on == false)
			{
			on = true;
			otherTrigger.GetComponent<TriggerSlammers>().on = true;
			SlammerMain slammer = slammerMain.GetComponent<SlammerMain>();
			slammer.StartCoroutine(slammer.Activate());

			}
		else
			{
			on = false;
			otherTrigger.GetComponent<TriggerSlammers>().on = false;
			slammerMain.GetComponent<SlammerMain>().DeActivate();
			}

		}
	}

}
