/*
 * Moves and turns the nextPoint transform by a fixed offset chosen from a piece name, so that
 * repeated calls walk it forward along a chain of track pieces. Every Translate and Rotate here
 * uses Unity's default Space.Self, so each offset is measured in nextPoint's current local axes,
 * and calls compound: the same name gives a different world result after a turn than before it. In
 * every case local -Z is the direction of advance, +Y is up and ±X is the side of a turn. Names
 * are matched exactly and case-sensitively; a name with no matching branch leaves nextPoint
 * unchanged.
 */
using UnityEngine;

public partial class TrackCreate : MonoBehaviour
{
    /// <summary>
    /// The branches are separate if statements rather than else-if, but no two of them test the
    /// same string, so at most one block runs per call.
    /// </summary>
    public virtual void NextPointMove(string moveName)
    {
        // Connector and transition pieces only advance along local -Z without rotating, so heading
        // and height carry over unchanged into the next piece.
        if (moveName == "ConnectPipeToFlat") nextPoint.transform.Translate(0f, 0f, -360f);
        if (moveName == "ConnectPipeToU") nextPoint.transform.Translate(0f, 0f, -360f);
        if (moveName == "ConnectUtoFlat") nextPoint.transform.Translate(0f, 0f, -360f);
        if (moveName == "ConnectUtoPipe") nextPoint.transform.Translate(0f, 0f, -360f);
        if (moveName == "ConnectFlatToPipe") nextPoint.transform.Translate(0f, 0f, -360f);
        if (moveName == "ConnectFlatToU") nextPoint.transform.Translate(0f, 0f, -360f);
        // Level pieces whose names carry 600 advance 180 units, and those carrying 1200 advance
        // 360; this holds for the straight, thin, wide and connector cases, but not for the Up600
        // cases near the end.
        if (moveName == "ConnectThinToWide600") nextPoint.transform.Translate(0f, 0f, -180f);
        if (moveName == "ConnectThinToWide1200") nextPoint.transform.Translate(0f, 0f, -360f);
        if (moveName == "ConnectWideToThin1200") nextPoint.transform.Translate(0f, 0f, -360f);
        if (moveName == "ConnectWideToThin600") nextPoint.transform.Translate(0f, 0f, -180f);
        if (moveName == "outerFlat2Pipe") nextPoint.transform.Translate(0f, 0f, -360f);
        if (moveName == "outerFlat2U") nextPoint.transform.Translate(0f, 0f, -360f);
        // In a quarter-turn the translation happens first, along the old axes, and the yaw comes
        // after. Traced from identity: Translate(180,0,-180) puts the point 180 forward and 180
        // toward +X, then Rotate(0,-90,0) swings local -Z from world (0,0,-1) to (1,0,0), so the
        // next piece heads toward +X, the side the point moved to. The R variant flips the sign of
        // both the sideways offset and the yaw.
        if (moveName == "OuterPipe90_600L")
        {
            nextPoint.transform.Translate(180f, 0f, -180f);
            nextPoint.transform.Rotate(0f, -90f, 0f);
        }
        if (moveName == "OuterPipe90_600R")
        {
            nextPoint.transform.Translate(-180f, 0f, -180f);
            nextPoint.transform.Rotate(0f, 90f, 0f);
        }
        // The 1200 quarter-turns follow the same pattern with 360 on each axis, twice the offsets
        // of the 600 turns.
        if (moveName == "OuterPipe90_1200L")
        {
            nextPoint.transform.Translate(360f, 0f, -360f);
            nextPoint.transform.Rotate(0f, -90f, 0f);
        }
        if (moveName == "OuterPipe90_1200R")
        {
            nextPoint.transform.Translate(-360f, 0f, -360f);
            nextPoint.transform.Rotate(0f, 90f, 0f);
        }
        // A half-turn shifts 360 sideways with no forward advance and yaws 180, so the next piece
        // starts beside this one and runs back the opposite way.
        if (moveName == "OuterPipe180L")
        {
            nextPoint.transform.Translate(360f, 0f, 0f);
            nextPoint.transform.Rotate(0f, -180f, 0f);
        }
        if (moveName == "OuterPipe180R")
        {
            // A yaw of -180 about Y gives the same orientation as +180, so this sign produces the
            // same result as the +180 used by Rpipe180 further down.
            nextPoint.transform.Translate(-360f, 0f, 0f);
            nextPoint.transform.Rotate(0f, -180f, 0f);
        }
        // The 270 pieces drop 180 and step 180 along local +Z, behind the entry, before the
        // quarter yaw. Unlike the 90-degree turns, the L variant here yaws +90 and the R variant
        // -90.
        if (moveName == "OuterPipe270L")
        {
            nextPoint.transform.Translate(0f, -180f, 180f);
            nextPoint.transform.Rotate(0f, 90f, 0f);
        }
        if (moveName == "OuterPipe270R")
        {
            nextPoint.transform.Translate(0f, -180f, 180f);
            nextPoint.transform.Rotate(0f, -90f, 0f);
        }
        // A full loop only drops the point 180 along local Y and keeps its heading, so the next
        // piece continues in the same direction.
        if (moveName == "OuterPipe360") nextPoint.transform.Translate(0f, -180f, 0f);
        // Slope entry moves 360 forward and 180 down along the current axes first, and only then
        // pitches -48.127 degrees about local X, so the next piece starts already tilted.
        if (moveName == "OuterPipeDn01")
        {
            nextPoint.transform.Translate(0f, -180f, -360f);
            nextPoint.transform.Rotate(-48.127f, 0f, 0f);
        }
        // Slope exit reverses the order. The +48.127 pitch comes first; after a Dn01 it cancels
        // that piece's -48.127, because both turn about the same local X axis. The 180 drop and
        // 360 advance are then measured along the levelled axes. Swapping these two lines would
        // move the point along the tilted axes instead.
        if (moveName == "OuterPipeDn02")
        {
            nextPoint.transform.Rotate(48.127f, 0f, 0f);
            nextPoint.transform.Translate(0f, -180f, -360f);
        }
        if (moveName == "OuterPipeStraight600") nextPoint.transform.Translate(0f, 0f, -180f);
        if (moveName == "OuterPipeStraight1200") nextPoint.transform.Translate(0f, 0f, -360f);
        if (moveName == "OuterPipe2Flat") nextPoint.transform.Translate(0f, 0f, -360f);
        if (moveName == "OuterPipe2U") nextPoint.transform.Translate(0f, 0f, -360f);
        // The Up cases mirror the Dn ones: +180 on local Y and opposite pitch signs, with the same
        // order of calls, translate then rotate for 01 and rotate then translate for 02.
        if (moveName == "OuterPipeUp01")
        {
            nextPoint.transform.Translate(0f, 180f, -360f);
            nextPoint.transform.Rotate(48.127f, 0f, 0f);
        }
        if (moveName == "OuterPipeUp02")
        {
            nextPoint.transform.Rotate(-48.127f, 0f, 0f);
            nextPoint.transform.Translate(0f, 180f, -360f);
        }
        if (moveName == "OuterThin600") nextPoint.transform.Translate(0f, 0f, -180f);
        if (moveName == "OuterThin1200")
        {
            nextPoint.transform.Translate(0f, 0f, -360f);
            nextPoint.transform.Rotate(0f, 0f, 0f);
        }
        if (moveName == "OuterThinDn01")
        {
            nextPoint.transform.Translate(0f, -180f, -360f);
            nextPoint.transform.Rotate(-48.127f, 0f, 0f);
        }
        if (moveName == "OuterThinDn02")
        {
            nextPoint.transform.Rotate(48.127f, 0f, 0f);
            nextPoint.transform.Translate(0f, -180f, -360f);
        }
        if (moveName == "OuterU90_600L")
        {
            nextPoint.transform.Translate(180f, 0f, -180f);
            nextPoint.transform.Rotate(0f, -90f, 0f);
        }
        if (moveName == "OuterU90_600R")
        {
            nextPoint.transform.Translate(-180f, 0f, -180f);
            nextPoint.transform.Rotate(0f, 90f, 0f);
        }
        if (moveName == "OuterU90_1200L")
        {
            nextPoint.transform.Translate(360f, 0f, -360f);
            nextPoint.transform.Rotate(0f, -90f, 0f);
        }
        if (moveName == "OuterU90_1200R")
        {
            nextPoint.transform.Translate(-360f, 0f, -360f);
            nextPoint.transform.Rotate(0f, 90f, 0f);
        }
        if (moveName == "OuterUdn01")
        {
            nextPoint.transform.Translate(0f, -180f, -360f);
            nextPoint.transform.Rotate(-48.127f, 0f, 0f);
        }
        if (moveName == "OuterUdn02")
        {
            nextPoint.transform.Rotate(48.127f, 0f, 0f);
            nextPoint.transform.Translate(0f, -180f, -360f);
        }
        if (moveName == "OuterUstraight600") nextPoint.transform.Translate(0f, 0f, -180f);
        if (moveName == "OuterUstraight1200") nextPoint.transform.Translate(0f, 0f, -360f);
        if (moveName == "OuterU2Flat") nextPoint.transform.Translate(0f, 0f, -360f);
        if (moveName == "OuterU2Pipe") nextPoint.transform.Translate(0f, 0f, -360f);
        if (moveName == "OuterUup01")
        {
            nextPoint.transform.Translate(0f, 180f, -360f);
            nextPoint.transform.Rotate(48.127f, 0f, 0f);
        }
        if (moveName == "OuterUup02")
        {
            nextPoint.transform.Rotate(-48.127f, 0f, 0f);
            nextPoint.transform.Translate(0f, 180f, -360f);
        }
        if (moveName == "OuterWide600") nextPoint.transform.Translate(0f, 0f, -180f);
        if (moveName == "OuterWide1200") nextPoint.transform.Translate(0f, 0f, -360f);
        if (moveName == "OuterWide2Thin600") nextPoint.transform.Translate(0f, 0f, -180f);
        if (moveName == "OuterWide2Thin1200") nextPoint.transform.Translate(0f, 0f, -360f);
        // The Pipe, U and Thin cases from here on repeat the Outer offsets under other names, so
        // changing one family's offsets leaves the matching pieces in the other families at the
        // old values.
        if (moveName == "Lpipe90_600")
        {
            nextPoint.transform.Translate(180f, 0f, -180f);
            nextPoint.transform.Rotate(0f, -90f, 0f);
        }
        if (moveName == "Rpipe90_600")
        {
            nextPoint.transform.Translate(-180f, 0f, -180f);
            nextPoint.transform.Rotate(0f, 90f, 0f);
        }
        if (moveName == "Lpipe90_1200")
        {
            nextPoint.transform.Translate(360f, 0f, -360f);
            nextPoint.transform.Rotate(0f, -90f, 0f);
        }
        if (moveName == "Rpipe90_1200")
        {
            nextPoint.transform.Translate(-360f, 0f, -360f);
            nextPoint.transform.Rotate(0f, 90f, 0f);
        }
        if (moveName == "Lpipe180")
        {
            nextPoint.transform.Translate(360f, 0f, 0f);
            nextPoint.transform.Rotate(0f, -180f, 0f);
        }
        // The yaw here is +180, where OuterPipe180R uses -180; both end in the same orientation.
        if (moveName == "Rpipe180")
        {
            nextPoint.transform.Translate(-360f, 0f, 0f);
            nextPoint.transform.Rotate(0f, 180f, 0f);
        }
        // Like OuterPipe360, this case drops the point 180 and leaves the heading unchanged.
        if (moveName == "Pipe360") nextPoint.transform.Translate(0f, -180f, 0f);
        if (moveName == "DnPipe01")
        {
            nextPoint.transform.Translate(0f, -180f, -360f);
            nextPoint.transform.Rotate(-48.127f, 0f, 0f);
        }
        if (moveName == "DnPipe02")
        {
            nextPoint.transform.Rotate(48.127f, 0f, 0f);
            nextPoint.transform.Translate(0f, -180f, -360f);
        }
        if (moveName == "StraightPipe600") nextPoint.transform.Translate(0f, 0f, -180f);
        if (moveName == "StraightPipe1200") nextPoint.transform.Translate(0f, 0f, -360f);
        // Rpipe270 yaws -90 and Lpipe270 yaws +90, the same signs as OuterPipe270R and
        // OuterPipe270L.
        if (moveName == "Rpipe270")
        {
            nextPoint.transform.Translate(0f, -180f, 180f);
            nextPoint.transform.Rotate(0f, -90f, 0f);
        }
        if (moveName == "Lpipe270")
        {
            nextPoint.transform.Translate(0f, -180f, 180f);
            nextPoint.transform.Rotate(0f, 90f, 0f);
        }
        if (moveName == "UpPipe01")
        {
            nextPoint.transform.Translate(0f, 180f, -360f);
            nextPoint.transform.Rotate(48.127f, 0f, 0f);
        }
        if (moveName == "UpPipe02")
        {
            nextPoint.transform.Rotate(-48.127f, 0f, 0f);
            nextPoint.transform.Translate(0f, 180f, -360f);
        }
        if (moveName == "Thin600") nextPoint.transform.Translate(0f, 0f, -180f);
        if (moveName == "Thin1200") nextPoint.transform.Translate(0f, 0f, -360f);
        if (moveName == "ThinDn01")
        {
            nextPoint.transform.Translate(0f, -180f, -360f);
            nextPoint.transform.Rotate(-48.127f, 0f, 0f);
        }
        if (moveName == "ThinDn02")
        {
            nextPoint.transform.Rotate(48.127f, 0f, 0f);
            nextPoint.transform.Translate(0f, -180f, -360f);
        }
        if (moveName == "ThinUp01")
        {
            nextPoint.transform.Translate(0f, 180f, -360f);
            nextPoint.transform.Rotate(48.127f, 0f, 0f);
        }
        if (moveName == "ThinUp02")
        {
            nextPoint.transform.Rotate(-48.127f, 0f, 0f);
            nextPoint.transform.Translate(0f, 180f, -360f);
        }
        if (moveName == "Lu90_600")
        {
            nextPoint.transform.Translate(180f, 0f, -180f);
            nextPoint.transform.Rotate(0f, -90f, 0f);
        }
        if (moveName == "Ru90_600")
        {
            nextPoint.transform.Translate(-180f, 0f, -180f);
            nextPoint.transform.Rotate(0f, 90f, 0f);
        }
        if (moveName == "Lu90_1200")
        {
            nextPoint.transform.Translate(360f, 0f, -360f);
            nextPoint.transform.Rotate(0f, -90f, 0f);
        }
        if (moveName == "Ru90_1200")
        {
            nextPoint.transform.Translate(-360f, 0f, -360f);
            nextPoint.transform.Rotate(0f, 90f, 0f);
        }
        // U straights follow the same rule as the other level straights: 180 for 600 and 360 for
        // 1200.
        if (moveName == "Ustraight600") nextPoint.transform.Translate(0f, 0f, -180f);
        if (moveName == "Ustraight1200") nextPoint.transform.Translate(0f, 0f, -360f);
        if (moveName == "DnU01")
        {
            nextPoint.transform.Translate(0f, -180f, -360f);
            nextPoint.transform.Rotate(-48.127f, 0f, 0f);
        }
        if (moveName == "DnU02")
        {
            nextPoint.transform.Rotate(48.127f, 0f, 0f);
            nextPoint.transform.Translate(0f, -180f, -360f);
        }
        if (moveName == "UpU01")
        {
            nextPoint.transform.Translate(0f, 180f, -360f);
            nextPoint.transform.Rotate(48.127f, 0f, 0f);
        }
        if (moveName == "UpU02")
        {
            nextPoint.transform.Rotate(-48.127f, 0f, 0f);
            nextPoint.transform.Translate(0f, 180f, -360f);
        }
        if (moveName == "Wide600") nextPoint.transform.Translate(0f, 0f, -180f);
        if (moveName == "Wide1200") nextPoint.transform.Translate(0f, 0f, -360f);
        // These four climb 180 and advance 720 with no pitch, so the point stays level. They are
        // the only level cases where a 600 name does not mean a 180 advance.
        if (moveName == "OuterUp600") nextPoint.transform.Translate(0f, 180f, -720f);
        if (moveName == "PipeUp600") nextPoint.transform.Translate(0f, 180f, -720f);
        if (moveName == "Uup600") nextPoint.transform.Translate(0f, 180f, -720f);
        if (moveName == "ThinUp600") nextPoint.transform.Translate(0f, 180f, -720f);
        // The thin quarter-turns use the 1200 turn offsets, 360 on each axis, although their names
        // carry no length.
        if (moveName == "Thin90_L")
        {
            nextPoint.transform.Translate(360f, 0f, -360f);
            nextPoint.transform.Rotate(0f, -90f, 0f);
        }
        if (moveName == "Thin90_R")
        {
            nextPoint.transform.Translate(-360f, 0f, -360f);
            nextPoint.transform.Rotate(0f, 90f, 0f);
        }
    }
}
