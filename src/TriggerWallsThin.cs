/*
 * Uses the same crossing test as TriggerWalls, but drives the WallsMainThin component on wallMain.
 * A qualifying pass by a GunLA-tagged collider starts its Activate coroutine or calls DeActivate,
 * depending on on. The new on value is copied to the paired TriggerWallsThin.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class TriggerWallsThin : MonoBehaviour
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
			// Only travel along the chosen axis counts, and drift along the other axes is ignored.
			// For example, with triggerZ false, x moving from 0 to 2 gives -2 and changes nothing.
			float result = enterPoint - exitPoint;
			if (result < -5 || result > 5)
			{
				if (!on)
				{
					on = true;
					RuntimeServices.SetProperty(
						otherTrigger.GetComponent(
								typeof(TriggerWallsThin)
							), "on", true);
					WallsMainThin walls = (WallsMainThin) wallMain.GetComponent(typeof(WallsMainThin));
					walls.StartCoroutine(walls.Activate());
				}
				else
				{
					on = false;
					RuntimeServices.SetProperty(
						otherTrigger.GetComponent(
								typeof(TriggerWallsThin)
							), "on", false);
					((WallsMainThin) wallMain.GetComponent(typeof(WallsMainThin))).DeActivate();
				}
			}
		}
	}
}
