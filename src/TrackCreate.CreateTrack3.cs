    /*
     * Builds one of five fixed courses, picked by trackNumber 11 to 15, by creating track-piece
     * prefabs one after another and then calling GeneratePoints3. Each course places its first
     * piece at this component's own transform. Every later piece goes at nextPoint's position and
     * rotation, and right after it NextPointMove is called with that piece's name, so the order of
     * these paired calls decides where each piece lands. Obstacle prefabs are added only while
     * obsticles is true, at the same transform as the piece they belong to, and are often shifted
     * or turned in that piece's local frame. trackMat is reassigned between runs of pieces, and
     * several obstacle instances are given fixed names.
     */
    using UnityEngine;

public partial class TrackCreate : MonoBehaviour {
    /// <summary>
    /// Virtual, so a subclass can replace the whole set of layouts. The five blocks are separate
    /// ifs, not else-ifs, but none of them changes trackNumber, so at most one runs. Any other
    /// value creates nothing and goes straight to GeneratePoints3. Nothing else in this method
    /// moves nextPoint, so every placement after the first piece depends on the NextPointMove
    /// calls.
    /// </summary>
    public virtual void CreateTrack3 (int trackNumber){
		// Course 11 runs through Wide pieces, a pipe section, a U section, a second pipe section,
		// and a second U section, and ends on a Wide600. trackMat is "Concrete" for the opening
		// run and "Tiles" after that.
		if(trackNumber == 11){
			trackMat = "Concrete";
			// The first piece uses this component's transform, not nextPoint, so course 11 starts
			// wherever the generator object sits and faces.
			Instantiate(Wide1200, transform.position, transform.rotation);
			// Transform.Translate works in the object's own space by default. The two Ramp02
			// copies therefore sit 60 units to either side of the piece's centre line, 120 apart
			// and 10 back along its local z. They are placed whether or not obsticles is set.
			GameObject ramp = (GameObject)Instantiate(Ramp02, transform.position, transform.rotation);
			ramp.transform.Translate(-60,0,-10);
			GameObject ramp1 = (GameObject)Instantiate(Ramp02, transform.position, transform.rotation);
			ramp1.transform.Translate(60,0,-10);
			// Each NextPointMove string here matches the name of the track prefab field that was
			// just created. That pairing holds through every course in this method, so a new piece
			// needs both calls, with matching names, in this order.
			NextPointMove("Wide1200");
			Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// Ramp04 also goes in without the obsticles check and with no offset, so it shares the
			// exact transform of this second Wide1200.
			Instantiate(Ramp04, nextPoint.transform.position, nextPoint.transform.rotation);
			// The two ThinWalls mirror the opening ramps' ±60 sideways spacing but sit 200 units
			// back along the piece, not 10.
			if (obsticles == true){
			GameObject thinwallR = (GameObject)Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
			thinwallR.transform.Translate(60,0,-200);
			GameObject thinwallL = (GameObject)Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
			thinwallL.transform.Translate(-60,0,-200);
			}
			
			NextPointMove("Wide1200");
			Instantiate(Wide1200,nextPoint.transform.position, nextPoint.transform.rotation);
			// The one-line ifs place a single obstacle on the piece just created. The same pattern
			// repeats throughout: obstacle first, then NextPointMove, so the obstacle uses the
			// piece's transform and not the next one.
			if (obsticles == true) Instantiate(WideSlowField,nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			Instantiate(Wide1200,nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			// ConnectFlatToPipe comes after the last Wide1200 and before any pipe piece. Each
			// switch between piece families in these courses goes through a Connect prefab like
			// this one.
			Instantiate(ConnectFlatToPipe,nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectFlatToPipe");	
			
		
		// This assignment comes after the connector and its NextPointMove, so the connector was
		// created while trackMat was still "Concrete". Only the pieces from Rpipe270 on follow the
		// new value.
		trackMat = "Tiles";
			Instantiate(Rpipe270,nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Rpipe270");
			Instantiate(StraightPipe1200,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) {
				// The RotHole is moved 180 units back along the straight and then turned half a
				// turn about its own y axis. Because Translate runs first, the move is along the
				// piece's direction and not along the turned obstacle's.
				GameObject Rhole1 = (GameObject)Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				Rhole1.transform.Translate(0,0,-180);
				Rhole1.transform.Rotate(0,180,0);
			    // Renaming replaces Unity's default "(Clone)" name. In every course, named
			    // obstacles carry a T-prefix with the course number plus a counter, and within
			    // each course the names are all different.
			    Rhole1.name = "T11rHole1";
			}
			
			NextPointMove("StraightPipe1200");
			Instantiate(PipeUp600,nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles == true) {
				// This second RotHole has no offset and no turn, unlike T11rHole1, so it sits
				// exactly at the PipeUp600's placement point.
				GameObject Rhole2 = (GameObject)Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				Rhole2.name = "T11rHole2";

				}
			NextPointMove("PipeUp600");
			Instantiate(Lpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lpipe180");
			// ConnectPipeToU leads into the U pieces. The Uup600 that follows is the first piece
			// of the U run.
			Instantiate(ConnectPipeToU, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectPipeToU");

		trackMat = "Tiles";
			Instantiate(Uup600,nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles == true) Instantiate(UWallMid,nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Uup600");
			Instantiate(Ustraight1200,nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles == true) {
				// The UwallsMove instance is named, like the other moving or animated obstacles in
				// these courses, while static walls and mine fields are left with default names.
				GameObject wall1 = (GameObject)Instantiate(UwallsMove, nextPoint.transform.position, nextPoint.transform.rotation);
				wall1.name = "T11uWall01";
				}
			NextPointMove("Ustraight1200");
			Instantiate(Ustraight1200,nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles == true) {
				GameObject Lasers1 = (GameObject)Instantiate(ULasers, nextPoint.transform.position, nextPoint.transform.rotation);
			    Lasers1.name = "T11laser1";
				}
			NextPointMove("Ustraight1200");
			// A Ru90_600 and then a Ru90_1200 follow one after the other, each advancing nextPoint
			// by its own name before the next piece is read.
			Instantiate(Ru90_600,nextPoint.transform.position,nextPoint.transform.rotation);
			NextPointMove("Ru90_600");
			Instantiate(Ru90_1200,nextPoint.transform.position,nextPoint.transform.rotation);
			NextPointMove("Ru90_1200");
			Instantiate(ConnectUtoPipe,nextPoint.transform.position,nextPoint.transform.rotation);
				// UWallSides is placed on the ConnectUtoPipe piece itself, before NextPointMove,
				// so it shares the connector's transform and not the next pipe's.
				if (obsticles == true) Instantiate(UWallSides,nextPoint.transform.position,nextPoint.transform.rotation);
			NextPointMove("ConnectUtoPipe");
			
			Instantiate(StraightPipe1200,nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles == true) {
				// The pipeBalls obstacle uses a lower-case field name unlike the others. It is
				// named T11ballB1, and the later Uballs copy in this course continues the count as
				// T11ballB2.
				GameObject balls = (GameObject)Instantiate(pipeBalls, nextPoint.transform.position, nextPoint.transform.rotation);
				balls.name = "T11ballB1";
				}
			NextPointMove("StraightPipe1200");
			Instantiate(StraightPipe1200,nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles == true) {
				GameObject slace3 = (GameObject)Instantiate(Slammer, nextPoint.transform.position, nextPoint.transform.rotation);
				slace3.name = "T11slam2";
				}
			NextPointMove("StraightPipe1200");
			// Pipe360 has no obstacle. The straight after it gets a PipeWallMid pushed 180 units
			// back along that straight.
			Instantiate(Pipe360,nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Pipe360");
			Instantiate(StraightPipe1200,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) {
				GameObject wallpipe = (GameObject)Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
				wallpipe.transform.Translate(0,0,-180);}
			NextPointMove("StraightPipe1200");
			
			Instantiate(Rpipe180,nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Rpipe180");
			// DnPipe01 and DnPipe02 always appear as a consecutive pair, as do UpU01/UpU02,
			// UpPipe01/UpPipe02, DnU01/DnU02, ThinUp01/ThinUp02 and ThinDn01/ThinDn02 in the other
			// courses.
			Instantiate(DnPipe01,nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("DnPipe01");
			Instantiate(DnPipe02,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) Instantiate(PipeWallMid,nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("DnPipe02");
			Instantiate(ConnectPipeToU,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) {
				// PipeWallSides is turned 180 degrees about its local y axis, the same half-turn
				// used on side walls in the U sections.
				GameObject wallpipeR = (GameObject)Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
				wallpipeR.transform.Rotate(0,180,0);
				}
			NextPointMove("ConnectPipeToU");
			
			Instantiate(Ustraight1200,nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles == true) {
				GameObject wallsides = (GameObject)Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
				// This is one of the few positive z offsets: the side walls move 14 units forward,
				// while the Uballs on the same straight keep the piece's own transform.
				wallsides.transform.Translate(0,0,14);
				GameObject balls2 = (GameObject)Instantiate(Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
				balls2.name = "T11ballB2";
				}
			NextPointMove("Ustraight1200");
			Instantiate(Ru90_1200,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) {
				// The UWallSides on this Ru90_1200 is turned half a turn with no offset.
				GameObject wallUR = (GameObject)Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
				wallUR.transform.Rotate(0,180,0);
				}
			NextPointMove("Ru90_1200");
			Instantiate(UpU01,nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("UpU01");
			Instantiate(UpU02,nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("UpU02");
			Instantiate(Ustraight1200,nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			Instantiate(Ru90_1200,nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_1200");
			Instantiate(Ustraight1200,nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			Instantiate(Ru90_600,nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_600");
			// ConnectUtoFlat returns to flat pieces, and a single Wide600 ends course 11 with one
			// more NextPointMove.
			Instantiate(ConnectUtoFlat,nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectUtoFlat");
			Instantiate(Wide600,nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide600");
		}
		// Course 12 is mostly pipe on "Dirt", with a short "Stone" U stretch, and ends on
		// ConnectPipeToFlat. Its only piece placed outside the obsticles checks, apart from the
		// track itself, is one Ramp01.
		if(trackNumber == 12){
            trackMat = "Dirt";
            Instantiate(Wide1200, transform.position, transform.rotation);
				NextPointMove("Wide1200");
			Instantiate(ConnectFlatToPipe,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("ConnectFlatToPipe");
			
			// The mines on the UpPipe01/UpPipe02 pair switch from the Sides variant to the Mid
			// variant between the two halves.
			Instantiate(UpPipe01,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) Instantiate(PipeMinesSides,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("UpPipe01");
			Instantiate(UpPipe02,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) Instantiate(PipeMinesMid,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("UpPipe02");
			// Two Lpipe90_600 pieces in a row, then a StraightPipe600, so each NextPointMove here
			// takes a different name from the one before it.
			Instantiate(Lpipe90_600,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Lpipe90_600");
			Instantiate(Lpipe90_600,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Lpipe90_600");
			Instantiate(StraightPipe600,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("StraightPipe600");
			Instantiate(Lpipe90_1200,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) Instantiate(PipeWallSides,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Lpipe90_1200");
			Instantiate(Lpipe90_1200,nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles == true) {
			// T12rHole1 sits at the second Lpipe90_1200's transform with no offset or turn.
			GameObject Rhole1 = (GameObject)Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
			Rhole1.name = "T12rHole1";
			}
				NextPointMove("Lpipe90_1200");
			Instantiate(StraightPipe600,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("StraightPipe600");
			Instantiate(Lpipe90_1200,nextPoint.transform.position, nextPoint.transform.rotation);
				// PipeMines90L goes on a left pipe turn. In the shown code the L and R turn
				// obstacles (PipeMines90L, PipeMines90R, USlow90L, PipeSlow90R) are each placed
				// only on a turn piece of the matching letter.
				if (obsticles == true) Instantiate(PipeMines90L,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Lpipe90_1200");
			Instantiate(StraightPipe1200,nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles == true) {
			// PipeMinesSides moved 180 units back along this straight, the same offset used for
			// the side mines on the later straights.
			GameObject mines1 = (GameObject)Instantiate(PipeMinesSides,nextPoint.transform.position, nextPoint.transform.rotation);
				mines1.transform.Translate(0,0,-180);
				}
				NextPointMove("StraightPipe1200");
			Instantiate(Lpipe90_600,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) Instantiate(PipeMinesMid,nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lpipe90_600");
			Instantiate(StraightPipe1200,nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles == true) {
				GameObject minesub = (GameObject)Instantiate(PipeMinesSides,nextPoint.transform.position, nextPoint.transform.rotation);
				minesub.transform.Translate(0,0,-180);
				}
			NextPointMove("StraightPipe1200");
				Instantiate(StraightPipe1200,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) {
					// Two mine obstacles on one straight: the Mid set at the piece's own transform
					// and the Sides set 180 back, so the two staggered sets keep apart.
					Instantiate(PipeMinesMid,nextPoint.transform.position, nextPoint.transform.rotation);
				GameObject minesub1 = (GameObject)	Instantiate(PipeMinesSides,nextPoint.transform.position, nextPoint.transform.rotation);
				minesub1.transform.Translate(0,0,-180);
				}
			NextPointMove("StraightPipe1200");
				Instantiate(StraightPipe600,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) {
				GameObject Rhole2 = (GameObject)Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				Rhole2.name = "T12rHole2";
				}
			NextPointMove("StraightPipe600");
				Instantiate(Lpipe90_1200,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) {
				// T12rHole3 is turned half a turn but not moved, while T12rHole2 keeps the piece's
				// orientation.
				GameObject Rhole3 = (GameObject)Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				Rhole3.transform.Rotate(0,180,0);
				Rhole3.name = "T12rHole3";
				}
			NextPointMove("Lpipe90_1200");
				Instantiate(StraightPipe1200,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) {
					Instantiate(PipeMinesMid,nextPoint.transform.position, nextPoint.transform.rotation);
				GameObject minesub2 = (GameObject)	Instantiate(PipeMinesSides,nextPoint.transform.position, nextPoint.transform.rotation);
				minesub2.transform.Translate(0,0,-180);
					}
			NextPointMove("StraightPipe1200");
				Instantiate(StraightPipe600,nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe600");
				// The Rpipe90_600 and its Mid mines come just before ConnectPipeToU, which begins
				// the U stretch.
				Instantiate(Rpipe90_600,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) Instantiate(PipeMinesMid,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Rpipe90_600");
				Instantiate(ConnectPipeToU,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("ConnectPipeToU");
				
            // "Stone" covers only the two Ustraight1200 pieces and the ConnectUtoPipe. The next
            // assignment switches back to "Dirt" after that connector is placed.
            trackMat = "Stone";
				Instantiate(Ustraight1200,nextPoint.transform.position, nextPoint.transform.rotation);
				// Ramp01 is placed regardless of obsticles and moved 15 units sideways in the
				// straight's local frame.
				GameObject ramp1 = (GameObject)Instantiate(Ramp01,nextPoint.transform.position, nextPoint.transform.rotation);
				ramp1.transform.Translate(15,0,0);
				NextPointMove("Ustraight1200");
				Instantiate(Ustraight1200,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true){
				GameObject uWall = (GameObject)Instantiate(UWallMid,nextPoint.transform.position, nextPoint.transform.rotation);
				// The UWallMid is pushed 60 units forward, while the Uballs on the same straight
				// stays at the piece's transform.
				uWall.transform.Translate(0,0,60);
				GameObject balls = (GameObject)Instantiate(Uballs,nextPoint.transform.position, nextPoint.transform.rotation);
				balls.name = "T12ballB1";
				}
				NextPointMove("Ustraight1200");
				Instantiate(ConnectUtoPipe,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("ConnectUtoPipe");
				
            trackMat = "Dirt";
				Instantiate(Rpipe90_600,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Rpipe90_600");
				Instantiate(StraightPipe1200,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("StraightPipe1200");
				Instantiate(Rpipe90_1200,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true) Instantiate(PipeWallMid,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Rpipe90_1200");
				// The extra parentheses around StraightPipe600 do not change the call.
				Instantiate((StraightPipe600),nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true){ 
					GameObject pipesub1 = (GameObject)	Instantiate(PipeWallSides,nextPoint.transform.position, nextPoint.transform.rotation);
					pipesub1.transform.Rotate(0,180,0);
					}
				NextPointMove("StraightPipe600");
				Instantiate(Rpipe90_1200,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true) {
					// Two consecutive pieces, a StraightPipe600 and an Rpipe90_1200, each get a
					// PipeWallSides turned half a turn.
					GameObject wallpipeR = (GameObject)Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
					wallpipeR.transform.Rotate(0,180,0);
					}
				NextPointMove("Rpipe90_1200");
				Instantiate(Rpipe90_1200,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true) Instantiate(PipeMines90R,nextPoint.transform.position, nextPoint.transform.rotation);
					NextPointMove("Rpipe90_1200");
				Instantiate(StraightPipe600,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("StraightPipe600");
				Instantiate(Rpipe90_600,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true) Instantiate(PipeWallMid,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Rpipe90_600");
				Instantiate(Rpipe90_600,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Rpipe90_600");
				Instantiate(DnPipe01,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("DnPipe01");
				Instantiate(DnPipe02,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) {
				// Slammer2 copies are placed on both DnPipe02 and the final ConnectPipeToFlat,
				// named T12slamB1 and T12slamB2.
				GameObject slam1 = (GameObject)Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
				slam1.name = "T12slamB1";
				}
				NextPointMove("DnPipe02");
				Instantiate(ConnectPipeToFlat,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true) {
					GameObject slam2 = (GameObject)Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
					slam2.name = "T12slamB2";
					}
				NextPointMove("ConnectPipeToFlat");

        }
		// Course 13 starts inside a U piece, not a flat one. It passes through U, flat, thin, pipe
		// and flat pieces, and ends on ConnectFlatToU without any U piece after it.
		if(trackNumber == 13){
            trackMat = "Ribbed";
			Instantiate(Ustraight1200,transform.position, transform.rotation);
			NextPointMove("Ustraight1200");
			Instantiate(Ustraight1200,nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles == true){
			Instantiate(UWallMid,nextPoint.transform.position, nextPoint.transform.rotation);
			// Four Uballs2 copies share one straight, at local z 0, -260, -108 and -311. The last
			// two are turned half a turn, so two face each way.
			GameObject balls1 = (GameObject)Instantiate(Uballs2,nextPoint.transform.position, nextPoint.transform.rotation);
			balls1.name = "T13ballB1";
				GameObject balls2 = (GameObject)Instantiate(Uballs2,nextPoint.transform.position, nextPoint.transform.rotation);
				balls2.transform.Translate(0,0,-260);
				balls2.name = "T13ballB2";
				GameObject balls3 = (GameObject)Instantiate(Uballs2,nextPoint.transform.position, nextPoint.transform.rotation);
				balls3.transform.Translate(0,0,-108);
				balls3.transform.Rotate(0,180,0);
				balls3.name = "T13ballB3";
				GameObject balls4 = (GameObject)Instantiate(Uballs2,nextPoint.transform.position, nextPoint.transform.rotation);
				balls4.transform.Translate(0,0,-311);
				balls4.transform.Rotate(0,180,0);
				balls4.name = "T13ballB4";
			}
			// This Ramp01 is placed whether or not obsticles is set, 120 units back along the same
			// straight as the balls.
			GameObject rampup = (GameObject)Instantiate(Ramp01,nextPoint.transform.position, nextPoint.transform.rotation);
			rampup.transform.Translate(0,0,-120);
			NextPointMove("Ustraight1200");
			Instantiate(Ustraight1200,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) {
				GameObject Usub1 = (GameObject)Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
				Usub1.transform.Rotate(0,180,0);
				 // USlowMid is moved 180 back, and the UWallSides at the piece's origin is turned
				 // half a turn, so the two do not overlap.
				 GameObject Usub2 = (GameObject)Instantiate(USlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
				Usub2.transform.Translate(0,0,-180);
					}
				NextPointMove("Ustraight1200");
				Instantiate(Ustraight1200,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true) {
					// The moving walls on the next three pieces are numbered T13uWall01 to
					// T13uWall03, the third on a Ru90_1200.
					GameObject Usub3 = (GameObject)Instantiate(UwallsMove, nextPoint.transform.position, nextPoint.transform.rotation);
					Usub3.name = "T13uWall01";
					GameObject Usub4 = (GameObject)Instantiate(UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
			Usub4.transform.Translate(0,0,-180);
					}
				NextPointMove("Ustraight1200");
				Instantiate(Ustraight1200,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) {
				GameObject U2sub1 = (GameObject)Instantiate(UwallsMove, nextPoint.transform.position, nextPoint.transform.rotation);
				U2sub1.name = "T13uWall02";
				GameObject U2sub2 = (GameObject) Instantiate(USlowSides, nextPoint.transform.position, nextPoint.transform.rotation);
				U2sub2.transform.Translate(0,0,-180);
				}
				NextPointMove("Ustraight1200");
				Instantiate(Ru90_1200,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) {
				GameObject turnwall = (GameObject)Instantiate(UwallsMove, nextPoint.transform.position, nextPoint.transform.rotation);
				turnwall.name = "T13uWall03";
				}
				NextPointMove("Ru90_1200");
				Instantiate(Ustraight1200,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Ustraight1200");
				Instantiate(Ru90_1200,nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles == true) {
				GameObject turnwall1 = (GameObject)Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
				turnwall1.transform.Rotate(0,180,0);
				}
			NextPointMove("Ru90_1200");
				Instantiate(Ustraight1200,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Ustraight1200");
				// Both uCylindersDn and a UWallMid go at the DnU01 transform. DnU02 after it has
				// no obstacle.
				Instantiate(DnU01,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true) {
					Instantiate(uCylindersDn,nextPoint.transform.position, nextPoint.transform.rotation);
				Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
				}
				NextPointMove("DnU01");
				Instantiate(DnU02,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("DnU02");
				Instantiate(Lu90_1200,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Lu90_1200");
				Instantiate(Ustraight1200,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true){
					Instantiate(USlowSides,nextPoint.transform.position, nextPoint.transform.rotation);
				// Mid mines are moved 180 back behind the USlowSides at this straight's origin.
				GameObject U3sub2 = (GameObject)	Instantiate(UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
					U3sub2.transform.Translate(0,0,-180);

					}	
				NextPointMove("Ustraight1200");
				Instantiate(Ru90_1200,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) Instantiate(UMinesSides,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Ru90_1200");
				Instantiate(Ustraight600,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Ustraight600");
				Instantiate(Ustraight1200,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true) {
					GameObject U3ball = (GameObject)Instantiate(Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
					U3ball.name = "T13ballB5";
					}
				NextPointMove("Ustraight1200");
				Instantiate(Lu90_1200,nextPoint.transform.position, nextPoint.transform.rotation);
					// USlow90L is placed on a Lu90_1200, matching the turn's direction letter.
					if (obsticles == true) Instantiate(USlow90L, nextPoint.transform.position, nextPoint.transform.rotation);
					NextPointMove("Lu90_1200");
				Instantiate(Ustraight1200,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true) {
					GameObject USlide = (GameObject)Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
					USlide.transform.Translate(0,0,-180);
					}
				NextPointMove("Ustraight1200");
				Instantiate(Lu90_1200,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) Instantiate(UWallMid,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Lu90_1200");
				Instantiate(Lu90_1200,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Lu90_1200");
				Instantiate(Ustraight1200,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Ustraight1200");
				Instantiate(UpU01,nextPoint.transform.position, nextPoint.transform.rotation);
					// uCylindersUp goes on UpU01, pairing with the uCylindersDn used on DnU01
					// earlier in this course.
					if (obsticles == true) Instantiate(uCylindersUp,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("UpU01");
				Instantiate(UpU02,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("UpU02");
				Instantiate(Uup600,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Uup600");
				Instantiate(ConnectUtoFlat,nextPoint.transform.position, nextPoint.transform.rotation);
				// Ramp01 goes at the ConnectUtoFlat transform, 250 units back along it, with no
				// obsticles check.
				GameObject rampdn = (GameObject)Instantiate(Ramp01,nextPoint.transform.position, nextPoint.transform.rotation);
				rampdn.transform.Translate(0,0,-250);
				NextPointMove("ConnectUtoFlat");
            // "Dirt" applies from the Wide1200 onward, so the ConnectUtoFlat and its ramp were
            // created while "Ribbed" was current.
            trackMat = "Dirt";
				Instantiate(Wide1200,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) {
				// MovingWall is named like the other moving obstacles.
				GameObject move1 = (GameObject)	Instantiate(MovingWall,nextPoint.transform.position, nextPoint.transform.rotation);
			move1.name = "T13MoveWall1";
				}
				NextPointMove("Wide1200");
				Instantiate(Wide1200,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Wide1200");
				Instantiate(ConnectWideToThin1200,nextPoint.transform.position, nextPoint.transform.rotation);
				if(obsticles == true){
				// Five ThinWalls are staggered along the connector in local space: a pair at ±48
				// sideways, 50 back; a pair at ±20, 100 back; and one centred, 200 back. The
				// sideways gap narrows from 96 to 40 to a single wall further along.
				GameObject walls0 = (GameObject)Instantiate(ThinWall,nextPoint.transform.position, nextPoint.transform.rotation);
				walls0.transform.Translate(-48,0,-50);
				GameObject walls1 = (GameObject)Instantiate(ThinWall,nextPoint.transform.position, nextPoint.transform.rotation);
				walls1.transform.Translate(48,0,-50);
				GameObject walls2 = (GameObject)Instantiate(ThinWall,nextPoint.transform.position, nextPoint.transform.rotation);
				walls2.transform.Translate(-20,0,-100);
				GameObject walls3 = (GameObject)Instantiate(ThinWall,nextPoint.transform.position, nextPoint.transform.rotation);
				walls3.transform.Translate(20,0,-100);
				GameObject walls4 = (GameObject)Instantiate(ThinWall,nextPoint.transform.position, nextPoint.transform.rotation);
				walls4.transform.Translate(0,0,-200);
				}
				NextPointMove("ConnectWideToThin1200");
				Instantiate(Thin600,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Thin600");
				// The thin stretch is Thin600, Thin90_L, Thin600, then ConnectThinToWide600 and
				// straight into ConnectFlatToPipe, with no wide piece between those two
				// connectors.
				Instantiate(Thin90_L,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Thin90_L");
				Instantiate(Thin600,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Thin600");
				Instantiate(ConnectThinToWide600,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("ConnectThinToWide600");
				Instantiate(ConnectFlatToPipe,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("ConnectFlatToPipe");
				Instantiate(Lpipe90_1200,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true) Instantiate(PipeWallMid,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Lpipe90_1200");
				Instantiate(StraightPipe1200,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true){
					// The two PipeLasers copies on consecutive straights are named T13laser1 and
					// T13laser2.
					GameObject plaser1 = (GameObject)Instantiate(PipeLasers,nextPoint.transform.position, nextPoint.transform.rotation);
					plaser1.name = "T13laser1";
					}
				NextPointMove("StraightPipe1200");
				Instantiate(StraightPipe1200,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true){
					GameObject plaser2 = (GameObject)Instantiate(PipeLasers,nextPoint.transform.position, nextPoint.transform.rotation);
					plaser2.name = "T13laser2";
					}
				NextPointMove("StraightPipe1200");
				Instantiate(Rpipe270,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true) Instantiate(PipeWallMid,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Rpipe270");
				Instantiate(StraightPipe1200,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true) {
				// Two PipeSlowMid copies at 180 and 220 back along the straight, 40 units apart.
				GameObject Pipeball7 = (GameObject)	Instantiate(PipeSlowMid,nextPoint.transform.position, nextPoint.transform.rotation);
				Pipeball7.transform.Translate(0,0,-180);
				GameObject Pipeball8 = (GameObject)Instantiate(PipeSlowMid,nextPoint.transform.position, nextPoint.transform.rotation);
				Pipeball8.transform.Translate(0,0,-220);
				}
				NextPointMove("StraightPipe1200");
				Instantiate(StraightPipe600,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true) {
					// On the StraightPipe600 a PipeSlowMid sits at the piece's origin and a
					// PipeSlowSides 40 units back.
					Instantiate(PipeSlowMid,nextPoint.transform.position, nextPoint.transform.rotation);
					GameObject Pipeball9 = (GameObject)Instantiate(PipeSlowSides,nextPoint.transform.position, nextPoint.transform.rotation);
				Pipeball9.transform.Translate(0,0,-40);
				}
				NextPointMove("StraightPipe600");
				Instantiate(ConnectPipeToFlat,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("ConnectPipeToFlat");
			Instantiate(Wide1200,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) Instantiate(WideSlowField,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Wide1200");
				// Course 13 ends on ConnectFlatToU after a Wide1200 with an optional
				// WideSlowField.
				Instantiate(ConnectFlatToU,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("ConnectFlatToU");
            }
		// Course 14 switches trackMat four times: "Ribbed" for the wide and thin runs, "Dirt" for
		// the two pipe runs. Its wide runs carry Ramp02 copies shifted ±30 sideways.
		if(trackNumber == 14){
            trackMat = "Ribbed";
			Instantiate(Wide1200,transform.position, transform.rotation);
			// Ramp02 goes 30 units to the left and 100 back on the first Wide1200, at this
			// component's transform, with no obsticles check.
			GameObject ramp1 = (GameObject)Instantiate(Ramp02,transform.position, transform.rotation);
			ramp1.transform.Translate(-30,0,-100);
			NextPointMove("Wide1200");
			Instantiate(Wide1200,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) {
				// FlatLasers is named T14laser1. It is the only named flat-piece obstacle in this
				// course.
				GameObject Flaser = (GameObject)Instantiate(FlatLasers,nextPoint.transform.position, nextPoint.transform.rotation);
			Flaser.name = "T14laser1";
				}
			NextPointMove("Wide1200");
			Instantiate(ConnectFlatToPipe,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("ConnectFlatToPipe");
		// The "Dirt" assignment follows ConnectFlatToPipe and its NextPointMove, so the connector
		// was created while trackMat was still "Ribbed".
		trackMat = "Dirt";
			Instantiate(Lpipe180,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) {
					GameObject Rhole = (GameObject)Instantiate(RotHole,nextPoint.transform.position, nextPoint.transform.rotation);
			Rhole.name = "T14rHole1";
				}
			NextPointMove("Lpipe180");
			Instantiate(StraightPipe1200,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("StraightPipe1200");
			Instantiate(Rpipe180,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) {
					GameObject Rhole2 = (GameObject)Instantiate(RotHole,nextPoint.transform.position, nextPoint.transform.rotation);
			// T14rHole2 on the Rpipe180 is turned half a turn, while T14rHole1 on the Lpipe180
			// keeps the piece's orientation.
			Rhole2.transform.Rotate(0,180,0);
			Rhole2.name = "T14rHole2";
				}
			NextPointMove("Rpipe180");
			Instantiate(StraightPipe1200,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true) {
						 // PipeSlowSides 150 back and PipeSlowMid 360 back leave 210 units between
						 // them along the straight.
						 GameObject slow1 = (GameObject)Instantiate(PipeSlowSides,nextPoint.transform.position, nextPoint.transform.rotation);
					slow1.transform.Translate(0,0,-150);
						GameObject slow2 = (GameObject)Instantiate(PipeSlowMid,nextPoint.transform.position, nextPoint.transform.rotation);
					slow2.transform.Translate(0,0,-360);
						}
				NextPointMove("StraightPipe1200");
				Instantiate(Lpipe270,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Lpipe270");
				Instantiate(ConnectPipeToFlat,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("ConnectPipeToFlat");
			trackMat = "Ribbed";
				Instantiate(Wide1200,nextPoint.transform.position, nextPoint.transform.rotation);
				GameObject ramp2 = (GameObject)Instantiate(Ramp02,transform.position, transform.rotation);
				ramp2.transform.Translate(30, 0 , -100);
				// ramp3 uses +30 sideways, the opposite side from ramp1's -30, with the same
				// 100-unit setback, and no obsticles check.
				GameObject ramp3 = (GameObject)Instantiate(Ramp02,nextPoint.transform.position, nextPoint.transform.rotation);
				ramp3.transform.Translate(30, 0 , -100);
				NextPointMove("Wide1200");
				Instantiate(Wide1200,nextPoint.transform.position, nextPoint.transform.rotation);
					// WideMineField covers the second Wide1200 of this run. Nothing is added to
					// the ConnectWideToThin1200 that follows.
					if (obsticles == true) Instantiate(WideMineField,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Wide1200");
				Instantiate(ConnectWideToThin1200,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("ConnectWideToThin1200");
				Instantiate(Thin90_R,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Thin90_R");
				Instantiate(ThinUp01,nextPoint.transform.position, nextPoint.transform.rotation);
					// ThinWallUp goes on ThinUp01 only. ThinUp02 gets no obstacle.
					if (obsticles == true) Instantiate(ThinWallUp,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("ThinUp01");
				Instantiate(ThinUp02,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("ThinUp02");
				Instantiate(ConnectThinToWide1200,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) {
					GameObject wallsides1 = (GameObject)Instantiate(ThinWall,nextPoint.transform.position, nextPoint.transform.rotation);
					// A single ThinWall 17.8 units to one side. Course 15 uses the same 17.8 value
					// on both sides.
					wallsides1.transform.Translate(17.8f,0,0);
				}
				NextPointMove("ConnectThinToWide1200");
				Instantiate(ConnectFlatToPipe,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("ConnectFlatToPipe");
			trackMat = "Dirt";
				Instantiate(Lpipe270,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true) Instantiate(PipeWallSides,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Lpipe270");
				Instantiate(StraightPipe1200,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("StraightPipe1200");
				Instantiate(StraightPipe1200,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true) {
						// The Slammer here is named T14slam2. The T14 prefix keeps it apart from
						// T11slam2, which is built by a different course.
						GameObject p14slam = (GameObject)Instantiate(Slammer,nextPoint.transform.position, nextPoint.transform.rotation);
					p14slam.name = "T14slam2";
						}
				NextPointMove("StraightPipe1200");
				Instantiate(Rpipe90_1200,nextPoint.transform.position, nextPoint.transform.rotation);
					// PipeSlow90R goes on an Rpipe90_1200, and ConnectPipeToFlat after it ends
					// course 14.
					if (obsticles == true) Instantiate(PipeSlow90R,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Rpipe90_1200");
				Instantiate(ConnectPipeToFlat,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("ConnectPipeToFlat");
        }
		// Course 15 starts on thin pieces under "Concrete" and never changes trackMat. It runs
		// through a long U section and ends on ConnectWideToThin1200 with a Ramp01.
		if(trackNumber == 15){		
            trackMat = "Concrete";
			Instantiate(Thin1200,transform.position, transform.rotation);
				NextPointMove("Thin1200");
			Instantiate(Thin1200,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) {
					// Walls at ±17.8 sideways flank the piece's origin, and a third wall sits
					// centred 180 units back.
					GameObject twalls1 = (GameObject)Instantiate(ThinWall,nextPoint.transform.position, nextPoint.transform.rotation);
					twalls1.transform.Translate(17.8f,0,0);
					GameObject twalls2 = (GameObject)Instantiate(ThinWall,nextPoint.transform.position, nextPoint.transform.rotation);
					twalls2.transform.Translate(-17.8f,0,0);
					GameObject twalls3 = (GameObject)Instantiate(ThinWall,nextPoint.transform.position, nextPoint.transform.rotation);
					twalls3.transform.Translate(0,0,-180);
				}
				NextPointMove("Thin1200");
			Instantiate(ThinUp600,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) {
					GameObject twalls4 = (GameObject)Instantiate(ThinWall,nextPoint.transform.position, nextPoint.transform.rotation);
					twalls4.transform.Translate(17.8f,0,0);
					GameObject twalls5 = (GameObject)Instantiate(ThinWall,nextPoint.transform.position, nextPoint.transform.rotation);
					twalls5.transform.Translate(-17.8f,0,0);
					GameObject twalls6 = (GameObject)Instantiate(ThinWall,nextPoint.transform.position, nextPoint.transform.rotation);
					// Moving further along ThinUp600, the walls also go up: 34 units high at 200
					// back, and 94.7 high at 400 back and 17.8 to one side. They are tilted 14.7
					// and 18.3 degrees about their local x axis. Translate comes before Rotate, so
					// each offset is along the piece's axes.
					twalls6.transform.Translate(0,34f,-200);
					twalls6.transform.Rotate(14.7f,0,0);
					GameObject twalls7 = (GameObject)Instantiate(ThinWall,nextPoint.transform.position, nextPoint.transform.rotation);
					twalls7.transform.Translate(-17.8f,94.7f,-400);
					twalls7.transform.Rotate(18.3f,0,0);
				}
				NextPointMove("ThinUp600");
			Instantiate(ThinDn01,nextPoint.transform.position, nextPoint.transform.rotation);
				// ThinWallDn goes on ThinDn01, pairing with ThinWallUp used on ThinUp01 in course
				// 14.
				if (obsticles == true) Instantiate(ThinWallDn,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("ThinDn01");
			Instantiate(ThinDn02,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("ThinDn02");
			Instantiate(Thin90_L,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Thin90_L");
			Instantiate(ConnectThinToWide1200,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) {
					// The same ±17.8 pair of side walls goes on the ConnectThinToWide1200, with no
					// centred wall.
					GameObject twalls8 = (GameObject)Instantiate(ThinWall,nextPoint.transform.position, nextPoint.transform.rotation);
					twalls8.transform.Translate(17.8f,0,0);
					GameObject twalls9 = (GameObject)Instantiate(ThinWall,nextPoint.transform.position, nextPoint.transform.rotation);
					twalls9.transform.Translate(-17.8f,0,0);
				}
				NextPointMove("ConnectThinToWide1200");
			// ConnectFlatToU comes straight after ConnectThinToWide1200, so the U section starts
			// without a wide piece in between.
			Instantiate(ConnectFlatToU,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("ConnectFlatToU");
			Instantiate(Ru90_600,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) Instantiate(UWallMid,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Ru90_600");
			Instantiate(Ru90_600,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Ru90_600");
			Instantiate(DnU01,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) Instantiate(uCylindersDn,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("DnU01");
			Instantiate(DnU02,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("DnU02");
			Instantiate(Ru90_1200,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Ru90_1200");
			Instantiate(Ustraight1200,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) {
					// Uballs2 is moved 100 back, and the UWallMid on the same straight stays at
					// the piece's origin.
					GameObject U15balls1 = (GameObject)Instantiate(Uballs2,nextPoint.transform.position, nextPoint.transform.rotation);
					U15balls1.transform.Translate(0,0,-100);
				U15balls1.name = "T15ballB1";
					Instantiate(UWallMid,nextPoint.transform.position, nextPoint.transform.rotation);
				}	
				NextPointMove("Ustraight1200");
			Instantiate(Ustraight1200,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) {
					GameObject U15balls2 = (GameObject)Instantiate(Uballs,nextPoint.transform.position, nextPoint.transform.rotation);
				U15balls2.name = "T15ballB2";
					Instantiate(UWallSides,nextPoint.transform.position, nextPoint.transform.rotation);
				}
				NextPointMove("Ustraight1200");
				Instantiate(Lu90_1200,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true) {
						GameObject Uwallsub1 = (GameObject)Instantiate(UWallSides,nextPoint.transform.position, nextPoint.transform.rotation);
				Uwallsub1.transform.Rotate(0,180,0);
					}	
				NextPointMove("Lu90_1200");
			Instantiate(Ru90_1200,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Ru90_1200");
			Instantiate(Ustraight1200,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) {
					// Three mine rows on one straight: Mid at 0, Mid at 100 back, Sides at 340
					// back.
					Instantiate(UMinesMid,nextPoint.transform.position, nextPoint.transform.rotation);
					GameObject uminesub1 = (GameObject)Instantiate(UMinesMid,nextPoint.transform.position, nextPoint.transform.rotation);
				uminesub1.transform.Translate(0,0,-100);
					GameObject uminesub2 = (GameObject)Instantiate(UMinesSides,nextPoint.transform.position, nextPoint.transform.rotation);
				uminesub2.transform.Translate(0,0,-340);
				}
				NextPointMove("Ustraight1200");
				Instantiate(Ustraight1200,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true) {
						// The next straight swaps the pattern: Sides at 0, Sides at 100 back, Mid
						// at 340 back, so the Mid and Sides variants alternate across the two
						// straights.
						Instantiate(UMinesSides,nextPoint.transform.position, nextPoint.transform.rotation);
					GameObject uminesub3 = (GameObject)	Instantiate(UMinesSides,nextPoint.transform.position, nextPoint.transform.rotation);
					uminesub3.transform.Translate(0,0,-100);
					GameObject uminesub4 = (GameObject)Instantiate(UMinesMid,nextPoint.transform.position, nextPoint.transform.rotation);
					uminesub4.transform.Translate(0,0,-340);
					}
				NextPointMove("Ustraight1200");
				Instantiate(UpU01,nextPoint.transform.position, nextPoint.transform.rotation);
					// UpU01 gets Mid mines and UpU02 gets a UWallMid, one obstacle on each half of
					// the climb.
					if (obsticles == true) Instantiate(UMinesMid,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("UpU01");
				Instantiate(UpU02,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true) Instantiate(UWallMid,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("UpU02");
				Instantiate(Ustraight1200,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true){
				// As on the earlier straight, Uballs2 is moved 100 back. Here it is named
				// T15ballB3, continuing the count after T15ballB1 and T15ballB2.
				GameObject U15block1 = (GameObject)	Instantiate(Uballs2,nextPoint.transform.position, nextPoint.transform.rotation);
					U15block1.transform.Translate(0,0,-100);
				U15block1.name = "T15ballB3";
					}
				NextPointMove("Ustraight1200");
				Instantiate(Ustraight1200,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true) {
						GameObject U15block2 = (GameObject)Instantiate(Uballs,nextPoint.transform.position, nextPoint.transform.rotation);
				U15block2.name = "T15ballB4";
						Instantiate(UWallMid,nextPoint.transform.position, nextPoint.transform.rotation);
				}
				NextPointMove("Ustraight1200");
				Instantiate(Ru90_600,nextPoint.transform.position, nextPoint.transform.rotation);
				if (obsticles == true) Instantiate(UWallSides,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Ru90_600");
				Instantiate(Uup600,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Uup600");
				// Three Ru90_600 turns and one Lu90_600 follow the Uup600 before ConnectUtoFlat.
				Instantiate(Ru90_600,nextPoint.transform.position, nextPoint.transform.rotation);
					if (obsticles == true) Instantiate(UMinesSides,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Ru90_600");
				Instantiate(Ru90_600,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Ru90_600");
				Instantiate(Lu90_600,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("Lu90_600");
				Instantiate(ConnectUtoFlat,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("ConnectUtoFlat");
				// The course ends on ConnectWideToThin1200 with a Ramp01 at its transform, no
				// offset and no obsticles check, and NextPointMove runs once more for that
				// connector.
				Instantiate(ConnectWideToThin1200,nextPoint.transform.position, nextPoint.transform.rotation);
				GameObject ramp = (GameObject)Instantiate(Ramp01,nextPoint.transform.position, nextPoint.transform.rotation);
				NextPointMove("ConnectWideToThin1200");
				
		}
        // GeneratePoints3 is called once, after the last NextPointMove of whichever course ran. It
        // is also called when trackNumber matched none of the blocks and no pieces were created.
        GeneratePoints3();
    }

}
