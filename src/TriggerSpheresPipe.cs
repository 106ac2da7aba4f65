/*
 * Toggles a rolling-sphere pipe when a GunLA object passes through this trigger, and keeps a
 * paired trigger's on flag in step.
 */
using System;
using UnityEngine;

[Serializable]
public class TriggerSpheresPipe : MonoBehaviour
{
	public bool on;
	public UnityEngine.GameObject otherTrigger;
	public UnityEngine.GameObject ballMain;
	private float enterPoint;
	private float exitPoint;
	/// <summary>
	/// Chooses whether the x or the z position is measured.
	/// </summary>
	public bool triggerZ;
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
			// Toggles only when travel exceeds 5 units: entering at 10 and exiting at 18 gives -8
			// and toggles; exiting at 13 gives -3 and does not.
			if (difference < -5 || !(difference <= 5))
			{
				if (!on)
				{
					on = true;
					// The partner's flag is set too, so the next pass through either trigger flips
					// the state back.
					otherTrigger.GetComponent<TriggerSpheresPipe>().on = true;
					RollingSphereMainPipe balls = ballMain.GetComponent<RollingSphereMainPipe>();
					balls.StartCoroutine(balls.Activate());
				}
				else
				{
					on = false;
					otherTrigger.GetComponent<TriggerSpheresPipe>().on = false;
					ballMain.GetComponent<RollingSphereMainPipe>().DeActivate();
				}
			}
		}
	}

}
