/*
 * Lays out a slammer obstacle from the name of the SlammerName object. Awake hides the
 * slammerHolder1 hierarchy. Start then calls MoveComponents, which matches that name against a
 * fixed set of string literals. For a matching name it shows one hole renderer, sets the triggerZ
 * flag on the TriggerSlammers2 components of triggerA and triggerB, and moves and sometimes
 * rotates both trigger objects. For a few names it also sets their on flag and starts Activate,
 * which shows the holder again after a short random delay. DeActivate hides the holder again.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class SlammerMain2 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Only this object's name is read, and it selects which layout block in MoveComponents runs.
	/// Renaming the object, even by letter case, silently leaves the slammer unconfigured.
	/// </summary>
	public UnityEngine.GameObject SlammerName;
	/// <summary>
	/// Every block in MoveComponents enables the renderer of exactly one of uHole1 or pipeHole1.
	/// None of them ever disables a renderer, so each starts with whatever enabled state the scene
	/// gives it.
	/// </summary>
	public UnityEngine.GameObject uHole1;
	public UnityEngine.GameObject pipeHole1;
	/// <summary>
	/// Its whole hierarchy is switched off in Awake. In the shown code it is switched back on only
	/// by Activate, and DeActivate turns it off again.
	/// </summary>
	public UnityEngine.GameObject slammerHolder1;
	/// <summary>
	/// Both trigger objects must carry a TriggerSlammers2 component, because every layout block
	/// looks it up with GetComponent and writes to it by property name.
	/// </summary>
	public UnityEngine.GameObject triggerA;
	public UnityEngine.GameObject triggerB;
	
	/// <summary>
	/// Awake runs before Start, so the holder is already hidden by the time MoveComponents may
	/// schedule Activate to show it.
	/// </summary>
	public virtual void Awake()
	{
		// SetActiveRecursively sets the active state of the holder and of every child under it in
		// one call.
		this.slammerHolder1.SetActiveRecursively(false);
	}
	
	/// <summary>
	/// Start does not re-run when the object is later re-enabled. The layout is therefore applied
	/// once per component instance.
	/// </summary>
	public virtual void Start()
	{
		this.MoveComponents();
	}
	
	/// <summary>
	/// Each name has its own if, not an else-if chain, but all the name literals are different, so
	/// at most one block runs per call. A name that matches none of them changes nothing: both
	/// holes keep their scene state, the triggers stay where they were placed, and the holder stays
	/// hidden. Rotate turns relative to the current orientation, so a second call for a rotating
	/// layout would add the turn again, for example 90 plus 90 giving 180 degrees on Y.
	/// </summary>
	public virtual void MoveComponents()
	{
		// The string == in C# is an exact, case-sensitive comparison. "TutSlam" would therefore
		// match no block.
		if (this.SlammerName.name == "tutSlam")
		{
			this.uHole1.renderer.enabled = true;
			// RuntimeServices.SetProperty assigns the member by its name at run time. A misspelled
			// "triggerZ" is not caught when compiling, and GetComponent yields null when the
			// object lacks the component.
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			// localPosition is measured in the parent's space, so these offsets move with the
			// parent. Here triggerA goes 840 units forward on Z and triggerB 880 units back.
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(0, 0, 840);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(0, 0, -880);
		}
		if (this.SlammerName.name == "T1slam1")
		{
			this.uHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(0, 0, 720);
			// A side offset on X paired with a 90 degree turn on Y is the recurring pattern for a
			// trigger set to one side. Here triggerB sits 360 units along X and 1080 units back on
			// Z.
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(360, 0, -1080);
			this.triggerB.transform.Rotate(0, 90, 0);
		}
		if (this.SlammerName.name == "T3slamB1")
		{
			this.uHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(0, 0, 720);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(1080, 0, -360);
			this.triggerB.transform.Rotate(0, 90, 0);
		}
		// This is the first of the five blocks in the shown code that start Activate and set the
		// on flags. For every other name the holder stays hidden after Awake.
		if (this.SlammerName.name == "T5slamB1")
		{
			this.pipeHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			// The tilted layouts pair offsets on Y and Z with a 48.127 degree turn about X. The
			// same angle is written out again in each tilted block, so a change to it must be made
			// in every one.
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(0, -686.16f, 850.0797f);
			this.triggerA.transform.Rotate(48.127f, 0, 0);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(0, 922.715f, -592.1309f);
			this.triggerB.transform.Rotate(48.127f, 0, 0);
			// StartCoroutine_Auto runs Activate only up to its first yield before returning. The
			// two on assignments below therefore always happen before the holder becomes visible,
			// at least 0.1 seconds later.
			this.StartCoroutine_Auto(this.Activate());
			// The on flag is set only in the blocks that also start Activate. In the other layouts
			// it keeps whatever value TriggerSlammers2 gives it elsewhere.
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "on", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "on", true);
		}
		if (this.SlammerName.name == "T5slamB2")
		{
			this.pipeHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(0, 360, 1440);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(0, 360, -1080);
			// Same sequence as the first activating block: the coroutine is queued first, then
			// both triggers get on set to true while the wait is still pending.
			this.StartCoroutine_Auto(this.Activate());
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "on", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "on", true);
		}
		// In this layout the two triggers get different flags: triggerZ is false on triggerA and
		// true on triggerB.
		if (this.SlammerName.name == "T5slamB3")
		{
			this.uHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(-680, 0, 360);
			this.triggerA.transform.Rotate(0, 90, 0);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(0, -360, -750);
		}
		if (this.SlammerName.name == "T6slamB1")
		{
			this.pipeHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(0, 0, 673);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(0, -180, -60);
		}
		if (this.SlammerName.name == "T6slamB2")
		{
			this.pipeHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(0, 180, 60);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(0, 0, -657);
		}
		if (this.SlammerName.name == "T6slamB3")
		{
			this.uHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(720, 0, 50);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(0, 180, -836);
		}
		if (this.SlammerName.name == "T6slamB4")
		{
			this.uHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(0, -180, 630);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(0, 0, -608);
		}
		// From here the blocks for the pipe-hole layouts mix flag values. triggerA gets true and
		// triggerB gets false, and the rotated trigger is triggerA, moved 930 units along X.
		if (this.SlammerName.name == "T7slamB1")
		{
			this.pipeHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(930, 0, 360);
			this.triggerA.transform.Rotate(0, 90, 0);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(0, -360, -793);
		}
		if (this.SlammerName.name == "T7slamB2")
		{
			this.pipeHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(0, 360, 800);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(720, 0, 0);
		}
		if (this.SlammerName.name == "T7slamB3")
		{
			this.pipeHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(720, 0, 423);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(0, -360, -1080);
		}
		if (this.SlammerName.name == "T7slamB4")
		{
			this.pipeHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(305, -682.7f, 857);
			// This call turns on all three axes at once, 90 on Y together with the 48.127 tilt on
			// Z. The result differs from doing the two turns as separate Rotate calls in an
			// arbitrary order.
			this.triggerA.transform.Rotate(0, 90, 48.127f);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(0, 474, -667);
			// triggerB gets only the X tilt, so the two triggers in this layout end up with
			// different orientations.
			this.triggerB.transform.Rotate(48.127f, 0, 0);
		}
		if (this.SlammerName.name == "T10slamB1")
		{
			this.uHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(0, 0, 720);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(-360, 0, 180);
		}
		if (this.SlammerName.name == "T10slamB2")
		{
			this.uHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(-360, 0, -180);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(0, 0, -628);
		}
		if (this.SlammerName.name == "T10slamB3")
		{
			this.uHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(360, 0, 360);
			this.triggerA.transform.Rotate(0, 90, 0);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(360, 0, -360);
			this.triggerB.transform.Rotate(0, 90, 0);
		}
		// triggerA stays unrotated at 1260 units forward on Z. triggerB drops 180 units on Y and
		// turns 90 degrees.
		if (this.SlammerName.name == "T10slamB4")
		{
			this.pipeHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(0, 0, 1260);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(0, -180, 180);
			this.triggerB.transform.Rotate(0, 90, 0);
		}
		if (this.SlammerName.name == "T12slamB1")
		{
			this.pipeHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(-180, -281.5f, 487.4f);
			this.triggerA.transform.Rotate(0, 90, 48.127f);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(0, 676, -866);
			this.triggerB.transform.Rotate(48.127f, 0, 0);
			// This is the third activating layout. Like the others it queues Activate before
			// setting on for both triggers.
			this.StartCoroutine_Auto(this.Activate());
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "on", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "on", true);
		}
		if (this.SlammerName.name == "T12slamB2")
		{
			this.pipeHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(0, 360, 720);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(0, 0, -1041);
			this.triggerB.transform.Rotate(0, 0, 0);
			this.StartCoroutine_Auto(this.Activate());
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "on", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "on", true);
		}
		// T18slamB1 and T16slam1 are tested out of numeric order. That has no effect, because each
		// block is its own independent test on a distinct literal.
		if (this.SlammerName.name == "T18slamB1")
		{
			this.pipeHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(0, 377, 623);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(0, 360, -720);
		}
		if (this.SlammerName.name == "T16slam1")
		{
			this.pipeHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(0, 0, 440);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(395, 0, -1080);
			this.triggerB.transform.Rotate(0, 90, 0);
		}
		if (this.SlammerName.name == "T18slamB2")
		{
			this.pipeHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(0, 243, 451);
			// The minus sign tilts the opposite way from the positive 48.127 layouts. Here it is
			// paired with a positive Y offset on triggerA and a negative one on triggerB.
			this.triggerA.transform.Rotate(-48.127f, 0, 0);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(0, -180, -410);
			this.triggerB.transform.Rotate(-48.127f, 0, 0);
		}
		if (this.SlammerName.name == "T19slamB1")
		{
			this.uHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(0, 0, 1100);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(720, 0, 120);
			this.triggerB.transform.Rotate(0, 0, 0);
		}
		if (this.SlammerName.name == "T19slamB2")
		{
			this.uHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(720, 0, 360);
			this.triggerA.transform.Rotate(0, 90, 0);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(586, 0, -360);
			this.triggerB.transform.Rotate(0, 90, 0);
		}
		if (this.SlammerName.name == "T23slamB1")
		{
			this.uHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(0, 360, 640);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(0, 360, -634);
		}
		if (this.SlammerName.name == "T23slamB2")
		{
			this.uHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(0, 231, 429);
			this.triggerA.transform.Rotate(-48.127f, 0, 0);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(0, -219, -440);
			this.triggerB.transform.Rotate(-48.127f, 0, 0);
		}
		if (this.SlammerName.name == "T23slamB3")
		{
			this.uHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(0, -360, 790);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(0, 0, -414);
		}
		// Both triggers get triggerZ false and both are turned 90 degrees on Y. triggerA ends at X
		// -540, Z 360 and triggerB at X -550, Z -180.
		if (this.SlammerName.name == "T24slamB1")
		{
			this.uHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(-540, 0, 360);
			this.triggerA.transform.Rotate(0, 90, 0);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(-550, 0, -180);
			this.triggerB.transform.Rotate(0, 90, 0);
		}
		if (this.SlammerName.name == "T24slamB2")
		{
			this.uHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(-540, 0, -180);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(540, 0, 80);
		}
		if (this.SlammerName.name == "T26slamB1")
		{
			this.uHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(-298, 0, 360);
			this.triggerA.transform.Rotate(0, 90, 0);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(360, 0, 0);
		}
		if (this.SlammerName.name == "T26slamB2")
		{
			this.uHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			// This is the only uHole1 layout here that tilts triggerA about X and tilts triggerB
			// through a combined Y and Z turn.
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(0, -148, 372.6f);
			this.triggerA.transform.Rotate(48.127f, 0, 0);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(180, 298, -476);
			this.triggerB.transform.Rotate(0, 90, 48.127f);
		}
		if (this.SlammerName.name == "T26slamB3")
		{
			this.uHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(0, 360, 615);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(360, 0, 0);
		}
		if (this.SlammerName.name == "T29slamB1")
		{
			this.pipeHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(360, 0, 360);
			this.triggerA.transform.Rotate(0, 90, 0);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(0, 0, -720);
		}
		if (this.SlammerName.name == "T29slamB2")
		{
			this.pipeHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(360, 0, 706);
			this.triggerA.transform.Rotate(0, 90, 0);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(0, 0, -830);
		}
		if (this.SlammerName.name == "T29slamB3")
		{
			this.pipeHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(360, 0, 360);
			this.triggerA.transform.Rotate(0, 90, 0);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(0, 0, -600);
			// This is the fifth and last activating block. Unlike the earlier pipe-hole
			// activations, triggerA here keeps triggerZ false, yet both triggers still get on set
			// to true.
			this.StartCoroutine_Auto(this.Activate());
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "on", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "on", true);
		}
		if (this.SlammerName.name == "T30slamB1")
		{
			this.uHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(-360, 0, 360);
			this.triggerA.transform.Rotate(0, 90, 0);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(0, 0, -720);
		}
		if (this.SlammerName.name == "T32slamB1")
		{
			this.uHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(-720, 0, 0);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(360, 0, -360);
		}
		if (this.SlammerName.name == "T32slamB2")
		{
			this.pipeHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(360, 0, 360);
			this.triggerA.transform.Rotate(0, 90, 0);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(-308, 0, -360);
			this.triggerB.transform.Rotate(0, 90, 0);
		}
		if (this.SlammerName.name == "T32slamB3")
		{
			this.pipeHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(0, 0, 770);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(360, 180, -540);
		}
		// triggerA is lowered 180 units with no rotation. triggerB is turned 90 degrees and placed
		// at X -360, Z -360.
		if (this.SlammerName.name == "T33slamB1")
		{
			this.uHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(0, -180, 720);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(-360, 0, -360);
			this.triggerB.transform.Rotate(0, 90, 0);
		}
		if (this.SlammerName.name == "T34slamB1")
		{
			this.uHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(0, 0, 840);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(540, 0, -180);
		}
		if (this.SlammerName.name == "T34slamB2")
		{
			this.uHole1.renderer.enabled = true;
			RuntimeServices.SetProperty(this.triggerA.GetComponent(typeof(TriggerSlammers2)), "triggerZ", false);
			RuntimeServices.SetProperty(this.triggerB.GetComponent(typeof(TriggerSlammers2)), "triggerZ", true);
			// triggerA is offset 500 units on X and turned on Y. triggerB stays unrotated, 540
			// units along X and 472 units back on Z.
			this.triggerA.transform.localPosition = new UnityEngine.Vector3(500, 0, 360);
			this.triggerA.transform.Rotate(0, 90, 0);
			this.triggerB.transform.localPosition = new UnityEngine.Vector3(540, 0, -472);
		}
	}
	
	/// <summary>
	/// This coroutine is started only from MoveComponents. Each start waits on its own and then
	/// activates the same holder, so starting it twice just sets the holder active twice.
	/// </summary>
	public virtual System.Collections.IEnumerator Activate()
	{
		// Random.Range with float bounds includes both ends, so the wait is between 0.1 and 1
		// second. For example, a roll of 0.5 shows the holder half a second after Start.
		// WaitForSeconds counts scaled time, so with Time.timeScale at zero the wait never
		// finishes.
		yield return new UnityEngine.WaitForSeconds(UnityEngine.Random.Range(0.1f, 1));
		// Switches the holder and all its children back on, undoing the hide done in Awake.
		this.slammerHolder1.SetActiveRecursively(true);
	}
	
	/// <summary>
	/// Hides the holder with the same recursive call used in Awake. A pending Activate started
	/// earlier will still switch it back on when its wait ends.
	/// </summary>
	public virtual void DeActivate()
	{
		this.slammerHolder1.SetActiveRecursively(false);
	}
}
