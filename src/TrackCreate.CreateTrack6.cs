/*
 * Builds one of five fixed course layouts, numbered 26 to 30, by chaining track-piece prefabs end
 * to end and optionally adding obstacle prefabs onto them. The first piece of a layout is placed
 * at this component's own transform. Every later piece is placed at nextPoint's position and
 * rotation after NextPointMove is called with the name of the piece just created, so each
 * placement depends on the call before it. The obsticles flag decides whether obstacle prefabs are
 * added, while track pieces and ramps are created either way. trackMat is reassigned where the
 * surface changes, and GeneratePoints6 runs once at the end whatever number was passed.
 */
using UnityEngine;

public partial class TrackCreate : MonoBehaviour {

	/// <summary>
	/// trackNumber picks the layout through separate equality checks rather than else-if, but since
	/// each check compares against a different constant, at most one block runs per call. A value
	/// outside 26 to 30 instantiates nothing and goes straight to GeneratePoints6. Being virtual, a
	/// subclass may replace the whole build.
	/// </summary>
	public virtual void CreateTrack6 (int trackNumber){
		
		// Layout 26 starts on wide flat pieces, switches to a U channel through ConnectFlatToU,
		// and returns to a wide flat piece through ConnectUtoFlat at the end.
		if(trackNumber == 26){
			// trackMat is set before the first piece is created, and it stays at this value until
			// the next assignment after the flat-to-U connector.
			trackMat = "Ribbed";
			Instantiate (Wide1200, this.transform.position, this.transform.rotation);
			// Ramp01 is created whether or not obsticles is set; like every other ramp in these
			// layouts, it is not gated by that flag.
			var ramp = Instantiate (Ramp01, this.transform.position, this.transform.rotation);
			// Transform.Translate defaults to the object's local space, so this offset follows the
			// piece's rotation: -30 on local x and -15.5 on local z relative to the start
			// transform.
			ramp.transform.Translate(-30, 0, -15.5f);
			// NextPointMove receives the name of the piece just placed, and the next Instantiate
			// reads nextPoint. If this call were dropped or reordered, two consecutive pieces
			// would read the same nextPoint transform.
			NextPointMove("Wide1200");
			Instantiate (Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// An obstacle is created at the same position and rotation as the piece it belongs to,
			// and before nextPoint moves, so it shares that piece's origin.
			if(obsticles) Instantiate (FlatCylinders, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			Instantiate (Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles) Instantiate (FlatCylinders, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			Instantiate (Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// This ramp is also created unconditionally and is attached to the third wide piece
			// rather than the first one.
			var ramp2 = Instantiate (Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);  
			// +30 on local x places this ramp on the opposite side from the first ramp, which was
			// moved -30.
			ramp2.transform.Translate(30, 0, 0);
			NextPointMove("Wide1200");
			Instantiate (Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				// Some obstacle clones are stored only so their default "(Clone)" name can be
				// replaced. Each such name is unique within the layout and carries the layout
				// number as a prefix.
				var move17 = Instantiate (MovingWall, nextPoint.transform.position, nextPoint.transform.rotation);
				move17.name = "T26MoveWall1";
			}
			NextPointMove("Wide1200");
			// The connector is placed and then advanced like any other piece. Its name must be
			// passed to NextPointMove exactly as the piece just placed.
			Instantiate (ConnectFlatToU, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectFlatToU");
			// The surface switches to Dirt after the connector exists, so the connector itself is
			// created while trackMat is still Ribbed.
			trackMat = "Dirt";
			Instantiate (Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles) Instantiate (UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lu90_600");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){ 
				// This is the second UWallMid in a row. It sits on the straight rather than on the
				// preceding turn.
				var WallMid = Instantiate (UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
				// It is moved 180 back along local z from the straight's origin, so it does not
				// share a spot with obstacles placed at the origin.
				WallMid.transform.Translate(0,0,-180);
			}
			NextPointMove("Ustraight1200");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles) {
				var laser1 = Instantiate (ULasers, nextPoint.transform.position, nextPoint.transform.rotation);	
				laser1.name = "T26laser1";
			}
			NextPointMove("Ustraight1200");
			// Two Ru90_600 pieces follow each other with no obstacles. Each one still needs its
			// own NextPointMove call.
			Instantiate (Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);	
			NextPointMove("Ru90_600");
			Instantiate (Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_600");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){	
				var ballB1 = Instantiate (Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
				ballB1.name = "T26ballB1";
			}
			NextPointMove("Ustraight1200");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);	
			if(obsticles){
				// Two obstacles share one placement here: UWallSides and a named Uballs, both at
				// the straight's origin.
				Instantiate (UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
				var ballB2 = Instantiate (Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
				ballB2.name = "T26ballB2";
			}
			NextPointMove("Ustraight1200");
			Instantiate (Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_1200");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);	
			NextPointMove("Ustraight1200");
			// UpU01 and UpU02 are always placed as a consecutive pair, each followed by its own
			// NextPointMove. DnU01 and DnU02 follow the same pattern further on.
			Instantiate (UpU01, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("UpU01");
			Instantiate (UpU02, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles) Instantiate (UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("UpU02");
			Instantiate (Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles) Instantiate (UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_1200");
			Instantiate (Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);	
			NextPointMove("Lu90_1200");
			Instantiate (Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// USlow90R is placed on an Ru90_1200 piece, which matches the turning piece it sits
			// on.
			if(obsticles) Instantiate (USlow90R, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_1200");
			Instantiate (Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_1200");
			Instantiate (Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				// Slammer2 clones in this layout are named T26slamB1 to T26slamB3 in the order
				// they are built.
				var slammerB1 = Instantiate (Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
				slammerB1.name = "T26slamB1";
			}
			NextPointMove("Lu90_600");
			Instantiate (Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lu90_600");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			Instantiate (Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// UMines90L is placed on an Lu90_1200, the left-turn counterpart of the USlow90R case
			// above.
			if(obsticles) Instantiate (UMines90L, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lu90_1200");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// An unconditional ramp on a U straight is stored so it can be moved afterwards.
			var ramp3 = Instantiate (Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
			// It is moved 180 back along local z from the straight's origin, the same offset that
			// several obstacles use on straights.
			ramp3.transform.Translate(0, 0, -180);
			NextPointMove("Ustraight1200");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				// UWallMid and a named Uballs share this straight's origin.
				Instantiate (UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
				var ballB3 = Instantiate (Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
				ballB3.name = "T26ballB3";
			}
			NextPointMove("Ustraight1200");
			Instantiate (Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_600");
			// This is the descending pair, mirroring the UpU01/UpU02 climb earlier in the layout.
			Instantiate (DnU01, nextPoint.transform.position, nextPoint.transform.rotation);	
			NextPointMove("DnU01");
			Instantiate (DnU02, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				// Slammer2 is placed on the second half of the descent and again on the turn that
				// follows it.
				var slammerB2 = Instantiate (Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
				slammerB2.name = "T26slamB2";
			}
			NextPointMove("DnU02");
			Instantiate (Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				var slammerB3 = Instantiate (Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
				slammerB3.name = "T26slamB3";
			}
			NextPointMove("Lu90_600");
			Instantiate (Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lu90_600");		
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			// ConnectUtoFlat ends the U section. trackMat is set back to Ribbed only after the
			// connector has been created.
			Instantiate (ConnectUtoFlat, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectUtoFlat");
			trackMat = "Ribbed";
			Instantiate (Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// The closing ramp sits at the last wide piece's origin with no offset and no
			// obsticles check.
			Instantiate (Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
			// nextPoint is advanced past the final piece too, leaving it in that state when
			// GeneratePoints6 runs.
			NextPointMove("Wide1200");
		}

		// Layout 27 uses U-channel pieces from start to finish, with trackMat set once to Tiles.
		// The first Ustraight1200 is placed at this transform.
		if(trackNumber == 27){
			trackMat = "Tiles";
			Instantiate (Ustraight1200, this.transform.position, this.transform.rotation);
			NextPointMove("Ustraight1200");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				// UwallsMove clones are named T27uWall01 to T27uWall04 in the order they are built
				// along the layout.
				var wallMove1 = Instantiate (UwallsMove, nextPoint.transform.position, nextPoint.transform.rotation);
				wallMove1.name = "T27uWall01";
			}
			NextPointMove("Ustraight1200");
			Instantiate (Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				var wallMove2 = Instantiate (UwallsMove, nextPoint.transform.position, nextPoint.transform.rotation);
				wallMove2.name = "T27uWall02";
			}
			NextPointMove("Lu90_600");
			Instantiate (Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lu90_600");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// An unconditional ramp is stored so it can be moved 180 back along the straight's
			// local z.
			var ramp = Instantiate (Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);	
			ramp.transform.Translate(0, 0, -180);
			NextPointMove("Ustraight1200");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				var wallMove3 = Instantiate (UwallsMove, nextPoint.transform.position, nextPoint.transform.rotation);
				wallMove3.name = "T27uWall03";
			}
			NextPointMove("Ustraight1200");
			// UWallMid and a named Uballs share this straight's origin.
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				Instantiate (UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
				var ballb1 = Instantiate (Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
				ballb1.name = "T27ballB1";
			}
			NextPointMove("Ustraight1200");
			Instantiate (Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				var wallMove4 = Instantiate (UwallsMove, nextPoint.transform.position, nextPoint.transform.rotation);
				wallMove4.name = "T27uWall04";
			}
			NextPointMove("Lu90_1200");
			Instantiate (Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lu90_600");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				// This Slammer is moved +180 on local z. That is the opposite direction from the
				// -180 offsets used on other straights.
				var Slammer1 = Instantiate (Slammer, nextPoint.transform.position, nextPoint.transform.rotation);
				Slammer1.transform.Translate(0,0,180);
				Slammer1.name = "T27slam1";
			}
			NextPointMove("Ustraight1200");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);	
			// Ramp01 is created at this straight's origin without a check. The optional UWallSides
			// on the same straight is moved 230 back so the two do not share a spot.
			Instantiate (Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				var WallSides = Instantiate (UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
				WallSides.transform.Translate(0,0,-230);	
			}
			NextPointMove("Ustraight1200");
			// Ustraight600 is a different prefab from Ustraight1200, so the name passed to
			// NextPointMove changes to match it.
			Instantiate (Ustraight600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight600");
			Instantiate (Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){ 
				// A gunnTurrent is placed on a U turn and given its own name.
				var gunn2 = Instantiate (gunnTurrent, nextPoint.transform.position, nextPoint.transform.rotation);
				gunn2.name = "T27Gun2";
			}
			NextPointMove("Lu90_1200");
			Instantiate (Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lu90_1200");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles) Instantiate (UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles) Instantiate (UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// USlowSides stays at the origin, while USlowMid is moved 180 back on local z. The
			// side and middle slow zones therefore sit at different points along the straight.
			if(obsticles){ 
				Instantiate (USlowSides, nextPoint.transform.position, nextPoint.transform.rotation);
				var WallSide = Instantiate (USlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
				WallSide.transform.Translate(0,0,-180);	
			}
			NextPointMove("Ustraight1200");
			// UWallMid is placed on both halves of the climb, once at each piece's origin.
			Instantiate (UpU01, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles) Instantiate (UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("UpU01");
			Instantiate (UpU02, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles) Instantiate (UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("UpU02");
			Instantiate (Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lu90_1200");
			Instantiate (Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lu90_600");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			// The descent pair has no obstacles in this layout.
			Instantiate (DnU01, nextPoint.transform.position, nextPoint.transform.rotation);	
			NextPointMove("DnU01");
			Instantiate (DnU02, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("DnU02");
			Instantiate (Ustraight600, nextPoint.transform.position, nextPoint.transform.rotation);
			// Ramp02 is used only here among these layouts. It is created unconditionally at the
			// origin of the final Ustraight600.
			Instantiate (Ramp02, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight600");
		}

		// Layout 28 runs from thin Concrete pieces into Stone pipe pieces and back to thin
		// Concrete.
		if(trackNumber == 28){
			trackMat = "Concrete";
			Instantiate (Thin1200, this.transform.position, this.transform.rotation);
			NextPointMove("Thin1200");
			Instantiate (Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				// Two ThinWall clones are moved to -17.8 and +17.8 on local x, one on each side of
				// the piece's origin.
				var thinWal11 = Instantiate (ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				thinWal11.transform.Translate(-17.8f,0,0);
				var thinWal12 = Instantiate (ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				thinWal12.transform.Translate(17.8f,0,0);
			}
			NextPointMove("Thin1200");
			Instantiate (ThinDn01, nextPoint.transform.position, nextPoint.transform.rotation);
			// A single ThinWall with no offset sits at the origin. The obstacles alternate between
			// a middle wall here and the paired side walls on the pieces before and after it.
			if(obsticles) Instantiate (ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ThinDn01");
			Instantiate (ThinDn02, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				var thinWal21 = Instantiate (ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				thinWal21.transform.Translate(-17.8f,0,0);
				var thinWal22 = Instantiate (ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				thinWal22.transform.Translate(17.8f,0,0);
			}
			NextPointMove("ThinDn02");
			Instantiate (ConnectThinToWide600, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				// On this connector, the walls are moved to -17.8 and +2.4 on local x rather than
				// to symmetric values.
				var thinWal31 = Instantiate (ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				thinWal31.transform.Translate(-17.8f,0,0);
				var thinWal32 = Instantiate (ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				thinWal32.transform.Translate(2.4f,0,0);
			}
			NextPointMove("ConnectThinToWide600");
			// ConnectFlatToPipe leads into the pipe section. trackMat becomes Stone only after
			// this connector is created.
			Instantiate (ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectFlatToPipe");
			trackMat = "Stone";
			Instantiate (Rpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				// RotHole clones are named T28rHole1 and T28rHole2, and PipeRotWall clones
				// T28rWall1, T28rWall2 and T28rWall4.
				var hole1 = Instantiate (RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				hole1.name = "T28rHole1";
			}
			NextPointMove("Rpipe180");
			Instantiate (StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			Instantiate (DnPipe01, nextPoint.transform.position, nextPoint.transform.rotation);	
			if(obsticles){
				var rotWall1 = Instantiate (PipeRotWall, nextPoint.transform.position, nextPoint.transform.rotation);
				rotWall1.name = "T28rWall1";
			}
			NextPointMove("DnPipe01");
			Instantiate (DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
			// PipeMinesSides sits on DnPipe02, and PipeMinesMid sits on the straight after it.
			if(obsticles) Instantiate (PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("DnPipe02");
			Instantiate (StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles) Instantiate (PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			Instantiate (Rpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles) Instantiate (PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Rpipe180");
			Instantiate (StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			Instantiate (Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// PipeMines90L is placed on both Lpipe90_1200 turns in this layout.
			if(obsticles) Instantiate (PipeMines90L, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lpipe90_1200");
			Instantiate (StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				var rotWall2 = Instantiate (PipeRotWall, nextPoint.transform.position, nextPoint.transform.rotation);
				rotWall2.name = "T28rWall2";
			}
			NextPointMove("StraightPipe1200");
			Instantiate (StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){ 
				var rotWall4 = Instantiate (PipeRotWall, nextPoint.transform.position, nextPoint.transform.rotation);
				rotWall4.name = "T28rWall4";
			}
			NextPointMove("StraightPipe1200");
			Instantiate (Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles) Instantiate (PipeMines90L, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lpipe90_1200");
			// The pipe climbs through UpPipe01/UpPipe02 here and again further on. The second
			// climb adds an extra UpPipe01 before Lpipe180.
			Instantiate (UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("UpPipe01");
			Instantiate (UpPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("UpPipe02");
			Instantiate (StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){ 
				// Mid mines are moved 180 back on local z from this straight's origin.
				var minesMid1 = Instantiate (PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
				minesMid1.transform.Translate(0,0,-180);
			}
			NextPointMove("StraightPipe1200");
			Instantiate (StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles) Instantiate (PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			Instantiate (UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
			// PipeWallSides sits on the first piece of the second climb.
			if(obsticles) Instantiate (PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("UpPipe01");
			Instantiate (UpPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("UpPipe02");
			Instantiate (UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("UpPipe01");
			Instantiate (Lpipe180, nextPoint.transform.position, nextPoint.transform.rotation);	
			if(obsticles){ 
				var hole2 = Instantiate (RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				hole2.name = "T28rHole2";
			}
			NextPointMove("Lpipe180");
			// Only DnPipe02 follows Lpipe180 here, without a DnPipe01 before it.
			Instantiate (DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("DnPipe02");
			// PipeWallMid is placed on the pipe-to-flat connector itself. trackMat returns to
			// Concrete after that connector, before the thin section is created.
			Instantiate (ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles) Instantiate (PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectPipeToFlat");
			trackMat = "Concrete";
			Instantiate (ConnectWideToThin600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectWideToThin600");
			Instantiate (Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Thin90_R");
			Instantiate (Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				// ThinMovingWall is the only moving obstacle in the thin section of this layout.
				var moveWall2 = Instantiate (ThinMovingWall, nextPoint.transform.position, nextPoint.transform.rotation);
				moveWall2.name = "T28MWallThin1";
			}
			NextPointMove("Thin1200");
			// The layout ends on Thin90_L, and nextPoint is advanced past it.
			Instantiate (Thin90_L, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Thin90_L");
		}

		// Layout 29 is made only of pipe pieces. trackMat is set to Concrete once and not changed
		// within this block.
		if(trackNumber == 29){
			trackMat = "Concrete";
			Instantiate (StraightPipe1200, this.transform.position, this.transform.rotation);
			NextPointMove("StraightPipe1200");
			Instantiate (StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){ 
				// Two obstacles on one straight both get unique names: a rotating wall and a ball
				// set.
				var rotWall1 = Instantiate (PipeRotWall, nextPoint.transform.position, nextPoint.transform.rotation);
				rotWall1.name = "T29rWall1";
				var pipeBall1 = Instantiate (pipeBalls, nextPoint.transform.position, nextPoint.transform.rotation);
				pipeBall1.name = "T29ballB1";
			}
			NextPointMove("StraightPipe1200");
			Instantiate (StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				Instantiate (PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
				var pipeBall2 = Instantiate (pipeBalls, nextPoint.transform.position, nextPoint.transform.rotation);
				pipeBall2.name = "T29ballB2";
			}
			NextPointMove("StraightPipe1200");
			// PipeUp600 is a single climbing piece, unlike the UpPipe01/UpPipe02 pair placed
			// further on.
			Instantiate (PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){ 
				var rotWall2 = Instantiate (PipeRotWall, nextPoint.transform.position, nextPoint.transform.rotation);
				rotWall2.name = "T29rWall2";
			}
			NextPointMove("PipeUp600");
			// Rpipe270 appears twice in this layout, and each time it is advanced by its own name.
			Instantiate (Rpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Rpipe270");
			Instantiate (Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lpipe90_1200");
			Instantiate (UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){ 
				// PipeRotWall clones here are named T29rWall1 to T29rWall4 in build order.
				var rotWall3 = Instantiate (PipeRotWall, nextPoint.transform.position, nextPoint.transform.rotation);
				rotWall3.name = "T29rWall3";
			}
			NextPointMove("UpPipe01");
			Instantiate (Lpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){ 
				var rotWall4 = Instantiate (PipeRotWall, nextPoint.transform.position, nextPoint.transform.rotation);
				rotWall4.name = "T29rWall4";
			}
			NextPointMove("Lpipe90_600");
			Instantiate (StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			Instantiate (Lpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lpipe90_600");
			Instantiate (DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("DnPipe02");
			Instantiate (Rpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles) Instantiate (PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Rpipe270");
			Instantiate (StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){ 
				var slammer1 = Instantiate (Slammer, nextPoint.transform.position, nextPoint.transform.rotation);
				slammer1.name = "T29slam1";
			}
			NextPointMove("StraightPipe1200");
			Instantiate (StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			Instantiate (StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				// Four mine obstacles share one straight and are spread along its local z. Mid
				// mines sit at 0, -50 and -230, and side mines at -180. Reading back from the
				// origin, that gives mid, mid, sides, mid.
				Instantiate (PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
				var minesMid1 = Instantiate (PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
				minesMid1.transform.Translate(0,0,-50);
				var minesSides1 = Instantiate (PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
				minesSides1.transform.Translate(0,0,-180);
				var minesMid2 = Instantiate (PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
				minesMid2.transform.Translate(0,0,-230);
			}
			NextPointMove("StraightPipe1200");
			Instantiate (Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lpipe90_1200");
			Instantiate (StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){ 
				var slammerB1 = Instantiate (Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
				slammerB1.name = "T29slamB1";
				// The second Slammer2 on this straight is moved 340 back on local z, so the two
				// slammers are 340 apart along the same piece.
				var slammerB2 = Instantiate (Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
				slammerB2.transform.Translate(0,0,-340);
				slammerB2.name = "T29slamB2";
			}
			NextPointMove("StraightPipe1200");
			Instantiate (StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){ 
				var laser2 = Instantiate (PipeLasers, nextPoint.transform.position, nextPoint.transform.rotation);
				laser2.name = "T29laser1";
			}
			NextPointMove("StraightPipe1200");
			Instantiate (StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){ 
				// This RotHole is moved 180 back on local z. The one on the next piece stays at
				// its origin but is turned instead.
				var rot1 = Instantiate (RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				rot1.transform.Translate(0,0,-180);
				rot1.name = "T29rHole1";
			}
			NextPointMove("StraightPipe1200");
			Instantiate (PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){ 
				var rot2 = Instantiate (RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				// Transform.Rotate also defaults to local space, so this turns the clone 180
				// degrees about its own y axis and leaves its position at the piece's origin.
				rot2.transform.Rotate(0,180,0);
				rot2.name = "T29rHole2";
			}
			NextPointMove("PipeUp600");
			Instantiate (Lpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lpipe180");
			// Rpipe90_1200 and Lpipe90_1200 follow each other without obstacles.
			Instantiate (Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Rpipe90_1200");
			Instantiate (Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lpipe90_1200");
			Instantiate (StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){ 
				// The layout ends on a straight carrying the third Slammer2, and nextPoint is
				// advanced past it.
				var slammerB3 = Instantiate (Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
				slammerB3.name = "T29slamB3";
			}
			NextPointMove("StraightPipe1200");
		}

		// Layout 30 runs from a Dirt wide piece into a Metal U channel, then back to Dirt for a
		// thin section, and ends on a thin-to-wide connector.
		if(trackNumber == 30){
			trackMat = "Dirt";
			Instantiate (Wide1200, this.transform.position, this.transform.rotation);
			NextPointMove("Wide1200");
			Instantiate (ConnectFlatToU, nextPoint.transform.position, nextPoint.transform.rotation);
			// Ramp01 is placed unconditionally on the flat-to-U connector, at the connector's
			// origin.
			Instantiate (Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectFlatToU");
			// trackMat becomes Metal only after the connector and its ramp exist.
			trackMat = "Metal";
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				// UwallsMove clones in this layout are named T30uWall01 to T30uWall05 in build
				// order.
				var ball1 = Instantiate (UwallsMove, nextPoint.transform.position, nextPoint.transform.rotation);
				ball1.name = "T30uWall01";
			}
			NextPointMove("Ustraight1200");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				var ball2 = Instantiate (UwallsMove, nextPoint.transform.position, nextPoint.transform.rotation);
				ball2.name = "T30uWall02";
				// On this straight, UMinesMid is moved 180 back, while the moving walls stay at
				// the origin.
				var mineMid1 = Instantiate (UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
				mineMid1.transform.Translate(0,0,-180);
			}
			NextPointMove("Ustraight1200");
			Instantiate (Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles) Instantiate (UMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_1200");
			Instantiate (Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_1200");
			Instantiate (UpU01, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles) Instantiate (UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("UpU01");
			Instantiate (UpU02, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles) Instantiate (UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("UpU02");
			Instantiate (Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// USlowMid is placed on a turning piece here, with no offset.
			if(obsticles) Instantiate (USlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lu90_1200");
			Instantiate (Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles) Instantiate (UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lu90_600");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){ 
				// Two consecutive straights each get one named Uballs, T30ball1 and T30ball2.
				var rollingBall1 = Instantiate (Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
				rollingBall1.name = "T30ball1";
			}
			NextPointMove("Ustraight1200");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){ 
				var rollingBall2 = Instantiate (Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
				rollingBall2.name = "T30ball2";
			}
			NextPointMove("Ustraight1200");
			Instantiate (Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lu90_600");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				// Side walls are moved 180 back on this straight. The turn after it carries
				// another UWallSides at its origin.
				var wallSides1 = Instantiate (UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
				wallSides1.transform.Translate(0,0,-180);
			}
			NextPointMove("Ustraight1200");
			Instantiate (Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles) Instantiate (UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lu90_1200");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// This unconditional ramp is moved only 100 back on local z, not the 180 used for
			// ramps in layouts 26 and 27.
			var ramp = Instantiate (Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
			ramp.transform.Translate(0,0,-100);
			NextPointMove("Ustraight1200");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				var moveWall1 = Instantiate (UwallsMove, nextPoint.transform.position, nextPoint.transform.rotation);
				moveWall1.name = "T30uWall03";
			}
			NextPointMove("Ustraight1200");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				var moveWall2 = Instantiate (UwallsMove, nextPoint.transform.position, nextPoint.transform.rotation);
				moveWall2.name = "T30uWall04";
			}
			NextPointMove("Ustraight1200");
			Instantiate (Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// UMines90R sits on an Ru90_1200, matching the turning piece it is placed on.
			if(obsticles) Instantiate (UMines90R, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_1200");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){ 
				var slammerB1 = Instantiate (Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
				slammerB1.name = "T30slamB1";
			}
			NextPointMove("Ustraight1200");
			Instantiate (Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				var moveWall5 = Instantiate (UwallsMove, nextPoint.transform.position, nextPoint.transform.rotation);
				moveWall5.name = "T30uWall05";
			}
			NextPointMove("Ustraight1200");
			Instantiate (DnU01, nextPoint.transform.position, nextPoint.transform.rotation);
			// uCylindersDn is placed on DnU01, the first half of the descent.
			if(obsticles) Instantiate (uCylindersDn, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("DnU01");
			Instantiate (DnU02, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("DnU02");
			Instantiate (Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_600");
			Instantiate (Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_1200");
			Instantiate (Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles) Instantiate (UMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_1200");
			// UMinesMid is placed on the U-to-flat connector. trackMat returns to Dirt after that
			// connector, before the wide-to-thin connector is created.
			Instantiate (ConnectUtoFlat, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles) Instantiate (UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectUtoFlat");
			trackMat = "Dirt";
			Instantiate (ConnectWideToThin1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				// Five ThinWall clones sit on the wide-to-thin connector. Three are at the
				// origin's z, at local x -40, 0 and +40, and two are 180 back, at -20 and +20. The
				// outer pair's spacing therefore drops from 80 to 40.
				var thinWall1 = Instantiate (ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				thinWall1.transform.Translate(-40,0,0);
				var thinWall2 = Instantiate (ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				thinWall2.transform.Translate(40,0,0);
				Instantiate (ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				var thinWall3 = Instantiate (ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				thinWall3.transform.Translate(-20,0,-180);
				var thinWall4 = Instantiate (ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				thinWall4.transform.Translate(20,0,-180);
			}
			NextPointMove("ConnectWideToThin1200");
			Instantiate (Thin90_L, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				// On this turn, the walls are moved to +17.8 and -2.4 on local x. These offsets
				// mirror the -17.8 and +2.4 pair used on the connector in layout 28.
				var thinWal1 = Instantiate (ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				thinWal1.transform.Translate(17.8f,0,0);
				var thinWal2 = Instantiate (ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				thinWal2.transform.Translate(-2.4f,0,0);
			}
			NextPointMove("Thin90_L");
			Instantiate (Thin600, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				// Thin600 repeats the same +17.8 and -2.4 wall offsets as the turn before it.
				var thinWall1 = Instantiate (ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				thinWall1.transform.Translate(17.8f,0,0);
				var thinWal2 = Instantiate (ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				thinWal2.transform.Translate(-2.4f,0,0);
			}
			NextPointMove("Thin600");
			Instantiate (Thin90_L, nextPoint.transform.position, nextPoint.transform.rotation);
			if(obsticles){
				// On the second Thin90_L, the walls are moved to +17.8 and -17.8, one on each side
				// of the origin.
				var thinWal1 = Instantiate (ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				thinWal1.transform.Translate(17.8f,0,0);
				var thinWal2 = Instantiate (ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				thinWal2.transform.Translate(-17.8f,0,0);
			}
			NextPointMove("Thin90_L");
			Instantiate (Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Thin1200");
			Instantiate (Thin600, nextPoint.transform.position, nextPoint.transform.rotation);
			// The last ramp sits at the origin of the final Thin600, created unconditionally like
			// the others.
			Instantiate (Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Thin600");
			// The thin-to-wide connector ends the layout, and nextPoint is advanced past it.
			Instantiate (ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectThinToWide1200");
		}

		// This call is made after every instantiation above, including when trackNumber matched no
		// layout. It therefore runs with nextPoint and trackMat as the chosen layout left them.
		GeneratePoints6 ();
	}
}
