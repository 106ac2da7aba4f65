/*
 * Builds the track chosen before the scene loaded. Awake copies the track number and the obstacle
 * and points toggles from static AssetHolder values and resets nextPoint to the world origin.
 * Start then passes that number to one of the CreateTrack methods, picked by number range. The
 * many GameObject fields are Unity-serialized prefabs set in the Inspector, grouped by track
 * profile (pipe, thin, U, flat, wide) and by connectors between profiles. Static fields such as
 * trackNumber and obsticles belong to the class, so other code can read them without a reference
 * to this component.
 */
using UnityEngine;

public partial class TrackCreate : MonoBehaviour
{
#region Variables
    public GameObject startingPoint;
    /// <summary>
    /// Awake moves this to the origin with no rotation, so each load begins from the same pose
    /// whatever its scene position.
    /// </summary>
    public GameObject nextPoint;
    public GameObject assetHolder;
	/// <summary>
	/// Static, so the value outlives this component and its scene until the next Awake overwrites
	/// it.
	/// </summary>
	public static bool obsticles;
#region TracPiece Vars
    public GameObject ConnectPipeToFlat;
	public GameObject ConnectPipeToU;
	public GameObject ConnectUtoFlat;	
	public GameObject ConnectUtoPipe;
	public GameObject ConnectFlatToPipe;
	public GameObject ConnectFlatToU;
	public GameObject ConnectThinToWide600;
	public GameObject ConnectThinToWide1200;
	public GameObject ConnectWideToThin600;
	public GameObject ConnectWideToThin1200;
	
	
	public GameObject Lpipe90_600;
	public GameObject Rpipe90_600;
	public GameObject Lpipe90_1200;
	public GameObject Rpipe90_1200;
	public GameObject Lpipe180;
	public GameObject Rpipe180;
	public GameObject Lpipe270;
	public GameObject Rpipe270;
	public GameObject Pipe360;
	public GameObject DnPipe01;
	public GameObject DnPipe02;
	public GameObject StraightPipe600;
	public GameObject StraightPipe1200;
	public GameObject UpPipe01;
	public GameObject UpPipe02;
	public GameObject PipeUp600;
	
	public GameObject Thin600;
	public GameObject Thin1200;
	public GameObject ThinDn01;
	public GameObject ThinDn02;
	public GameObject ThinUp01;
	public GameObject ThinUp02;
	public GameObject ThinUp600;
	public GameObject Thin90_L;
	public GameObject Thin90_R;

	public GameObject Lu90_600;
	public GameObject Ru90_600;
	public GameObject Lu90_1200;
	public GameObject Ru90_1200;
	public GameObject Ustraight600;
	public GameObject Ustraight1200;
	public GameObject DnU01;
	public GameObject DnU02;
	public GameObject UpU01;
	public GameObject UpU02;
	public GameObject Uup600;
	
	
	public GameObject Wide600;
	public GameObject Wide1200;
	
	public GameObject WideSlowField;
	public GameObject WideMineField;
	public GameObject Ramp01;
	public GameObject Ramp02;
	public GameObject Ramp03;
	public GameObject Ramp04;
	
	
	
	
	public GameObject FlatCylinders;
	public GameObject FlatLasers;
	public GameObject FlatMines;
	public GameObject FlatSlow;
	
	public GameObject ThinMine90L;
	public GameObject ThinMine90R;
	public GameObject ThinMine01;
	public GameObject ThinMine02;
	public GameObject ThinMineDn;
	public GameObject ThinMineUp;
	public GameObject ThinSlow90L;
	public GameObject ThinSlow90R;
	public GameObject ThinSlow01;
	public GameObject ThinSlow02;
	public GameObject ThinSlowDn;
	public GameObject ThinSlowUp;
	public GameObject ThinWall;
	public GameObject ThinWallDn;
	public GameObject ThinWallUp;
	public GameObject MovingWall;
	public GameObject ThinMovingWall;
	

	public GameObject Uballs;
	public GameObject Uballs2;
	public GameObject USlow90L;
	public GameObject USlow90R;
	public GameObject USlowMid;
	public GameObject USlowSides;
	public GameObject UMines90L;
	public GameObject UMines90R;
	public GameObject UMinesMid;
	public GameObject UMinesSides;
	public GameObject ULasers;
    public GameObject UWallMid;
    public GameObject UWallSides;
    public GameObject uCylindersUp;
    public GameObject uCylindersDn;
    public GameObject UwallsMove;


