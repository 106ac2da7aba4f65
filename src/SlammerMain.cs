/*
 * Sets up one slammer at startup from the name of the object in SlammerName. Awake hides the three
 * holder objects. Start then calls MoveComponents, which finds the branch for that name and turns
 * on either the three u-hole renderers or the three pipe-hole renderers. It also sets each
 * trigger's TriggerSlammers.triggerZ flag, and places and turns the two triggers in local space.
 * Only the T20slam1 and T20slam2 branches also start Activate and mark both triggers on; for every
 * other name, the holders stay hidden until Activate is called on this public method.
 */
using UnityEngine;
using System.Collections;

//all logic and random movements of a slammer
[System.Serializable] 
public class SlammerMain: MonoBehaviour {
	
	//object whose name identifies the slammer
	public GameObject SlammerName;
	
	//3 possible maze hole and pipe hole variations
	public GameObject uHole1;
	public GameObject uHole2;
	public GameObject uHole3;
	public GameObject pipeHole1;
	public GameObject pipeHole2;
	public GameObject pipeHole3;
	
	//3 possible canvas slammer holder
	public GameObject slammerHolder1;
	public GameObject slammerHolder2;
	public GameObject slammerHolder3;
	
	//2 possible triggers, trigger A is the OUTERMOST
	public GameObject triggerA;
	/// <summary>
	/// Both triggers must carry a TriggerSlammers component, because MoveComponents calls
	/// GetComponent&lt;TriggerSlammers&gt;() on them and uses the result directly, so a missing
	/// component throws in the matching branch.
	/// </summary>
	public GameObject triggerB;
	
	
	/// <summary>
	/// Unity calls Awake before Start, so the holders are already hidden when MoveComponents may
	/// start Activate for the T20 names. An unassigned holder throws here and stops the rest of
	/// Awake.
	/// </summary>
	public virtual void Awake () {
		//at the beginning deactivate all the canva
		slammerHolder1.SetActiveRecursively(false);
		slammerHolder2.SetActiveRecursively(false);
		slammerHolder3.SetActiveRecursively(false);
	}
	
	public virtual void Start () {
		// Start runs only once, so this placement is done once unless MoveComponents is called
		// again elsewhere.
		MoveComponents();//move trigger components into the correct position of the hole entity
	}
	
