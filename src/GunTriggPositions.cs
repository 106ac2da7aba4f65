/*
 * Lays out two GunTrigger zones and two turrets once, choosing positions by the name of gunName.
 * Each recognised name sets triggerZ on both triggers, which picks whether they measure crossings
 * along X or Z, then moves the triggers and turrets to fixed local positions. trigger02 always
 * goes to the local origin, so trigger01's offset is the gap between the zones. The turrets are
 * always mirrored about local X. A name not listed leaves every object where it was.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class GunTriggPositions : MonoBehaviour
{
	public GameObject trigger01;

	public GameObject trigger02;

	public GameObject Turrent01;

	public GameObject Turrent02;

	public GameObject gunName;

	/// <summary>
	/// This runs once, so changing gunName later has no effect unless MoveComponents is called
	/// again.
	/// </summary>
	public virtual void Start()
	{
		MoveComponents();
	}

	public virtual void MoveComponents()
	{
		// Both triggers measure along X, trigger01 sits 1440 ahead on Z, and the turrets sit 22 to
		// each side at height 50.
		if (gunName.name == "T4Gun1")
		{
			// SetProperty writes triggerZ by name at runtime, so a renamed GunTrigger field fails
			// only when this runs. GunTrigger reads the flag only in its trigger callbacks, so
			// setting it at Start is early enough.
			RuntimeServices.SetProperty(trigger01.GetComponent(typeof(GunTrigger)), "triggerZ", false);
			RuntimeServices.SetProperty(trigger02.GetComponent(typeof(GunTrigger)), "triggerZ", false);
			trigger01.transform.localPosition = new Vector3(0f, 0f, 1440f);
			trigger02.transform.localPosition = new Vector3(0f, 0f, 0f);
			Turrent01.transform.localPosition = new Vector3(22f, 50f, 0f);
			Turrent02.transform.localPosition = new Vector3(-22f, 50f, 0f);
		}
		// T4Gun2 to T4Gun4 measure along Z and share turrets at plus or minus 39.6, height 66.
		// Only trigger01's Z offset differs: 720, 1080 and 1440.
		if (gunName.name == "T4Gun2")
		{
			RuntimeServices.SetProperty(trigger01.GetComponent(typeof(GunTrigger)), "triggerZ", true);
			RuntimeServices.SetProperty(trigger02.GetComponent(typeof(GunTrigger)), "triggerZ", true);
			trigger01.transform.localPosition = new Vector3(0f, 0f, 720f);
			trigger02.transform.localPosition = new Vector3(0f, 0f, 0f);
			Turrent01.transform.localPosition = new Vector3(39.6f, 66f, 0f);
			Turrent02.transform.localPosition = new Vector3(-39.6f, 66f, 0f);
		}
		if (gunName.name == "T4Gun3")
		{
			RuntimeServices.SetProperty(trigger01.GetComponent(typeof(GunTrigger)), "triggerZ", true);
			RuntimeServices.SetProperty(trigger02.GetComponent(typeof(GunTrigger)), "triggerZ", true);
			trigger01.transform.localPosition = new Vector3(0f, 0f, 1080f);
			trigger02.transform.localPosition = new Vector3(0f, 0f, 0f);
			Turrent01.transform.localPosition = new Vector3(39.6f, 66f, 0f);
			Turrent02.transform.localPosition = new Vector3(-39.6f, 66f, 0f);
		}
		if (gunName.name == "T4Gun4")
		{
			RuntimeServices.SetProperty(trigger01.GetComponent(typeof(GunTrigger)), "triggerZ", true);
			RuntimeServices.SetProperty(trigger02.GetComponent(typeof(GunTrigger)), "triggerZ", true);
			trigger01.transform.localPosition = new Vector3(0f, 0f, 1440f);
			trigger02.transform.localPosition = new Vector3(0f, 0f, 0f);
			Turrent01.transform.localPosition = new Vector3(39.6f, 66f, 0f);
			Turrent02.transform.localPosition = new Vector3(-39.6f, 66f, 0f);
		}
		// This is the only branch with mixed flags: trigger01 measures along X and trigger02 along
		// Z.
		if (gunName.name == "T6Gun1")
		{
			RuntimeServices.SetProperty(trigger01.GetComponent(typeof(GunTrigger)), "triggerZ", false);
			RuntimeServices.SetProperty(trigger02.GetComponent(typeof(GunTrigger)), "triggerZ", true);
			trigger01.transform.localPosition = new Vector3(-360f, 0f, 1080f);
			// This is the only branch that turns a trigger. Rotate is relative, so each further
			// call of MoveComponents turns trigger01 another 90 degrees.
			trigger01.transform.Rotate(0f, 90f, 0f);
			trigger02.transform.localPosition = new Vector3(0f, 0f, 0f);
			Turrent01.transform.localPosition = new Vector3(66f, 77f, 0f);
			Turrent02.transform.localPosition = new Vector3(-66f, 77f, 0f);
		}
		// T6Gun2 and T6Gun3 share the Z setup with a 1080 gap. T6Gun3 places its turrets at plus
		// or minus 54.1496 and height 77.12463.
		if (gunName.name == "T6Gun2")
		{
			RuntimeServices.SetProperty(trigger01.GetComponent(typeof(GunTrigger)), "triggerZ", true);
			RuntimeServices.SetProperty(trigger02.GetComponent(typeof(GunTrigger)), "triggerZ", true);
			trigger01.transform.localPosition = new Vector3(0f, 0f, 1080f);
			trigger02.transform.localPosition = new Vector3(0f, 0f, 0f);
			Turrent01.transform.localPosition = new Vector3(66f, 77f, 0f);
			Turrent02.transform.localPosition = new Vector3(-66f, 77f, 0f);
		}
		if (gunName.name == "T6Gun3")
		{
			RuntimeServices.SetProperty(trigger01.GetComponent(typeof(GunTrigger)), "triggerZ", true);
			RuntimeServices.SetProperty(trigger02.GetComponent(typeof(GunTrigger)), "triggerZ", true);
			trigger01.transform.localPosition = new Vector3(0f, 0f, 1080f);
			trigger02.transform.localPosition = new Vector3(0f, 0f, 0f);
			Turrent01.transform.localPosition = new Vector3(54.1496f, 77.12463f, 0f);
			Turrent02.transform.localPosition = new Vector3(-54.1496f, 77.12463f, 0f);
		}
		// Both T14 guns measure along X at height 77. T14Gun1 has a 720 gap with turrets at plus
		// or minus 70; T14Gun2 has a 1080 gap with turrets at plus or minus 22.
		if (gunName.name == "T14Gun1")
		{
			RuntimeServices.SetProperty(trigger01.GetComponent(typeof(GunTrigger)), "triggerZ", false);
			RuntimeServices.SetProperty(trigger02.GetComponent(typeof(GunTrigger)), "triggerZ", false);
			trigger01.transform.localPosition = new Vector3(0f, 0f, 720f);
			trigger02.transform.localPosition = new Vector3(0f, 0f, 0f);
			Turrent01.transform.localPosition = new Vector3(70f, 77f, 0f);
			Turrent02.transform.localPosition = new Vector3(-70f, 77f, 0f);
		}
		if (gunName.name == "T14Gun2")
		{
			RuntimeServices.SetProperty(trigger01.GetComponent(typeof(GunTrigger)), "triggerZ", false);
			RuntimeServices.SetProperty(trigger02.GetComponent(typeof(GunTrigger)), "triggerZ", false);
			trigger01.transform.localPosition = new Vector3(0f, 0f, 1080f);
			trigger02.transform.localPosition = new Vector3(0f, 0f, 0f);
			Turrent01.transform.localPosition = new Vector3(22f, 77f, 0f);
			Turrent02.transform.localPosition = new Vector3(-22f, 77f, 0f);
		}
		// Measures along X with an 807 gap, and the turrets sit at plus or minus 18.3, height 90.
		if (gunName.name == "T22Gun1")
		{
			RuntimeServices.SetProperty(trigger01.GetComponent(typeof(GunTrigger)), "triggerZ", false);
			RuntimeServices.SetProperty(trigger02.GetComponent(typeof(GunTrigger)), "triggerZ", false);
			trigger01.transform.localPosition = new Vector3(0f, 0f, 807f);
			trigger02.transform.localPosition = new Vector3(0f, 0f, 0f);
			Turrent01.transform.localPosition = new Vector3(18.3f, 90f, 0f);
			Turrent02.transform.localPosition = new Vector3(-18.3f, 90f, 0f);
		}
		// The T27 and T31 guns measure along Z and share turrets at plus or minus 17.5, height
		// 117. The gaps are 645, 800 and 1590.
		if (gunName.name == "T27Gun1")
		{
			RuntimeServices.SetProperty(trigger01.GetComponent(typeof(GunTrigger)), "triggerZ", true);
			RuntimeServices.SetProperty(trigger02.GetComponent(typeof(GunTrigger)), "triggerZ", true);
			trigger01.transform.localPosition = new Vector3(0f, 0f, 645f);
			trigger02.transform.localPosition = new Vector3(0f, 0f, 0f);
			Turrent01.transform.localPosition = new Vector3(17.5f, 117f, 0f);
			Turrent02.transform.localPosition = new Vector3(-17.5f, 117f, 0f);
		}
		if (gunName.name == "T27Gun2")
		{
			RuntimeServices.SetProperty(trigger01.GetComponent(typeof(GunTrigger)), "triggerZ", true);
			RuntimeServices.SetProperty(trigger02.GetComponent(typeof(GunTrigger)), "triggerZ", true);
			trigger01.transform.localPosition = new Vector3(0f, 0f, 800f);
			trigger02.transform.localPosition = new Vector3(0f, 0f, 0f);
			Turrent01.transform.localPosition = new Vector3(17.5f, 117f, 0f);
			Turrent02.transform.localPosition = new Vector3(-17.5f, 117f, 0f);
		}
		if (gunName.name == "T31Gun1")
		{
			RuntimeServices.SetProperty(trigger01.GetComponent(typeof(GunTrigger)), "triggerZ", true);
			RuntimeServices.SetProperty(trigger02.GetComponent(typeof(GunTrigger)), "triggerZ", true);
			trigger01.transform.localPosition = new Vector3(0f, 0f, 1590f);
			trigger02.transform.localPosition = new Vector3(0f, 0f, 0f);
			Turrent01.transform.localPosition = new Vector3(17.5f, 117f, 0f);
			Turrent02.transform.localPosition = new Vector3(-17.5f, 117f, 0f);
		}
		// Measures along Z with an 861 gap, and the turrets sit at plus or minus 11, height 108.
		if (gunName.name == "T33Gun1")
		{
			RuntimeServices.SetProperty(trigger01.GetComponent(typeof(GunTrigger)), "triggerZ", true);
			RuntimeServices.SetProperty(trigger02.GetComponent(typeof(GunTrigger)), "triggerZ", true);
			trigger01.transform.localPosition = new Vector3(0f, 0f, 861f);
			trigger02.transform.localPosition = new Vector3(0f, 0f, 0f);
			Turrent01.transform.localPosition = new Vector3(11f, 108f, 0f);
			Turrent02.transform.localPosition = new Vector3(-11f, 108f, 0f);
		}
	}

	public virtual void Main()
	{
	}
}
