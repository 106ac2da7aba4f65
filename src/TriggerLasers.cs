/*
 * Switches a laser bank when a GunLA-tagged collider passes through this trigger. The entry and
 * exit positions are recorded along world x or z, as triggerZ chooses. A travel of more than 5
 * units in either direction flips on, copies the new value to the paired trigger, and then starts
 * Activate or calls DeActivate.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class TriggerLasers : MonoBehaviour
{
	public bool triggerZ;

	public GameObject otherTrigger;

	public GameObject LaserMain;

	private float enterPoint;

	private float exitPoint;

	public bool on;

	public virtual void Awake ()
	{
	}

	public virtual void Start ()
	{
	}

	public virtual void OnTriggerEnter (Collider other)
	{
		if (other.tag as string == "GunLA")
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

	public virtual void OnTriggerExit (Collider other)
	{
		if (other.tag as string == "GunLA")
		{
			if (!triggerZ)
			{
				exitPoint = other.transform.position.x;
			}
			else
			{
				exitPoint = other.transform.position.z;
			}
			// For example, entering at z 100 and leaving at 108 gives -8 and toggles. Leaving at
			// 103 gives -3, so nothing changes, and exactly 5 does not count.
			float result = enterPoint - exitPoint;
			if (result < -5 || result > 5)
			{
				if (!on)
				{
					on = true;
					RuntimeServices.SetProperty(
						otherTrigger.GetComponent(
								typeof(TriggerLasers)
							), "on", true);
					LaserMainFlat laserMainFlat = (LaserMainFlat) LaserMain.GetComponent(typeof(LaserMainFlat));
					laserMainFlat.StartCoroutine(laserMainFlat.Activate());
				}
				else
				{
					on = false;
					RuntimeServices.SetProperty(
						otherTrigger.GetComponent(
								typeof(TriggerLasers)
							), "on", false);
					((LaserMainFlat) LaserMain.GetComponent(typeof(LaserMainFlat))).DeActivate();
				}
			}
		}
	}
}
