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
public class WallsMain : MonoBehaviour
{
    /// <summary>
    /// Wall1 to Wall8 must all be assigned in the inspector; Awake, Activate and DeActivate
    /// dereference every one without a null check.
    /// </summary>
    public GameObject Wall1;
    public GameObject Wall2;
    public GameObject Wall3;
    public GameObject Wall4;
    public GameObject Wall5;
    public GameObject Wall6;
    public GameObject Wall7;
    public GameObject Wall8;
    
    public bool waiting = true;
    
    public GameObject triggerA;
    public GameObject triggerB;
   
   public GameObject WallName;

/// <summary>
/// Every wall starts inactive, so none shows until Activate runs or other code enables it.
/// </summary>
public void Awake()
{	
Wall1.SetActiveRecursively(false);
Wall2.SetActiveRecursively(false);
Wall3.SetActiveRecursively(false);
Wall4.SetActiveRecursively(false);
Wall5.SetActiveRecursively(false);
Wall6.SetActiveRecursively(false);
Wall7.SetActiveRecursively(false);
Wall8.SetActiveRecursively(false);
}

public void Start()
{
	MoveComponents();
}


/// <summary>
/// WallName's object name picks the layout. A name that matches no branch leaves both triggers
/// where the prefab put them, with their flags unchanged and no walls raised.
/// </summary>
public void MoveComponents()

{	
		// Template  "OnlySpheres"
	 if(WallName.name == "T6MoveWall2")
	 {	triggerA.GetComponent<TriggerWalls>().triggerZ = true;
		triggerB.GetComponent<TriggerWalls>().triggerZ = true;
		// These positions are local, so they are offsets from this object's centre, which is
		// expected to match the wall's centre.
		triggerA.transform.localPosition = new Vector3(0, 0, 1800);
		triggerB.transform.localPosition = new Vector3(0, 0, -1133); 
		triggerA.GetComponent<TriggerWalls>().on = true;	
		triggerB.GetComponent<TriggerWalls>().on = true;	
	 	// Only some layouts raise their walls straight away. The others leave the walls hidden
	 	// until something else calls Activate.
	 	StartCoroutine(Activate());	
	 }
	 	
	 // Template  "OnlySpheres"
	 	if(WallName.name == "T13MoveWall1")
	 {	triggerA.GetComponent<TriggerWalls>().triggerZ = false;
		triggerB.GetComponent<TriggerWalls>().triggerZ = false;
		triggerA.transform.localPosition = new Vector3(0, -180, 1080);	
		triggerB.transform.localPosition = new Vector3(0, 0, -1260); 
	 }

	 // Template  "BReverse"
	 if(WallName.name == "T23MoveWall1")
	 {	
	 	triggerA.GetComponent<TriggerWalls>().triggerZ = true;
		triggerB.GetComponent<TriggerWalls>().triggerZ = true;
		triggerA.transform.localPosition = new Vector3(0, -180, 1620);
		triggerB.transform.localPosition = new Vector3(-360, 0, -1080); 
		triggerA.GetComponent<TriggerWalls>().on = true;	
		triggerB.GetComponent<TriggerWalls>().on = true;	
	 	StartCoroutine(Activate());	
	 }

	  // Template  "BReverse"
	 if(WallName.name == "T23MoveWall2")
	 {	
	 	triggerA.GetComponent<TriggerWalls>().triggerZ = true;
		triggerB.GetComponent<TriggerWalls>().triggerZ = true;
		triggerA.transform.localPosition = new Vector3(0, -180, 1980);	
		triggerB.transform.localPosition = new Vector3(-360, 0, -720);
		triggerA.GetComponent<TriggerWalls>().on = true;	
		triggerB.GetComponent<TriggerWalls>().on = true;	
	 	StartCoroutine(Activate());	
	 	
	 }	
	 
	 
	 // Template  "ReverseZ"	
	 if(WallName.name == "T26MoveWall1")
	 {	triggerA.GetComponent<TriggerWalls>().triggerZ = true;
		triggerB.GetComponent<TriggerWalls>().triggerZ = false;
		triggerA.transform.localPosition = new Vector3(0, 0, 1289);					
		triggerB.transform.localPosition = new Vector3(468, 0, -900);
		// Rotate is relative to the current rotation, so calling MoveComponents a second time
		// would turn this trigger another 90 degrees.
		triggerB.transform.Rotate(0, 90, 0);
	 }
	 
	 
	 // Template  "OnlySpheres"
	 	if(WallName.name == "T31MoveWall1")
	 {	
	 	triggerA.GetComponent<TriggerWalls>().triggerZ = true;
		triggerB.GetComponent<TriggerWalls>().triggerZ = true;
		triggerA.transform.localPosition = new Vector3(0, -180, 1540);
		triggerB.transform.localPosition = new Vector3(0, 0, -1325); 
	 }
	 
	 // Template  "BReverse"
	  if(WallName.name == "T31MoveWall2")
	 {	
	 	triggerA.GetComponent<TriggerWalls>().triggerZ = true;
		triggerB.GetComponent<TriggerWalls>().triggerZ = true;
		triggerA.transform.localPosition = new Vector3(0, -112, 1472);
		triggerB.transform.localPosition = new Vector3(0, -180, -1080); 
	 }
	 
	 // Template  "ReverseX"
	 if(WallName.name == "T34MoveWall1")
	 {	triggerA.GetComponent<TriggerWalls>().triggerZ = true;
		triggerB.GetComponent<TriggerWalls>().triggerZ = false;
		triggerA.transform.localPosition = new Vector3(360, 0, 540);
		triggerA.transform.Rotate(0, 90, 0);
		triggerB.transform.localPosition = new Vector3(0, 0, -1530); 
	 }

	 // Template  "ReverseNone"
	 	if(WallName.name == "T35MoveWall1")
	 {	triggerA.GetComponent<TriggerWalls>().triggerZ = true;
		triggerB.GetComponent<TriggerWalls>().triggerZ = true;
		triggerA.transform.localPosition = new Vector3(0, 0, 360);	
		triggerB.transform.localPosition = new Vector3(0, 0, -1530); 
	 }
}



/// <summary>
/// Walls rise in a fixed order with random gaps: 1 and 2, then 7 and 8, then 3, 4, 5 and 6. The
/// total delay is between 2.2 and 4.8 seconds, for example 0.1+0.7+0.5+0.2+0.2+0.5 at the shortest.
/// </summary>
public IEnumerator Activate () 
{
	 	// Random.Range with float bounds returns a value in the closed range, so each wait can hit
	 	// either end.
	 	yield return new WaitForSeconds(Random.Range(0.1f, 0.8f));
		Wall1.SetActiveRecursively(true);
		Wall2.SetActiveRecursively(true);
		
		yield return new WaitForSeconds(Random.Range(0.7f, 1f));
		Wall7.SetActiveRecursively(true);
		Wall8.SetActiveRecursively(true);
		
		yield return new WaitForSeconds(Random.Range(0.5f, 0.8f));		
		Wall3.SetActiveRecursively(true);

		yield return new WaitForSeconds(Random.Range(0.2f, 0.4f));		
		Wall4.SetActiveRecursively(true);
		
		yield return new WaitForSeconds(Random.Range(0.2f, 0.8f));		
		Wall5.SetActiveRecursively(true);
		
		yield return new WaitForSeconds(Random.Range(0.5f, 1f));		
		Wall6.SetActiveRecursively(true);
}	


/// <summary>
/// DeActivate does not stop a running Activate, so walls can come back on after this call.
/// </summary>
public void DeActivate()
{	
Wall1.SetActiveRecursively(false);
Wall2.SetActiveRecursively(false);
Wall3.SetActiveRecursively(false);
Wall4.SetActiveRecursively(false);
Wall5.SetActiveRecursively(false);
Wall6.SetActiveRecursively(false);
Wall7.SetActiveRecursively(false);
Wall8.SetActiveRecursively(false);
}

}
