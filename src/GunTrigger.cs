/*
 * Toggles two guns each time an object tagged GunLA passes through this trigger, and copies the
 * new on state into the partner trigger. Entry and exit positions are read on X, or on Z when
 * triggerZ is set. Both guns start inactive.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class GunTrigger : MonoBehaviour
{
	public bool on;

	public GameObject gun1;

	public GameObject gun2;

	public GameObject otherTrigger;

	public bool tripped;

	private float enterPoint;

	private float exitPoint;

	public bool triggerZ;

	public virtual void Awake()
	{
		gun1.SetActiveRecursively(false);
		gun2.SetActiveRecursively(false);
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
			float num = enterPoint - exitPoint;
			// The toggle fires when travel exceeds 5 units in either direction. Entering at 100
			// and leaving at 120 gives -20 and toggles; leaving at 103 gives -3 and does not.
			if (num < -5 || !(num <= 5))
			{
				if (!on)
				{
					on = true;
					RuntimeServices.SetProperty(otherTrigger.GetComponent(typeof(GunTrigger)), "on", true);
					gun1.SetActiveRecursively(true);
					gun2.SetActiveRecursively(true);
				}
				else
				{
					on = false;
					RuntimeServices.SetProperty(otherTrigger.GetComponent(typeof(GunTrigger)), "on", false);
					gun1.SetActiveRecursively(false);
					gun2.SetActiveRecursively(false);
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
