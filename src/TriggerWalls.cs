/*
 * Uses the same crossing test as the laser triggers, but the toggle drives the WallsMain component
 * on wallMain. One qualifying crossing by a GunLA-tagged collider starts its Activate coroutine
 * and the next calls DeActivate. The paired TriggerWalls receives each new on value.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class TriggerWalls : MonoBehaviour
{
	public bool on;

	public GameObject otherTrigger;

	public GameObject wallMain;

	private float enterPoint;

	private float exitPoint;

	public bool triggerZ;

	public virtual void Awake ()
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
			// The test is symmetric, so crossing in either direction toggles. The direction of
			// travel never decides on or off; only the current on state does.
			float result = enterPoint - exitPoint;
			if (result < -5 || result > 5)
			{
				if (!on)
				{
					on = true;
					RuntimeServices.SetProperty(
						otherTrigger.GetComponent(
								typeof(TriggerWalls)
							), "on", true);
					WallsMain walls = (WallsMain) wallMain.GetComponent(typeof(WallsMain));
					walls.StartCoroutine(walls.Activate());
				}
				else
				{
					on = false;
					RuntimeServices.SetProperty(
						otherTrigger.GetComponent(
								typeof(TriggerWalls)
							), "on", false);
					((WallsMain) wallMain.GetComponent(typeof(WallsMain))).DeActivate();
				}
			}
		}
	}
}
