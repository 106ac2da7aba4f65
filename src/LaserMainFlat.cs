/*
 * Drives a bank of twelve laser objects and places the two trigger volumes that switch them. Awake
 * switches every laser off. Start then runs MoveComponents, which reads the name of the LaserName
 * object; for each name it recognizes it places triggerA and triggerB and sets which axis each
 * one's TriggerLasers measures on, and for three names it also arms both triggers and starts the
 * lasers at once. Activate turns the lasers on in staggered groups after random delays, and
 * DeActivate turns them all off. TriggerLasers calls one of these two when a GunLA-tagged collider
 * crosses a trigger, and the triggers' shared on flag decides which.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class LaserMainFlat : MonoBehaviour
{
	/// <summary>
	/// Activate turns the lasers on in a fixed, uneven order (1, 7 and 12 first, 6 last), so each
	/// is held in its own field. All twelve must be assigned, because Awake, Activate and
	/// DeActivate use every one.
	/// </summary>
	public GameObject Laser1;

	public GameObject Laser2;

	public GameObject Laser3;

	public GameObject Laser4;

	public GameObject Laser5;

	public GameObject Laser6;

	public GameObject Laser7;

	public GameObject Laser8;

	public GameObject Laser9;

	public GameObject Laser10;

	public GameObject Laser11;

	public GameObject Laser12;

	public bool waiting;

	/// <summary>
	/// triggerA and triggerB must each carry a TriggerLasers component, which MoveComponents looks
	/// up by type in every recognized layout.
	/// </summary>
	public GameObject triggerA;

	public GameObject triggerB;

	/// <summary>
	/// Only the name of this object is used. MoveComponents compares it in full and
	/// case-sensitively against the fixed layout names.
	/// </summary>
	public GameObject LaserName;

	/// <summary>
	/// waiting starts true for each new instance, and a value serialized in the scene replaces it
	/// after construction.
	/// </summary>
	public LaserMainFlat() => waiting = true;

	/// <summary>
	/// Awake runs before Start, so all lasers are already off when MoveComponents starts Activate
	/// for a pre-armed layout, and the staggered switch-on begins with none lit.
	/// </summary>
	public virtual void Awake ()
	{
		Laser1.SetActiveRecursively(false);
		Laser2.SetActiveRecursively(false);
		Laser3.SetActiveRecursively(false);
		Laser4.SetActiveRecursively(false);
		Laser5.SetActiveRecursively(false);
		Laser6.SetActiveRecursively(false);
		Laser7.SetActiveRecursively(false);
		Laser8.SetActiveRecursively(false);
		Laser9.SetActiveRecursively(false);
		Laser10.SetActiveRecursively(false);
		Laser11.SetActiveRecursively(false);
		Laser12.SetActiveRecursively(false);
	}

	public virtual void Start ()
	{
		this.MoveComponents();
	}

	/// <summary>
	/// Each if tests the name separately, and because the names are distinct at most one branch
	/// runs. An unrecognized name leaves both triggers where the scene placed them, with their
	/// TriggerLasers settings untouched. Positions are local, so they are offsets from each
	/// trigger's parent. Rotate adds 90 degrees to the current rotation rather than setting it, so
	/// running this method a second time would turn those triggers a further 90 degrees.
	/// </summary>
	public virtual void MoveComponents ()
	{
		if (LaserName.name as string == "Tutlaser")
		{
			// triggerZ picks the world axis TriggerLasers measures a crossing along: true means z,
			// false means x.
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", false);
			// These placements, and those in every branch below, set where a crossing is detected;
			// they do not move the lasers.
			triggerA.transform.localPosition = new Vector3(0, 0, 2344);
			triggerB.transform.localPosition = new Vector3(-720, 180, -1800);
			// Rotate turns the trigger 90 degrees about its own y axis, starting from wherever it
			// currently faces.
			triggerB.transform.Rotate(0, 90, 0);
		}
		// This layout is pre-armed: both triggers are marked on and the lasers start at once, so
		// the first qualifying crossing of either trigger calls DeActivate rather than Activate.
		if (LaserName.name as string == "T1Plaser1")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", false);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			// TriggerLasers copies each new on value to its partner, so the pair stays in step
			// only if both start with the same value, as set here.
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "on", true);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "on", true);
			triggerA.transform.localPosition = new Vector3(-444, 0, 1080);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new Vector3(360, 0, -720);
			// The coroutine runs on this component, so deactivating or destroying this object
			// stops the staggered switch-on partway.
			this.StartCoroutine(this.Activate());
		}
		// Layouts without a Rotate call keep the triggers' scene rotation. Layouts that are not
		// pre-armed leave each on flag at its serialized value.
		if (LaserName.name as string == "T1laser1")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", false);
			triggerA.transform.localPosition = new Vector3(360, 0, 360);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new Vector3(0, 360, -1080);
		}
		if (LaserName.name as string == "T1laser2")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", false);
			triggerA.transform.localPosition = new Vector3(0, 0, 720);
			triggerB.transform.localPosition = new Vector3(360, 0, -1080);
			triggerB.transform.Rotate(0, 90, 0);
		}
		if (LaserName.name as string == "T1laser3")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", false);
			triggerA.transform.localPosition = new Vector3(0, 0, 1080);
			triggerB.transform.localPosition = new Vector3(360, 0, -720);
			triggerB.transform.Rotate(0, 90, 0);
		}
		// With triggerZ true on both, both triggers measure crossings along world z, even though
		// only triggerB is rotated.
		if (LaserName.name as string == "T2laser1")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			triggerA.transform.localPosition = new Vector3(0, -360, 720);
			triggerB.transform.localPosition = new Vector3(-1080, -360, -1080);
			triggerB.transform.Rotate(0, 90, 0);
		}
		if (LaserName.name as string == "T3laser1")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", false);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			triggerA.transform.localPosition = new Vector3(360, 0, 0);
			triggerB.transform.localPosition = new Vector3(-360, 180, -1440);
			triggerB.transform.Rotate(0, 90, 0);
		}
		if (LaserName.name as string == "T6laser1")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", false);
			triggerA.transform.localPosition = new Vector3(0, -180, 1844);
			triggerB.transform.localPosition = new Vector3(360, 0, -1080);
			triggerB.transform.Rotate(0, 90, 0);
		}
		if (LaserName.name as string == "T6laser2")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", false);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			triggerA.transform.localPosition = new Vector3(-360, 0, 1440);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new Vector3(0, 0, -1715);
			// Here the on flags are set after the triggers are placed. The order has no effect,
			// because placement does not read the flags.
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "on", true);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "on", true);
			this.StartCoroutine(this.Activate());
		}
		if (LaserName.name as string == "T7laser1")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", false);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			triggerA.transform.localPosition = new Vector3(-861, 18, 360);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new Vector3(19, 360, -1150);
		}
		if (LaserName.name as string == "T7laser2")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", false);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			triggerA.transform.localPosition = new Vector3(0, -180, 1010);
			triggerB.transform.localPosition = new Vector3(0, -180, -540);
			triggerB.transform.Rotate(0, 90, 0);
		}
		if (LaserName.name as string == "T8laser1")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			triggerA.transform.localPosition = new Vector3(540, 0, 495);
			triggerB.transform.localPosition = new Vector3(0, -360, -1080);
		}
		if (LaserName.name as string == "T10laser1")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", false);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			triggerA.transform.localPosition = new Vector3(720, 0, 360);
			triggerB.transform.localPosition = new Vector3(-360, 0, -1080);
			triggerB.transform.Rotate(0, 90, 0);
		}
		if (LaserName.name as string == "T11laser1")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", false);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			triggerA.transform.localPosition = new Vector3(0, -180, 1150);
			triggerB.transform.localPosition = new Vector3(-540, 0, 0);
		}
		if (LaserName.name as string == "T13laser1")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			triggerA.transform.localPosition = new Vector3(415, 0, 360);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new Vector3(0, -180, -540);
			triggerB.transform.Rotate(0, 90, 0);
		}
		if (LaserName.name as string == "T13laser2")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			triggerA.transform.localPosition = new Vector3(415, 0, 720);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new Vector3(0, -180, -180);
			triggerB.transform.Rotate(0, 90, 0);
		}
		if (LaserName.name as string == "T14laser1")
		{
			// This branch uses the same flags, placement and immediate Activate as the T1Plaser1
			// branch.
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", false);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "on", true);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "on", true);
			triggerA.transform.localPosition = new Vector3(-444, 0, 1080);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new Vector3(360, 0, -720);
			this.StartCoroutine(this.Activate());
		}
		if (LaserName.name as string == "T17laser1")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			triggerA.transform.localPosition = new Vector3(-720, 0, 0);
			triggerB.transform.localPosition = new Vector3(0, 360, -1080);
		}
		if (LaserName.name as string == "T19laser1")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			triggerA.transform.localPosition = new Vector3(0, 0, 1140);
			triggerB.transform.localPosition = new Vector3(0, 0, -1540);
		}
		if (LaserName.name as string == "T19laser2")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", false);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			triggerA.transform.localPosition = new Vector3(0, 180, 0);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new Vector3(0, 0, -1440);
		}
		// With both flags false, both triggers measure crossings along world x.
		if (LaserName.name as string == "T21laser1")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", false);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", false);
			triggerA.transform.localPosition = new Vector3(720, 0, -47);
			triggerB.transform.localPosition = new Vector3(540, 0, -900);
		}
		if (LaserName.name as string == "T22laser1")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			triggerA.transform.localPosition = new Vector3(-180, 0, 1260);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new Vector3(-68, -180, -180);
			triggerB.transform.Rotate(0, 90, 0);
		}
		if (LaserName.name as string == "T24laser1")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", false);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", false);
			triggerA.transform.localPosition = new Vector3(830, 0, 180);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new Vector3(647, 0, -720);
			triggerB.transform.Rotate(0, 90, 0);
		}
		if (LaserName.name as string == "T26laser1")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", false);
			triggerA.transform.localPosition = new Vector3(422, 0, 540);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new Vector3(-360, 0, 418);
		}
		if (LaserName.name as string == "T27laser1")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			triggerA.transform.localPosition = new Vector3(540, 0, -118);
			triggerB.transform.localPosition = new Vector3(0, 0, -1321);
		}
		if (LaserName.name as string == "T29laser1")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", false);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			triggerA.transform.localPosition = new Vector3(360, 0, 720);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new Vector3(0, 180, -1440);
		}
		if (LaserName.name as string == "T32laser1")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			triggerA.transform.localPosition = new Vector3(-720, 0, 1080);
			triggerB.transform.localPosition = new Vector3(360, 180, -1080);
		}
		if (LaserName.name as string == "T34laser1")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", false);
			triggerA.transform.localPosition = new Vector3(360, 0, 1260);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new Vector3(540, 0, -900);
		}
		if (LaserName.name as string == "T34laser2")
		{
			RuntimeServices.SetProperty(
				triggerA.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", true);
			RuntimeServices.SetProperty(
				triggerB.GetComponent(
						typeof(TriggerLasers)
					), "triggerZ", false);
			triggerA.transform.localPosition = new Vector3(0, 180, 360);
			triggerA.transform.Rotate(0, 90, 0);
			triggerB.transform.localPosition = new Vector3(0, -360, -1080);
		}
	}

	/// <summary>
	/// Seven waits separate the groups, each drawn by Random.Range over floats, which can return
	/// either end of its range. The whole run therefore takes from 0.1+0.7+0.1+0.5+0.2+0.2+0.5 =
	/// 2.3 to 0.8+1+0.4+0.8+0.4+0.8+1 = 5.2 seconds before Laser6 comes on. Starting it again while
	/// an earlier run is still waiting starts a second, independent sequence.
	/// </summary>
	public virtual IEnumerator Activate ()
	{
		// Even the first group waits, so a pre-armed layout shows no laser for at least 0.1
		// seconds after Start.
		yield return new WaitForSeconds(UnityEngine.Random.Range(0.1f, 0.8f));
		Laser1.SetActiveRecursively(true);
		Laser7.SetActiveRecursively(true);
		Laser12.SetActiveRecursively(true);
		// The literal 1 is converted to float, so the float overload is used and the wait can be
		// any value from 0.7 to 1, not a whole number.
		yield return new WaitForSeconds(UnityEngine.Random.Range(0.7f, 1));
		Laser2.SetActiveRecursively(true);
		Laser9.SetActiveRecursively(true);
		yield return new WaitForSeconds(UnityEngine.Random.Range(0.1f, 0.4f));
		Laser8.SetActiveRecursively(true);
		yield return new WaitForSeconds(UnityEngine.Random.Range(0.5f, 0.8f));
		Laser3.SetActiveRecursively(true);
		yield return new WaitForSeconds(UnityEngine.Random.Range(0.2f, 0.4f));
		Laser4.SetActiveRecursively(true);
		Laser11.SetActiveRecursively(true);
		yield return new WaitForSeconds(UnityEngine.Random.Range(0.2f, 0.8f));
		Laser5.SetActiveRecursively(true);
		Laser10.SetActiveRecursively(true);
		yield return new WaitForSeconds(UnityEngine.Random.Range(0.5f, 1));
		Laser6.SetActiveRecursively(true);
	}

	/// <summary>
	/// Switches all twelve off in one frame with no delays, so switch-off is immediate while
	/// switch-on is staggered. TriggerLasers calls this when its on flag was true before the
	/// crossing.
	/// </summary>
	public virtual void DeActivate ()
	{
		Laser1.SetActiveRecursively(false);
		Laser2.SetActiveRecursively(false);
		Laser3.SetActiveRecursively(false);
		Laser4.SetActiveRecursively(false);
		Laser5.SetActiveRecursively(false);
		Laser6.SetActiveRecursively(false);
		Laser7.SetActiveRecursively(false);
		Laser8.SetActiveRecursively(false);
		Laser9.SetActiveRecursively(false);
		Laser10.SetActiveRecursively(false);
		Laser11.SetActiveRecursively(false);
		Laser12.SetActiveRecursively(false);
	}
}