	/*each slammer below gets its own hole renders, trigger axes and trigger positions*/
	public virtual void MoveComponents () {
		// The branches are separate ifs, not else-ifs, but every name is different, so at most one
		// matches. The string comparison is exact and case-sensitive. A name that matches none
		// leaves all renderers, flags and trigger transforms as they were set in the scene.
		// Nothing in this method turns a renderer off.
		if (SlammerName.name == "T1slam1") {
			
			//set the correct renders active
			uHole1.renderer.enabled = true;
			uHole3.renderer.enabled = true;
			uHole2.renderer.enabled = true;
			//set in what axis each trigger of this specific slammer exists
			triggerA.GetComponent<TriggerSlammers> ().triggerZ = true;
			triggerB.GetComponent<TriggerSlammers> ().triggerZ = false;
			
			//move components to the correct location
			triggerA.transform.localPosition = new Vector3 (0,0,720);
			triggerB.transform.localPosition = new Vector3 (360,0,-1080);
			// Rotate adds 90 degrees of yaw to the current rotation, while localPosition is
			// overwritten. Calling MoveComponents a second time keeps the positions but turns the
			// trigger to 180 degrees in total.
			triggerB.transform.Rotate (0,90,0);
			
		}
		if (SlammerName.name == "T3slam1") {
			
			uHole1.renderer.enabled = true;
			uHole3.renderer.enabled = true;
			uHole2.renderer.enabled = true;
			triggerA.GetComponent<TriggerSlammers> ().triggerZ = true;
			triggerB.GetComponent<TriggerSlammers> ().triggerZ = false;
			
			triggerA.transform.localPosition = new Vector3 (720,0,360);
			// For this slammer, triggerA is the one that gets the quarter turn, not triggerB.
			// Which trigger turns differs from branch to branch, so check each case on its own.
			triggerA.transform.Rotate (0,90,0);
			triggerB.transform.localPosition = new Vector3 (0,0,-1440);
		}
		
		if (SlammerName.name == "T7slam5") {
			pipeHole1.renderer.enabled = true;
			pipeHole2.renderer.enabled = true;
			pipeHole3.renderer.enabled = true;
			
			triggerA.GetComponent<TriggerSlammers> ().triggerZ = false;
			triggerB.GetComponent<TriggerSlammers> ().triggerZ = true;
			
			triggerA.transform.localPosition = new Vector3 (360,0,0);
			triggerB.transform.localPosition = new Vector3 (-330,0,-720);
			triggerB.transform.Rotate (0,90,0);
		}
		
		if (SlammerName.name == "T7slam6") {
			
			pipeHole1.renderer.enabled = true;
			pipeHole2.renderer.enabled = true;
			pipeHole3.renderer.enabled = true;
			
			triggerA.GetComponent<TriggerSlammers> ().triggerZ = false;
			triggerB.GetComponent<TriggerSlammers> ().triggerZ = true;
			
			triggerA.transform.localPosition = new Vector3 (0,0,757);
			// A nonzero y of -180 lowers triggerB below the slammer's origin instead of offsetting
			// it sideways. T11slam2, T20slam1 and T20slam2 do the same.
			triggerB.transform.localPosition = new Vector3 (0,-180,-180);
			triggerB.transform.Rotate (0,90,0);
		}
		
		if (SlammerName.name == "T10slam1") {
			uHole1.renderer.enabled = true;
			uHole3.renderer.enabled = true;
			uHole2.renderer.enabled = true;
			
			triggerA.GetComponent<TriggerSlammers> ().triggerZ = false;
			// Both triggers get triggerZ false here, unlike most branches, where the two triggers
			// get opposite values. T11slam2 does the same.
			triggerB.GetComponent<TriggerSlammers> ().triggerZ = false;
			
			triggerA.transform.localPosition = new Vector3 (-360,0,0);
			triggerB.transform.localPosition = new Vector3 (0,0,-1080);
		}
		
		if (SlammerName.name == "T11slam1") {
			
			uHole1.renderer.enabled = true;
			uHole3.renderer.enabled = true;
			uHole2.renderer.enabled = true;
			
			triggerA.GetComponent<TriggerSlammers> ().triggerZ = false;
			triggerB.GetComponent<TriggerSlammers> ().triggerZ = true;
			
			// These are the only fractional coordinates in the method. They are float literals, so
			// they need the f suffix.
			triggerA.transform.localPosition = new Vector3 (0,-171.6f,680.9f);
			triggerB.transform.localPosition = new Vector3 (-180,0,-900);
			triggerB.transform.Rotate (0,90,0);
		}
		
		if (SlammerName.name == "T11slam2") {
			pipeHole1.renderer.enabled = true;
			pipeHole2.renderer.enabled = true;
			pipeHole3.renderer.enabled = true;
			
			triggerA.GetComponent<TriggerSlammers> ().triggerZ = false;
			triggerB.GetComponent<TriggerSlammers> ().triggerZ = false;
			
			triggerA.transform.localPosition = new Vector3 (0,0,540);
			triggerB.transform.localPosition = new Vector3 (0,-180,-360);
		}
		
		if (SlammerName.name == "T14slam1") {
			pipeHole1.renderer.enabled = true;
			pipeHole2.renderer.enabled = true;
			pipeHole3.renderer.enabled = true;
			
			triggerA.GetComponent<TriggerSlammers> ().triggerZ = true;
			triggerB.GetComponent<TriggerSlammers> ().triggerZ = false;
			
			triggerA.transform.localPosition = new Vector3 (0,180,0);
			triggerA.transform.Rotate (0,90,0);
			triggerB.transform.localPosition = new Vector3 (0,0,-783);
		}
		
		if (SlammerName.name == "T14slam2") {
			pipeHole1.renderer.enabled = true;
			pipeHole2.renderer.enabled = true;
			pipeHole3.renderer.enabled = true;
			
			triggerA.GetComponent<TriggerSlammers> ().triggerZ = false;
			triggerB.GetComponent<TriggerSlammers> ().triggerZ = true;
			
			triggerA.transform.localPosition = new Vector3 (0,0,422);
			triggerB.transform.localPosition = new Vector3 (-431,0,-720);
			triggerB.transform.Rotate (0,90,0);
		}
		
		if (SlammerName.name == "T16slam1") {
			pipeHole1.renderer.enabled = true;
			pipeHole2.renderer.enabled = true;
			pipeHole3.renderer.enabled = true;
			
			triggerA.GetComponent<TriggerSlammers> ().triggerZ = true;
			triggerB.GetComponent<TriggerSlammers> ().triggerZ = false;
			
			triggerA.transform.localPosition = new Vector3 (0,0,440);
			triggerB.transform.localPosition = new Vector3 (395,0,-1080);
			triggerB.transform.Rotate (0,90,0);
		}
		
		if (SlammerName.name == "T17slam1") {
			uHole1.renderer.enabled = true;
			uHole2.renderer.enabled = true;
			uHole3.renderer.enabled = true;
			
			triggerA.GetComponent<TriggerSlammers> ().triggerZ = true;
			triggerB.GetComponent<TriggerSlammers> ().triggerZ = false;
			
			triggerA.transform.localPosition = new Vector3 (0,0,1080);
			triggerB.transform.localPosition = new Vector3 (-360,0,-1080);
			triggerB.transform.Rotate (0,90,0);
		}
		
		
		if (SlammerName.name == "T20slam1") {
			pipeHole1.renderer.enabled = true;
			pipeHole2.renderer.enabled = true;
			pipeHole3.renderer.enabled = true;
			
			triggerA.GetComponent<TriggerSlammers> ().triggerZ = false;
			triggerB.GetComponent<TriggerSlammers> ().triggerZ = true;
			
			triggerA.transform.localPosition = new Vector3 (-624,0,660);
			triggerA.transform.Rotate (0,90,0);
			triggerB.transform.localPosition = new Vector3 (0,-180,-600);
			// StartCoroutine runs Activate until its first yield, which is a WaitForSeconds. So
			// both on flags below are already true before any holder becomes visible.
			StartCoroutine(Activate());
			triggerA.GetComponent<TriggerSlammers> ().on = true;
			triggerB.GetComponent<TriggerSlammers> ().on = true;
		}
		
		if (SlammerName.name == "T20slam2") {
			pipeHole1.renderer.enabled = true;
			pipeHole2.renderer.enabled = true;
			pipeHole3.renderer.enabled = true;
			
			triggerA.GetComponent<TriggerSlammers> ().triggerZ = false;
			triggerB.GetComponent<TriggerSlammers> ().triggerZ = true;
			
			triggerA.transform.localPosition = new Vector3 (-450,0,900);
			triggerA.transform.Rotate (0,90,0);
			triggerB.transform.localPosition = new Vector3 (0,-180,-360);
			// Same order as in T20slam1: the coroutine starts, then both triggers are marked on in
			// the same frame.
			StartCoroutine(Activate());
			triggerA.GetComponent<TriggerSlammers> ().on = true;
			triggerB.GetComponent<TriggerSlammers> ().on = true;
		}
		
		if (SlammerName.name == "T22slam1") {
			pipeHole1.renderer.enabled = true;
			pipeHole2.renderer.enabled = true;
			pipeHole3.renderer.enabled = true;
			
			triggerA.GetComponent<TriggerSlammers> ().triggerZ = true;
			triggerB.GetComponent<TriggerSlammers> ().triggerZ = false;
			
			triggerA.transform.localPosition = new Vector3 (-180,0,540);
			triggerA.transform.Rotate (0,90,0);
			triggerB.transform.localPosition = new Vector3 (0,0,-1115);
		}
		
		if (SlammerName.name == "T25slam1") {
			pipeHole1.renderer.enabled = true;
			pipeHole2.renderer.enabled = true;
			pipeHole3.renderer.enabled = true;
			
			triggerA.GetComponent<TriggerSlammers> ().triggerZ = true;
			triggerB.GetComponent<TriggerSlammers> ().triggerZ = false;
			
			triggerA.transform.localPosition = new Vector3 (0,360,635);
			triggerB.transform.localPosition = new Vector3 (-180,0,-900);
			triggerB.transform.Rotate (0,90,0);
		}
		
		if (SlammerName.name == "T25slam2") {
			pipeHole1.renderer.enabled = true;
			pipeHole2.renderer.enabled = true;
			pipeHole3.renderer.enabled = true;
			
			triggerA.GetComponent<TriggerSlammers> ().triggerZ = true;
			triggerB.GetComponent<TriggerSlammers> ().triggerZ = false;
			
			triggerA.transform.localPosition = new Vector3 (0,0,476);
			triggerB.transform.localPosition = new Vector3 (-690,0,-540);
			triggerB.transform.Rotate (0,90,0);
		}
		
		if (SlammerName.name == "T27slam1") {
			uHole1.renderer.enabled = true;
			uHole2.renderer.enabled = true;
			uHole3.renderer.enabled = true;
			
			triggerA.GetComponent<TriggerSlammers> ().triggerZ = false;
			triggerB.GetComponent<TriggerSlammers> ().triggerZ = true;
			
			triggerA.transform.localPosition = new Vector3 (180,0,360);
			triggerA.transform.Rotate (0,90,0);
			triggerB.transform.localPosition = new Vector3 (0,0,-956);
		}
		
		if (SlammerName.name == "T29slam1") {
			pipeHole1.renderer.enabled = true;
			pipeHole2.renderer.enabled = true;
			pipeHole3.renderer.enabled = true;
			
			triggerA.GetComponent<TriggerSlammers> ().triggerZ = true;
			triggerB.GetComponent<TriggerSlammers> ().triggerZ = false;
			
			triggerA.transform.localPosition = new Vector3 (-103,180,0);
			triggerA.transform.Rotate (0,90,0);
			triggerB.transform.localPosition = new Vector3 (0,0,-1080);
		}
	}
	
	
	/*activates the slammer canvas paths one after another, each after a random delay*/
	public virtual IEnumerator Activate () {
		
		
		// Random.Range with float bounds returns a value from 0.1 to 1 seconds, and the three
		// waits add up. For example, waits of 0.4, 0.2 and 0.9 show holder1 at 0.4 s, holder2 at
		// 0.6 s and holder3 at 1.5 s. The full sequence takes between 0.3 and 3 seconds.
		// Deactivating this GameObject stops the coroutine between steps.
		yield return new WaitForSeconds (Random.Range (0.1f, 1));
		// SetActiveRecursively sets the active state of the holder and all of its children
		// together.
		slammerHolder1.SetActiveRecursively(true);
		yield return new WaitForSeconds (Random.Range (0.1f, 1));
		slammerHolder2.SetActiveRecursively(true);
		yield return new WaitForSeconds (Random.Range (0.1f, 1));
		// Once the last holder is shown, the coroutine ends. Running it again adds nothing new; it
		// only sets the same holders active again after new delays.
		slammerHolder3.SetActiveRecursively(true);
		
	}
	
	/// <summary>
	/// DeActivate hides all three holders at once but does not stop an Activate coroutine that is
	/// still running. If it is called partway through the sequence, the holders still waiting are
	/// shown again after their delays.
	/// </summary>
	public virtual void DeActivate () {
		slammerHolder1.SetActiveRecursively(false);
		slammerHolder2.SetActiveRecursively(false);
		slammerHolder3.SetActiveRecursively(false);
	}
	
}
