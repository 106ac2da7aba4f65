/*
 * Toggles a RollingSphereMainPipe2 on or off when a GunLA object moves more than 5 units along x
 * or z while inside this trigger, and mirrors the on flag to a paired TriggerSpheresPipe2.
 */
using System;
using UnityEngine;

[Serializable]
public class TriggerSpheresPipe2 : MonoBehaviour
{
	public bool triggerZ;
	public bool on;
	public UnityEngine.GameObject otherTrigger;
	public UnityEngine.GameObject ballMain;
	/// <summary>
	/// Position of the GunLA object at entry, compared with exitPoint on exit.
	/// </summary>
	private float enterPoint;
	private float exitPoint;
	public virtual void Awake()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "GunLA")
		{
			if (!triggerZ)
			{
				enterPoint = other.transform.position.x;
			}
			else
			{
				enterPoint = other.transform.position.z;
			}
		}
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.tag == "GunLA")
		{
			if (!triggerZ)
			{
				exitPoint = other.transform.position.x;
			}
			else
			{
				exitPoint = other.transform.position.z;
			}
			var difference = enterPoint - exitPoint;
			// Same as an absolute difference above 5: entry 20 and exit 14 gives 6 and toggles.
			if (difference < -5 || !(difference <= 5))
			{
				if (!on)
				{
					on = true;
					otherTrigger.GetComponent<TriggerSpheresPipe2>().on = true;
					RollingSphereMainPipe2 balls = ballMain.GetComponent<RollingSphereMainPipe2>();
					// Activate is a coroutine, started on the balls component so that component
					// runs it.
					balls.StartCoroutine(balls.Activate());
				}
				else
				{
					on = false;
					otherTrigger.GetComponent<TriggerSpheresPipe2>().on = false;
					ballMain.GetComponent<RollingSphereMainPipe2>().DeActivate();
				}
			}
		}
	}

}
