/*
    PURPOSE:
    ========
    Wall Collider Movement Control - Triggers,or All Activated
    
    Contained Within "proximityTrigger" Object, which also contains any other possible objects that the wall will trigger.
    These on-off values, must be set with each individual instantiation of  wall.
    The center position of the wall needs to coincide with the position of the trigger object itself.
    
    x"WallName"x
    Used as a switch to power the value for.. 
    Which is The Triggers ON/OFF mode.
    "All Walls" Setting is the default prefab settings. 
    Just set the name accordingly, and the rest of the param settings.
    Then instantiate the prefab, after uploading in your scene's hierarchy
*/
    using UnityEngine;
    using System.Collections;
    
    [System.Serializable]
    public class WallsMainThin : MonoBehaviour
    {
    
    /// <summary>
    /// Wall1 to Wall4 must all be assigned; there is no null check anywhere in this class.
    /// </summary>
    public GameObject Wall1;
    public GameObject Wall2;
    public GameObject Wall3;
    public GameObject Wall4;
    
    public bool waiting = true;
    
    public GameObject triggerA;
    public GameObject triggerB;
   
   public GameObject WallName;

/// <summary>
/// All four walls start hidden until Activate runs or other code enables them.
/// </summary>
public void Awake()
{	
Wall1.SetActiveRecursively(false);
Wall2.SetActiveRecursively(false);
Wall3.SetActiveRecursively(false);
Wall4.SetActiveRecursively(false);
}

public void Start()
{
	MoveComponents();
}


/// <summary>
/// The branch is chosen by WallName's object name, and each branch is independent. An unknown name
/// changes nothing.
/// </summary>
public void MoveComponents()

{	
		// Template  "All Thin Walls"
	 if(WallName.name == "T6MWallThin1")
	 {	triggerA.GetComponent<TriggerWallsThin>().triggerZ = true;
		triggerB.GetComponent<TriggerWallsThin>().triggerZ = true;
		triggerA.transform.localPosition = new Vector3(0, -636, 1749);
		triggerB.transform.localPosition = new Vector3(-1080, 0, 0); 
	 }
	 
	 	// Template  "BReverse - AllThin"
	 if(WallName.name == "T24MWallThin1")
	 {	
	 	triggerA.GetComponent<TriggerWallsThin>().triggerZ = false;
		triggerB.GetComponent<TriggerWallsThin>().triggerZ = true;
		triggerA.transform.localPosition = new Vector3(-540, 0, 360);
		// Rotate adds to the existing rotation, so this must run only once per instance.
		triggerA.transform.Rotate(0, 90, 0);
		triggerB.transform.localPosition = new Vector3(0, 0, -1260); 
		triggerA.GetComponent<TriggerWallsThin>().on = true;	
		triggerB.GetComponent<TriggerWallsThin>().on = true;	
	 	// Only this layout and T28MWallThin1 switch both triggers on and raise the walls at start.
	 	StartCoroutine(Activate());	
	 }

	  // Template  "AllThin - BReverse"
	 if(WallName.name == "T28MWallThin1")
	 {	
	 	triggerA.GetComponent<TriggerWallsThin>().triggerZ = true;
		triggerB.GetComponent<TriggerWallsThin>().triggerZ = true;
		triggerA.transform.localPosition = new Vector3(-720, 0, 360);
		triggerA.transform.Rotate(0, 90, 0);
		triggerB.transform.localPosition = new Vector3(540, 0, -720);
		triggerB.transform.Rotate(0, 90, 0);
		triggerA.GetComponent<TriggerWallsThin>().on = true;	
		triggerB.GetComponent<TriggerWallsThin>().on = true;	
	 	StartCoroutine(Activate());	
	 }	
	 	// Template  "All Thin Walls"
	 if(WallName.name == "T34MWallThin1")
	 {	
	 	triggerA.GetComponent<TriggerWallsThin>().triggerZ = true;
		// Trigger B uses the X axis here and is turned 90 degrees to face that way.
		triggerB.GetComponent<TriggerWallsThin>().triggerZ = false;
		triggerA.transform.localPosition = new Vector3(0, 0, 1097);					
		triggerB.transform.localPosition = new Vector3(-88, -180, -720);
		triggerB.transform.Rotate(0, 90, 0);
	 }	
}



/// <summary>
/// The walls rise in order 1 to 4 with random gaps, for a total of 0.7 to 3.3 seconds.
/// </summary>
public IEnumerator Activate () 
{
	 	yield return new WaitForSeconds(Random.Range(0.1f, 0.8f));
		Wall1.SetActiveRecursively(true);
		
		yield return new WaitForSeconds(Random.Range(0.2f, 1f));
		Wall2.SetActiveRecursively(true);
		
		yield return new WaitForSeconds(Random.Range(0.2f, 0.8f));		
		Wall3.SetActiveRecursively(true);

		yield return new WaitForSeconds(Random.Range(0.2f, 0.7f));		
		Wall4.SetActiveRecursively(true);
}	


/// <summary>
/// A running Activate keeps going, so a later step can re-show walls hidden here.
/// </summary>
public void DeActivate()
{	
Wall1.SetActiveRecursively(false);
Wall2.SetActiveRecursively(false);
Wall3.SetActiveRecursively(false);
Wall4.SetActiveRecursively(false);
}
}