    public GameObject pipeBalls;
    public GameObject pipeBalls2;
    public GameObject RotHole;
    public GameObject PipeSlow90L;
    public GameObject PipeSlow90R;
    public GameObject PipeSlowMid;
    public GameObject PipeSlowSides;
    public GameObject PipeMines90L;
    public GameObject PipeMines90R;
    public GameObject PipeMinesMid;
    public GameObject PipeMinesSides;
    public GameObject PipeLasers;
    public GameObject PipeWallMid;
    public GameObject PipeWallSides;
    public GameObject PipeRotWall;
	

	public GameObject gunnTurrent;
	public GameObject Slammer;
	public GameObject Slammer2;
#endregion
#region track material and number

	/// <summary>
	/// Static and not assigned in this part of the class.
	/// </summary>
	public static string trackMat;
	public static int trackNumber;
#endregion
	
	/// <summary>
	/// Neither counter is read or written in this part of the class.
	/// </summary>
	public int trackPieces;
	public int piecesCreated;
	
	public GameObject self;


		
	public GameObject pointIcon25;
	public GameObject pointIcon50;
	public GameObject pointIcon100;
	public bool points;
	public GameObject startTime;

	
	/// <summary>
	/// Holds AssetHolder.tutorial cast to int in Awake.
	/// </summary>
	public int tutPlayed;
	
	public GameObject tutObject;
#endregion    
    
#region WHERE IT ALL BEGINS
    public void Awake()
    {
        nextPoint.transform.position = new Vector3(0,0,0);
		nextPoint.transform.rotation = Quaternion.identity;
		// Awake runs before Start, so these copies are in place before Start reads trackNumber.
		tutPlayed = (int)AssetHolder.tutorial;
		
        trackNumber = (int)AssetHolder.trackLoad;	
		// Only track 36 keeps tutObject, so the tutorial object survives only on that track.
		if(trackNumber != 36) Destroy(tutObject);
		
		obsticles = AssetHolder.obsticleTogg;
		points = AssetHolder.pointsTogg;
		
		// Replaces any Inspector value. FindWithTag returns null when no active object carries the
		// tag.
		assetHolder = GameObject.FindWithTag("AssetHolder");
		// Uses Unity's older cursor-lock property to keep the cursor locked during play.
		Screen.lockCursor = true;
    }
	
    public void Start()
    {
        // The ranges do not overlap, so at most one builder runs. For example, 12 fails the first
        // two tests and calls CreateTrack3(12). Zero and negative numbers also pass this first
        // test. Numbers above 36 match no branch, so no track is built.
        if(trackNumber <= 5)
        {
            CreateTrack1(trackNumber);
        }
        if(trackNumber > 5 && trackNumber <= 10)
        {
            CreateTrack2(trackNumber);
        }
        if(trackNumber > 10 && trackNumber <= 15)
        {
            CreateTrack3(trackNumber);
        }
        if(trackNumber > 15 && trackNumber <= 20)
        {
            CreateTrack4(trackNumber);
        }
		if(trackNumber > 20 && trackNumber <= 25)
        {
			CreateTrack5(trackNumber);
        }
		if(trackNumber > 25 && trackNumber <= 30)
        {
			CreateTrack6(trackNumber);
        }
		if(trackNumber > 30 && trackNumber <= 34)
        {
			CreateTrack7(trackNumber);
        }
		// Tracks 35 and 36 also go to CreateTrack7, which gets the number itself. So CreateTrack7
		// handles 31 through 36 and must tell them apart.
		if(trackNumber == 35 || trackNumber == 36)
        {
			CreateTrack7(trackNumber);
        }	
    }

    /// <summary>
    /// Loading calls this once its bar is full. TrackCreate waits disabled on the StartHelper, so
    /// enabling it lets Start run, and the chosen track is built once per load.
    /// </summary>
    public void GoScript()
    {
        // Awake runs even while this component is disabled, so trackNumber and the toggles are
        // already set when the Start triggered here reads them.
        enabled = true;
    }
#endregion
}
