/*
 * Places and configures the two TriggerPWall objects that belong to one hole wall, choosing a
 * fixed layout by the exact name of holeMain. Start calls MoveComponents once. Each named case
 * sets the triggers' triggerZ flags, moves them to local positions, and in some cases rotates them
 * or marks both as already on with startUp on triggerA. TriggerPWall uses triggerZ to pick the
 * axis it measures crossings on, and it reads startUp in its own Start to reveal its hole. A name
 * that matches no case leaves both triggers as they were placed in the scene.
 */
using UnityEngine;

[System.Serializable]
public class RotatingWallMain : MonoBehaviour {
	/// <summary>
	/// Only its name is read; it selects which layout block in MoveComponents applies.
	/// </summary>
	public GameObject holeMain;
	/// <summary>
	/// Every layout block fetches a TriggerPWall from both triggerA and triggerB with GetComponent
	/// and writes to it, so a matching layout needs that component on each.
	/// </summary>
	public GameObject triggerA;
	public GameObject triggerB;
	
	public virtual void Awake() {
	}
	
	/// <summary>
	/// The layout is applied once at start, and nothing in this class applies it again.
	/// </summary>
	public virtual void Start() {
		MoveComponents();
	}
	
	/// <summary>
	/// Each block is a separate if rather than else-if, but the compared names are all distinct, so
	/// at most one block runs. localPosition is relative to each trigger's parent. Rotate adds the
	/// given Euler angles to the current rotation in local space, so a trigger that already had a
	/// turn in the scene keeps it plus the new one.
	/// </summary>
	public virtual void MoveComponents() {
		// triggerZ true makes TriggerPWall compare the z of the crossing object, and false makes
		// it compare x. Here both triggers also get a quarter turn about Y after moving.
		if(holeMain.name == "T6rWall1")
		{
			triggerA.GetComponent<TriggerPWall>().triggerZ = true;
			triggerB.GetComponent<TriggerPWall>().triggerZ = true;
			triggerA.transform.localPosition = new Vector3((432), (0), (720));
			triggerA.transform.Rotate((0), (90), (0));
			triggerB.transform.localPosition = new Vector3((-500), (0), (-720));
			triggerB.transform.Rotate((0), (90), (0));
		}
		// This layout also marks both triggers as on and sets startUp on triggerA only. triggerA's
		// Start then reveals its hole after a random delay, and the first qualifying crossing of
		// either trigger hides it instead of showing it.
		if(holeMain.name == "T7rWall1")
		{
			triggerA.GetComponent<TriggerPWall>().triggerZ = true;
			triggerB.GetComponent<TriggerPWall>().triggerZ = true;
			triggerA.transform.localPosition = new Vector3((0), (0), (1618));
			triggerB.transform.localPosition = new Vector3((0), (0), (-415));
			triggerA.GetComponent<TriggerPWall>().on = true;
			triggerB.GetComponent<TriggerPWall>().on = true;
			triggerA.GetComponent<TriggerPWall>().startUp = true;
		}
		// This layout only moves the triggers, without rotating them, so they keep the orientation
		// they had in the scene.
		if(holeMain.name == "T2rWall1")
		{
			triggerA.GetComponent<TriggerPWall>().triggerZ = true;
			triggerB.GetComponent<TriggerPWall>().triggerZ = true;
			triggerA.transform.localPosition = new Vector3((0), (360), (1080));
			triggerB.transform.localPosition = new Vector3((0), (-180), (0));
		}
		if(holeMain.name == "T2rWall2")
		{
			triggerA.GetComponent<TriggerPWall>().triggerZ = true;
			triggerB.GetComponent<TriggerPWall>().triggerZ = true;
			triggerA.transform.localPosition = new Vector3((0), (360), (-1080));
			triggerB.transform.localPosition = new Vector3((0), (-180), (360));
		}
		// Both triggers measure crossings along x here.
		if(holeMain.name == "T16rWall2")
		{
			triggerA.GetComponent<TriggerPWall>().triggerZ = false;
			triggerB.GetComponent<TriggerPWall>().triggerZ = false;
			triggerA.transform.localPosition = new Vector3((0), (180), (545));
			triggerA.transform.Rotate((0), (90), (0));
			triggerB.transform.localPosition = new Vector3((396), (0), (-900));
			triggerB.transform.Rotate((0), (90), (0));
		}
		if(holeMain.name == "T28rWall1")
		{
			triggerA.GetComponent<TriggerPWall>().triggerZ = true;
			triggerB.GetComponent<TriggerPWall>().triggerZ = true;
			triggerA.transform.localPosition = new Vector3((-360), (0), (0));
			triggerB.transform.localPosition = new Vector3((0), (-360), (-820));
		}
		// The axis differs per trigger here: triggerA measures z and triggerB measures x.
		if(holeMain.name == "T28rWall2")
		{
			triggerA.GetComponent<TriggerPWall>().triggerZ = true;
			triggerB.GetComponent<TriggerPWall>().triggerZ = false;
			triggerA.transform.localPosition = new Vector3((720), (0), (360));
			triggerA.transform.Rotate((0), (90), (0));
			triggerB.transform.localPosition = new Vector3((0), (0), (-777));
		}
		if(holeMain.name == "T28rWall3")
		{
			triggerA.GetComponent<TriggerPWall>().triggerZ = true;
			triggerB.GetComponent<TriggerPWall>().triggerZ = true;
			triggerA.transform.localPosition = new Vector3((600), (0), (540));
			triggerA.transform.Rotate((0), (90), (0));
			triggerB.transform.localPosition = new Vector3((305), (0), (-900));
			triggerB.transform.Rotate((0), (90), (0));
		}
		if(holeMain.name == "T28rWall4")
		{
			triggerA.GetComponent<TriggerPWall>().triggerZ = true;
			triggerB.GetComponent<TriggerPWall>().triggerZ = true;
			triggerA.transform.localPosition = new Vector3((449), (0), (720));
			triggerA.transform.Rotate((0), (90), (0));
			triggerB.transform.localPosition = new Vector3((404), (0), (-720));
			triggerB.transform.Rotate((0), (90), (0));
		}
		if(holeMain.name == "T28rWall5")
		{
			triggerA.GetComponent<TriggerPWall>().triggerZ = true;
			triggerB.GetComponent<TriggerPWall>().triggerZ = true;
			triggerA.transform.localPosition = new Vector3((0), (-360), (900));
			triggerB.transform.localPosition = new Vector3((360), (0), (150));
		}
		// This uses the same start-on setup as T7rWall1: both triggers are on, and triggerA alone
		// reveals its hole at start.
		if(holeMain.name == "T29rWall1")
		{
			triggerA.GetComponent<TriggerPWall>().triggerZ = false;
			triggerB.GetComponent<TriggerPWall>().triggerZ = true;
			triggerA.transform.localPosition = new Vector3((360), (0), (1080));
			triggerA.transform.Rotate((0), (90), (0));
			triggerB.transform.localPosition = new Vector3((0), (180), (-1440));
			triggerA.GetComponent<TriggerPWall>().on = true;
			triggerB.GetComponent<TriggerPWall>().on = true;
			triggerA.GetComponent<TriggerPWall>().startUp = true;
		}
		// Here triggerB gets the quarter turn, while startUp is still set on triggerA.
		if(holeMain.name == "T29rWall2")
		{
			triggerA.GetComponent<TriggerPWall>().triggerZ = true;
			triggerB.GetComponent<TriggerPWall>().triggerZ = false;
			triggerA.transform.localPosition = new Vector3((0), (0), (1240));
			triggerB.transform.localPosition = new Vector3((0), (0), (-540));
			triggerB.transform.Rotate((0), (90), (0));
			triggerA.GetComponent<TriggerPWall>().on = true;
			triggerB.GetComponent<TriggerPWall>().on = true;
			triggerA.GetComponent<TriggerPWall>().startUp = true;
		}
		if(holeMain.name == "T29rWall3")
		{
			triggerA.GetComponent<TriggerPWall>().triggerZ = true;
			triggerB.GetComponent<TriggerPWall>().triggerZ = false;
			triggerA.transform.localPosition = new Vector3((360), (180), (540));
			triggerB.transform.localPosition = new Vector3((540), (300), (-439));
			triggerB.transform.Rotate((0), (90), (0));
		}
		// This is the only layout with angles other than 90 about Y. triggerA turns 90 about Y and
		// -48.127 about Z, and triggerB tilts -48.127 about X. Within one Rotate call, Unity
		// applies the Z, then X, then Y parts.
		if(holeMain.name == "T29rWall4")
		{
			triggerA.GetComponent<TriggerPWall>().triggerZ = false;
			triggerB.GetComponent<TriggerPWall>().triggerZ = true;
			triggerA.transform.localPosition = new Vector3((360), (420), (624));
			triggerA.transform.Rotate((0), (90),(-48.127f));	//-60.193 +12.066=-48.127
			triggerB.transform.localPosition = new Vector3((720), (186), (400));
			triggerB.transform.Rotate((-48.127f), (0), (0));
		}
		if(holeMain.name == "T31rWall1")
		{
			triggerA.GetComponent<TriggerPWall>().triggerZ = true;
			triggerB.GetComponent<TriggerPWall>().triggerZ = true;
			triggerA.transform.localPosition = new Vector3((0), (0), (1580));
			triggerB.transform.localPosition = new Vector3((0), (-180), (0));
		}
		if(holeMain.name == "T32rWall1")
		{
			triggerA.GetComponent<TriggerPWall>().triggerZ = true;
			triggerB.GetComponent<TriggerPWall>().triggerZ = true;
			triggerA.transform.localPosition = new Vector3((360), (0), (360));
			triggerB.transform.localPosition = new Vector3((0), (-180), (-360));
		}
		if(holeMain.name == "T33rWall1")
		{
			triggerA.GetComponent<TriggerPWall>().triggerZ = true;
			triggerB.GetComponent<TriggerPWall>().triggerZ = true;
			triggerA.transform.localPosition = new Vector3((85), (180), (900));
			triggerA.transform.Rotate((0), (90), (0));
			triggerB.transform.localPosition = new Vector3((0), (-180), (0));
			triggerB.transform.Rotate((0), (90), (0));
		}
		if(holeMain.name == "T33rWall2")
		{
			triggerA.GetComponent<TriggerPWall>().triggerZ = false;
			triggerB.GetComponent<TriggerPWall>().triggerZ = true;
			triggerA.transform.localPosition = new Vector3((0), (0), (1080));
			triggerB.transform.localPosition = new Vector3((0), (-180), (180));
			triggerB.transform.Rotate((0), (90), (0));
		}
		if(holeMain.name == "T33rWall3")
		{
			triggerA.GetComponent<TriggerPWall>().triggerZ = false;
			triggerB.GetComponent<TriggerPWall>().triggerZ = false;
			triggerA.transform.localPosition = new Vector3((0), (564), (1052));
			triggerB.transform.localPosition = new Vector3((360), (0), (0));
		}
		if(holeMain.name == "T33rWall4")
		{
			triggerA.GetComponent<TriggerPWall>().triggerZ = false;
			triggerB.GetComponent<TriggerPWall>().triggerZ = true;
			triggerA.transform.localPosition = new Vector3((360), (0), (0));
			triggerB.transform.localPosition = new Vector3((300), (0), (-894));
			triggerB.transform.Rotate((0), (90), (0));
		}
		// This is the fourth and last start-on layout, with the same flags as T7rWall1 and
		// triggerB offset by 360 on y.
		if(holeMain.name == "T34rWall1")
		{
			triggerA.GetComponent<TriggerPWall>().triggerZ = true;
			triggerB.GetComponent<TriggerPWall>().triggerZ = true;
			triggerA.transform.localPosition = new Vector3((0), (0), (1260));
			triggerB.transform.localPosition = new Vector3((0), (360), (-1440));
			triggerA.GetComponent<TriggerPWall>().on = true;
			triggerB.GetComponent<TriggerPWall>().on = true;
			triggerA.GetComponent<TriggerPWall>().startUp = true;
		}
		// Both T34 layouts below use x on both triggers and do not rotate them. They differ only
		// in z: triggerA is at 360 versus 720 and triggerB at -540 versus -180.
		if(holeMain.name == "T34rWall2")
		{
			triggerA.GetComponent<TriggerPWall>().triggerZ = false;
			triggerB.GetComponent<TriggerPWall>().triggerZ = false;
			triggerA.transform.localPosition = new Vector3((-360), (0), (360));
			triggerB.transform.localPosition = new Vector3((360), (0), (-540));
		}
		if(holeMain.name == "T34rWall3")
		{
			triggerA.GetComponent<TriggerPWall>().triggerZ = false;
			triggerB.GetComponent<TriggerPWall>().triggerZ = false;
			triggerA.transform.localPosition = new Vector3((-360), (0), (720));
			triggerB.transform.localPosition = new Vector3((360), (0), (-180));
		}
	}

	
	public virtual void Main() {
	}
}
