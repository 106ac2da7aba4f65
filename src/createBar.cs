/*
 * Once StartLoad runs, slides a red bar across the screen and shows the loading labels, then asks
 * the Selections component to load the track when the bar finishes.
 */
using UnityEngine;

[System.Serializable]
public class createBar : MonoBehaviour {

	public GameObject redBar;
	public GameObject outline;
	public string createText="BuildingTrack";

	public bool load;
	public float loadBarNum;
	
	public GameObject SelectionCam;
	public int tsX=-119;
	public int tsY=217;
	
	public GUIStyle TextStyle;
	public GUIStyle TextStyle2;
	public GUIStyle createStyle;
	
	public int cont3Offset=900;


public virtual void Awake () {
	
}

public virtual void Update () {

	
	if(load==true){
		Rect barInset=redBar.guiTexture.pixelInset;
		barInset.x=loadBarNum;
		redBar.guiTexture.pixelInset=barInset;
		
		
		
		// loadBarNum grows 2.5 per frame, so from 0 it takes 200 frames to reach 500; load is
		// cleared first so LoadTrack is called only once.
		if(loadBarNum >= 500){ //done creating so load correct cam
			load=false;
			SelectionCam.GetComponent<Selections>().LoadTrack();
			
			}else{ 
		
			loadBarNum+=2.5f;
			}
	
		}
	}
	
	public virtual void StartLoad() {

	// The labels are drawn shifted 900 pixels right until this zeroes the offset.
	cont3Offset=0;
	redBar.transform.position=new Vector3(0,0,2);
	outline.transform.position=new Vector3(0,0,3);
	
	load=true;
		
	}
	
	public virtual void OnGUI () {
		

	GUI.Label(new Rect(cont3Offset+2,2,Screen.width,80),"Loading Track",TextStyle2);
	GUI.Label(new Rect(cont3Offset+0,0,Screen.width,80),"Loading Track",TextStyle);
		
	GUI.Label(new Rect(tsX+305+cont3Offset,tsY-63,300,30),createText,createStyle);
	
		}//onGUI
		}//class
