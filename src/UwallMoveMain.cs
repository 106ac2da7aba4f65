/*
 * Drives a U-wall obstacle. Awake hides the wall holder and everything under it, and Start lays
 * out the two TriggerUwalls for the wall named by UwallName. Those triggers then call Activate and
 * DeActivate as an object tagged GunLA crosses them. Activate shows the hole marker at once and
 * raises the wall after a random delay, while DeActivate hides both immediately. Some layouts
 * start with both triggers on and the wall already rising, so the first full crossing lowers it
 * instead.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class UwallMoveMain : MonoBehaviour

{
/// <summary>
/// Only the name of this object picks a layout in MoveComponents, and a name that matches no branch
/// leaves both triggers where the scene placed them.
/// </summary>
public	GameObject 	UwallName;
public	GameObject 	uHole1;
public	GameObject 	wallHolder1;
public	GameObject	triggerA;
public	GameObject	triggerB;

public void Awake()
	{
	// Starting hidden means the wall appears only through Activate, whether a trigger or a preset
	// layout calls it.
	wallHolder1.SetActiveRecursively(false);
	}
public void Start()
	{
	MoveComponents();
	}

/// <summary>
/// Each branch sets the axis each trigger measures, its position relative to its parent and, for
/// some, an extra 90° turn about Y. The branches are separate ifs, but the names are distinct, so
/// at most one runs.
/// </summary>
public void MoveComponents()
	{

	if (UwallName.name == "T3uWall01")
		{
		triggerA.GetComponent<TriggerUwalls>().triggerZ = true;
		triggerB.GetComponent<TriggerUwalls>().triggerZ = false;
		triggerA.transform.localPosition = new Vector3(965,0,540);
		// Rotate adds to the current rotation, so running MoveComponents a second time would turn
		// this trigger a further 90°.
		triggerA.transform.Rotate(0,90,0);
		triggerB.transform.localPosition = new Vector3(0,-360,-2260);

		}
	if (UwallName.name == "T6uWall01")
		{
		triggerA.GetComponent<TriggerUwalls>().triggerZ = true;
		triggerB.GetComponent<TriggerUwalls>().triggerZ = true;
		triggerA.transform.localPosition = new Vector3(0,-160,1286);
		triggerB.transform.localPosition = new Vector3(0,0,-806);
		}
	if (UwallName.name == "T6uWall02")
		{
		triggerA.GetComponent<TriggerUwalls>().triggerZ = true;
		triggerB.GetComponent<TriggerUwalls>().triggerZ = false;
		triggerA.transform.localPosition = new Vector3(0,0,1293);
		triggerB.transform.localPosition = new Vector3(360,0,-720);
		triggerB.transform.Rotate(0,90,0);
		}
	if (UwallName.name == "T10uWall01")
		{
		triggerA.GetComponent<TriggerUwalls>().triggerZ = true;
		triggerB.GetComponent<TriggerUwalls>().triggerZ = false;
		triggerA.transform.localPosition = new Vector3(-360,0,720);
		triggerA.transform.Rotate(0,90,0);
		triggerB.transform.localPosition = new Vector3(0,360,-1010);
		}
	if (UwallName.name == "T11uWall01")
		{
		triggerA.GetComponent<TriggerUwalls>().triggerZ = false;
		triggerB.GetComponent<TriggerUwalls>().triggerZ = true;
		triggerA.transform.localPosition = new Vector3(0,-171.6f,780);
		triggerB.transform.localPosition = new Vector3(-180,0,-900);
		triggerB.transform.Rotate(0,90,0);

		}
	// This layout presets on for both triggers and raises the wall straight away. Because on is
	// already true, the first full crossing takes the DeActivate branch in TriggerUwalls.
	if (UwallName.name == "T13uWall01")
		{
		triggerA.GetComponent<TriggerUwalls>().on = true;
		triggerB.GetComponent<TriggerUwalls>().on = true;
		triggerA.GetComponent<TriggerUwalls>().triggerZ = false;
		triggerB.GetComponent<TriggerUwalls>().triggerZ = true;
		triggerA.transform.localPosition = new Vector3(0,0,1332);
		triggerB.transform.localPosition = new Vector3(0,0,-796);
		StartCoroutine(Activate());
		}
	if (UwallName.name == "T13uWall02")
		{
		triggerA.GetComponent<TriggerUwalls>().triggerZ = true;
		triggerB.GetComponent<TriggerUwalls>().triggerZ = false;
		triggerA.transform.localPosition = new Vector3(0,0,1321);
		triggerB.transform.localPosition = new Vector3(-360,0,-720);
		triggerB.transform.Rotate(0,90,0);
		}
	if (UwallName.name == "T13uWall03")
		{
		triggerA.GetComponent<TriggerUwalls>().triggerZ = true;
		triggerB.GetComponent<TriggerUwalls>().triggerZ = true;
		triggerA.transform.localPosition = new Vector3(0,0,1504);
		triggerB.transform.localPosition = new Vector3(-1080,0,0);
		}
	// Same preset-raised pattern as T13uWall01, with triggerA measuring z and triggerB measuring x
	// after its turn.
	if (UwallName.name == "T27uWall01")
		{
		triggerA.GetComponent<TriggerUwalls>().on = true;
		triggerB.GetComponent<TriggerUwalls>().on = true;
		triggerA.GetComponent<TriggerUwalls>().triggerZ = true;
		triggerB.GetComponent<TriggerUwalls>().triggerZ = false;
		triggerA.transform.localPosition = new Vector3(0,360,1260);
		triggerB.transform.localPosition = new Vector3(180,0,-540);
		triggerB.transform.Rotate(0,90,0);
		StartCoroutine(Activate());
		}
	// Also starts raised; both triggers measure z here, and neither is turned.
	if (UwallName.name == "T27uWall02")
		{
		triggerA.GetComponent<TriggerUwalls>().on = true;
		triggerB.GetComponent<TriggerUwalls>().on = true;
		triggerA.GetComponent<TriggerUwalls>().triggerZ = true;
		triggerB.GetComponent<TriggerUwalls>().triggerZ = true;
		triggerA.transform.localPosition = new Vector3(0,360,1516);
		triggerB.transform.localPosition = new Vector3(360,0,0);
		StartCoroutine(Activate());
		}
	if (UwallName.name == "T27uWall03")
		{
		triggerA.GetComponent<TriggerUwalls>().triggerZ = false;
		triggerB.GetComponent<TriggerUwalls>().triggerZ = true;
		triggerA.transform.localPosition = new Vector3(180,0,540);
		triggerA.transform.Rotate(0,90,0);
		triggerB.transform.localPosition = new Vector3(0,0,-500);
		}
	if (UwallName.name == "T27uWall04")
		{
		triggerA.GetComponent<TriggerUwalls>().triggerZ = true;
		triggerB.GetComponent<TriggerUwalls>().triggerZ = false;
		triggerA.transform.localPosition = new Vector3(0,0,981);
		triggerB.transform.localPosition = new Vector3(360,0,-360);
		triggerB.transform.Rotate(0,90,0);
		}
	if (UwallName.name == "T24uWall01")
		{
		triggerA.GetComponent<TriggerUwalls>().triggerZ = true;
		triggerB.GetComponent<TriggerUwalls>().triggerZ = false;
		triggerA.transform.localPosition = new Vector3(1060,360,1080);
		triggerA.transform.Rotate(0,90,0);
		triggerB.transform.localPosition = new Vector3(900,0,250);
		}

	// Setting on after the layout instead of before gives the same result, since no trigger
	// callback can read it until this Start has finished.
	if (UwallName.name == "T30uWall01")
		{
		triggerA.GetComponent<TriggerUwalls>().triggerZ = true;
		triggerB.GetComponent<TriggerUwalls>().triggerZ = false;
		triggerA.transform.localPosition = new Vector3(0,0,1564);
		triggerB.transform.localPosition = new Vector3(-360,0,-1080);
		triggerB.transform.Rotate(0,90,0);
		triggerA.GetComponent<TriggerUwalls>().on = true;
		triggerB.GetComponent<TriggerUwalls>().on = true;
		StartCoroutine(Activate());
		}
	// Same preset-raised layout as T30uWall01, with triggerA placed 201 units further along z.
	if (UwallName.name == "T30uWall02")
		{
		triggerA.GetComponent<TriggerUwalls>().triggerZ = true;
		triggerB.GetComponent<TriggerUwalls>().triggerZ = false;
		triggerA.transform.localPosition = new Vector3(0,0,1765);
		triggerB.transform.localPosition = new Vector3(-360,0,-720);
		triggerB.transform.Rotate(0,90,0);
		triggerA.GetComponent<TriggerUwalls>().on = true;
		triggerB.GetComponent<TriggerUwalls>().on = true;
		StartCoroutine(Activate());
		}
	// Both triggers are turned 90° and both measure x.
	if (UwallName.name == "T30uWall03")
		{
		triggerA.GetComponent<TriggerUwalls>().triggerZ = false;
		triggerB.GetComponent<TriggerUwalls>().triggerZ = false;
		triggerA.transform.localPosition = new Vector3(446,0,720);
		triggerA.transform.Rotate(0,90,0);
		triggerB.transform.localPosition = new Vector3(-475,0,-1080);
		triggerB.transform.Rotate(0,90,0);
		}
	if (UwallName.name == "T30uWall04")
		{
		triggerA.GetComponent<TriggerUwalls>().triggerZ = false;
		triggerB.GetComponent<TriggerUwalls>().triggerZ = false;
		triggerA.transform.localPosition = new Vector3(446,0,1080);
		triggerA.transform.Rotate(0,90,0);
		triggerB.transform.localPosition = new Vector3(-640,0,-720);
		triggerB.transform.Rotate(0,90,0);
		}
	// Both triggers are turned 90° and both measure z, and triggerB also sits 360 below the
	// parent.
	if (UwallName.name == "T30uWall05")
		{
		triggerA.GetComponent<TriggerUwalls>().triggerZ = true;
		triggerB.GetComponent<TriggerUwalls>().triggerZ = true;
		triggerA.transform.localPosition = new Vector3(-550,0,720);
		triggerA.transform.Rotate(0,90,0);
		triggerB.transform.localPosition = new Vector3(-180,-360,-1260);
		triggerB.transform.Rotate(0,90,0);
		}
	// Only triggerB is turned here; triggerA stays unrotated and measures x.
	if (UwallName.name == "T32uWall01")
		{
		triggerA.GetComponent<TriggerUwalls>().triggerZ = false;
		triggerB.GetComponent<TriggerUwalls>().triggerZ = true;
		triggerA.transform.localPosition = new Vector3(720,0,0);
		triggerB.transform.localPosition = new Vector3(1159,0,-360);
		triggerB.transform.Rotate(0,90,0);
		}
	if (UwallName.name == "T32uWall02")
		{
		triggerA.GetComponent<TriggerUwalls>().triggerZ = true;
		triggerB.GetComponent<TriggerUwalls>().triggerZ = true;
		triggerA.transform.localPosition = new Vector3(0,0,781);
		triggerB.transform.localPosition = new Vector3(0,-360,-720);
		}
	// Both triggers are turned and measure x, and triggerA is raised 180 above the parent.
	if (UwallName.name == "T33uWall01")
		{
		triggerA.GetComponent<TriggerUwalls>().triggerZ = false;
		triggerB.GetComponent<TriggerUwalls>().triggerZ = false;
		triggerA.transform.localPosition = new Vector3(-104,180,720);
		triggerA.transform.Rotate(0,90,0);
		triggerB.transform.localPosition = new Vector3(-360,0,-720);
		triggerB.transform.Rotate(0,90,0);
		}
	// triggerB is turned and measures x, and it is offset on all three axes, including 147 up.
	if (UwallName.name == "T33uWall02")
		{
		triggerA.GetComponent<TriggerUwalls>().triggerZ = true;
		triggerB.GetComponent<TriggerUwalls>().triggerZ = false;
		triggerA.transform.localPosition = new Vector3(0,0,985);
		triggerB.transform.localPosition = new Vector3(-893,147,-540);
		triggerB.transform.Rotate(0,90,0);
		}
	}


public IEnumerator Activate()
	{
	uHole1.renderer.enabled = true;
	// The float overload of Random.Range is inclusive at both ends, so the wall rises between 0.1
	// and 1 second after the hole marker appears.
	yield return new WaitForSeconds(Random.Range(0.1f, 1f));
	wallHolder1.SetActiveRecursively(true);
	}

/// <summary>
/// Takes effect within the same call, with no delay, and makes no check of the current state, so
/// calling it while the wall is down only hides it again.
/// </summary>
public void DeActivate()
	{
	uHole1.renderer.enabled = false;
	wallHolder1.SetActiveRecursively(false);
	}
}
