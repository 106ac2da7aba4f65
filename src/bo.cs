/*
 * Holds inspector-assigned prefab references for track pieces, grouped by pipe, thin, U and flat
 * shapes, plus connectors that join one shape to another. Awake puts the nextPoint marker at the
 * scene origin, finds the tagged asset holder and resets the static track settings. Start then
 * builds the track for trackNumber, so it relies on Awake having run first.
 */
using UnityEngine;

[System.Serializable]
public partial class bo : MonoBehaviour
{
    public GameObject startingPoint;
    public GameObject nextPoint;
    public GameObject assetHolder;
    /// <summary>
    /// Static, so one value is shared by every instance of this class, and each instance's Awake
    /// resets it for all of them.
    /// </summary>
    public static bool obsticles;
    
    public GameObject ConnectPipeToFlat, ConnectPipeToU, ConnectUtoFlat, ConnectUtoPipe, ConnectFlatToPipe, ConnectFlatToU, ConnectThinToWide600, ConnectThinToWide1200, ConnectWideToThin600, ConnectWideToThin1200;
    public GameObject Lpipe90_600, Rpipe90_600, Lpipe90_1200, Rpipe90_1200, Lpipe180, Rpipe180, Lpipe270, Rpipe270, Pipe360, DnPipe01, DnPipe02, StraightPipe600, StraightPipe1200, UpPipe01, UpPipe02, PipeUp600;
    // Thin
    public GameObject Thin600, Thin1200;
    public GameObject ThinDn01, ThinDn02, ThinUp01, ThinUp02, ThinUp600;
    public GameObject Thin90_L, Thin90_R;
    // U
    public GameObject Lu90_600, Ru90_600, Lu90_1200, Ru90_1200;
    public GameObject Ustraight600, Ustraight1200;
    public GameObject DnU01, DnU02, UpU01, UpU02, Uup600;
    // Flat
    public GameObject Wide600, Wide1200, WideSlowField, WideMineField;
    // Ramp Piece (Don't Use)
    public GameObject Ramp01, Ramp02, Ramp03, Ramp04;
    // wide pieces
    public GameObject FlatCylinders, FlatLasers, FlatMines, FlatSlow;
    // thin pieces
    public GameObject ThinMine90L, ThinMine90R, ThinMine01, ThinMine02, ThinMineDn, ThinMineUp;
    public GameObject ThinSlow90L, ThinSlow90R, ThinSlow01, ThinSlow02, ThinSlowDn, ThinSlowUp;
    public GameObject ThinWall, ThinWallDn, ThinWallUp;
    // U pieces
    public GameObject Uballs, Uballs2;
    public GameObject USlow90L, USlow90R, USlowMid, USlowSides;
    public GameObject UMines90L, UMines90R, UMinesMid, UMinesSides;
    public GameObject ULasers, UWallMid, UWallSides, uCylindersUp, uCylindersDn;
    // pipe pieces
    public GameObject pipeBalls, pipeBalls2, RotHole;
    public GameObject PipeSlow90L, PipeSlow90R, PipeSlowMid, PipeSlowSides;
    public GameObject PipeMines90L, PipeMines90R, PipeMinesMid, PipeMinesSides, PipeLasers;
    public GameObject PipeWallMid, PipeWallSides;
    public GameObject gunnTurrent, Slammer, Slammer2; 

    /// <summary>
    /// Also static and shared; Awake sets both this and trackNumber to 1.
    /// </summary>
    public static int trackColor;
    public static int trackNumber;
    public int trackPieces;
    public int piecesCreated;
    public GameObject self;

    public virtual void Awake()
    {
        // Sets next point to the origin of the scene
        nextPoint.transform.position = new Vector3(0, 0, 0);
        nextPoint.transform.rotation = Quaternion.identity;
        // Finds asset holder for instantiating pieces and sets the track number
        assetHolder = GameObject.FindWithTag("AssetHolder");
        trackNumber = 1;
        trackColor = 1;
        obsticles = true;
    }

    /// <summary>
    /// Unity calls Start after Awake, so nextPoint is already at the origin with identity rotation
    /// and trackNumber is 1, unless another script changes it in between.
    /// </summary>
    public virtual void Start() => CreateTrack(trackNumber);
}
