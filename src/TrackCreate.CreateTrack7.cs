/*
 * Builds one of six fixed track layouts, chosen by trackNumber 31 to 36, by instantiating prefab
 * pieces end to end in the scene. The first piece of each layout is placed at this component's own
 * transform. Every later piece, and every obstacle, ramp or extra placed with it, uses nextPoint's
 * position and rotation as they stand after the previous NextPointMove call, which is always given
 * the name of the piece just placed. Obstacles are usually gated by the obsticles flag; they are
 * shifted or turned in their own local frame, and some are given fixed names. trackMat is
 * reassigned as the layout moves between surfaces, and GeneratePoints7 runs last whatever the
 * track number.
 */
using System;
using UnityEngine;

public partial class TrackCreate : MonoBehaviour
{
	/// <summary>
	/// Each layout is a separate if rather than an else-if, but the constants 31 to 36 are all
	/// different, so at most one branch runs per call. Any other value skips every branch and goes
	/// straight to GeneratePoints7. The method is virtual, so a subclass can replace the whole set
	/// of layouts. Every branch repeats one pattern: instantiate a piece at the current anchor, add
	/// that piece's extras at the same anchor, then call NextPointMove with the piece's name before
	/// placing the next piece.
	/// </summary>
	public virtual void CreateTrack7(int trackNumber)
	{
		// Track 31 starts on a thin ribbed piece and climbs. It widens into a stone pipe section
		// with turns and rotating holes, then returns to a wide ribbed run with a ramp, a moving
		// wall and a turret. After one more stone pipe loop it narrows into thin left turns and a
		// descent lined with slow zones, and it ends on a thin rise. trackMat moves between
		// "Ribbed" and "Stone" at each connector between flat and pipe.
		if (trackNumber == 31)
		{
			// trackMat is assigned before the first Instantiate of the branch. Code that reads it
			// while or after the opening pieces are created sees "Ribbed" until the reassignment
			// after the flat-to-pipe connector further down.
			trackMat = "Ribbed";
			// Only the first piece of a layout is placed from base.transform, and that position
			// and rotation anchor the whole chain. Moving or rotating this GameObject before the
			// call therefore moves and turns every piece that follows.
			UnityEngine.Object.Instantiate(Thin1200, base.transform.position, base.transform.rotation);
			// The string passed to NextPointMove equals the name of the prefab field just
			// instantiated, as it does at every call in this method. After the call, nextPoint's
			// transform becomes the anchor for the next piece. When editing a sequence, change the
			// piece and its string together so the two stay paired.
			NextPointMove("Thin1200");
			UnityEngine.Object.Instantiate(ThinUp01, nextPoint.transform.position, nextPoint.transform.rotation);
			// The mine is created only while obsticles is true. It is created before NextPointMove
			// runs, so it starts at the same anchor as ThinUp01 and not at the piece after it.
			// Moving an obstacle below its NextPointMove call would shift it onto the following
			// piece.
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(ThinMineUp, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("ThinUp01");
			// The climb is built from two consecutive parts, each followed by its own
			// NextPointMove, so the second part starts wherever the first one hands over.
			UnityEngine.Object.Instantiate(ThinUp02, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ThinUp02");
			UnityEngine.Object.Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectThinToWide1200");
			UnityEngine.Object.Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectFlatToPipe");
			// The switch to "Stone" comes only after the flat-to-pipe connector has been
			// instantiated. The connector itself is therefore created while trackMat still holds
			// "Ribbed", and the pipe pieces from Lpipe90_1200 onward see "Stone".
			trackMat = "Stone";
			UnityEngine.Object.Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The Instantiate result is held as object, and its name is set through the Boo
				// runtime's late-bound SetProperty. This replaces Unity's default name for a copy,
				// the prefab name with "(Clone)" appended, with the fixed string "T31rHole1". The
				// three rotating holes in this pipe section get the suffixes 1, 2 and 3 so each
				// name stays distinct.
				object rotHole1 = UnityEngine.Object.Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(rotHole1, "name", "T31rHole1");
			}
			NextPointMove("Lpipe90_1200");
			UnityEngine.Object.Instantiate(StraightPipe600, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The second rotating hole sits at the start of the straight pipe, directly after
				// the corner that holds the first one. It gets its own name, "T31rHole2".
				object rotHole2 = UnityEngine.Object.Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(rotHole2, "name", "T31rHole2");
			}
			NextPointMove("StraightPipe600");
			UnityEngine.Object.Instantiate(Lpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The transform is fetched late-bound and Rotate(0, 180, 0) is invoked on it. This
				// turns the copy half a turn about its own up axis. The copy started with
				// nextPoint's rotation, so it ends up facing the reverse of that direction, at the
				// same position.
				object rotHole3 = UnityEngine.Object.Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(rotHole3, "transform"), "Rotate", new object[3] { 0, 180, 0 }, typeof(UnityEngine.MonoBehaviour));
				Boo.Lang.Runtime.RuntimeServices.SetProperty(rotHole3, "name", "T31rHole3");
			}
			NextPointMove("Lpipe270");
			UnityEngine.Object.Instantiate(Lpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lpipe180");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			// The pipe rise carries mines on its sides, and the pipe-to-flat connector after it
			// carries mines in the middle. Both are gated by obsticles and each sits at the start
			// of its own piece.
			UnityEngine.Object.Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("PipeUp600");
			UnityEngine.Object.Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("ConnectPipeToFlat");
			// The value goes back to "Ribbed" only after the pipe-to-flat connector exists, so the
			// connector is created under "Stone". The ramp on the next line is not gated by
			// obsticles. It shares the anchor of the first Wide1200, so it appears at the start of
			// that wide piece in every build of this track.
			trackMat = "Ribbed";
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			UnityEngine.Object.Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			// Four Wide1200 pieces are chained one after another. Only the third carries an
			// obstacle, the moving wall, which is named "T31MoveWall2".
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object movingWall = UnityEngine.Object.Instantiate(MovingWall, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(movingWall, "name", "T31MoveWall2");
			}
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			// The turret is placed at the start of the flat-to-pipe connector and named "T31Gun1".
			// It is part of the same gated block as the other obstacles, so it is absent when
			// obsticles is false.
			UnityEngine.Object.Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object turret = UnityEngine.Object.Instantiate(gunnTurrent, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(turret, "name", "T31Gun1");
			}
			NextPointMove("ConnectFlatToPipe");
			// "Stone" is set again for the single Pipe360 loop, and "Ribbed" follows once the
			// pipe-to-flat connector is placed. As before, each connector takes the value that was
			// in force before it.
			trackMat = "Stone";
			UnityEngine.Object.Instantiate(Pipe360, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The rotating wall inside the loop is named "T31rWall1" and stays at the loop's
				// anchor with no offset.
				object rotWall = UnityEngine.Object.Instantiate(PipeRotWall, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(rotWall, "name", "T31rWall1");
			}
			NextPointMove("Pipe360");
			UnityEngine.Object.Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectPipeToFlat");
			trackMat = "Ribbed";
			// The wide-to-thin connector takes one ThinSlow02 at its anchor when obstacles are on,
			// before the two thin left turns.
			UnityEngine.Object.Instantiate(ConnectWideToThin600, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(ThinSlow02, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("ConnectWideToThin600");
			UnityEngine.Object.Instantiate(Thin90_L, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// Transform.Translate with its default Space.Self moves the copy along its own
				// axes. These match nextPoint's axes at this moment, so x values of -15 and 15 put
				// the two slow zones 15 units to either side of the anchor across the track, in
				// whatever direction the track is heading.
				object slowLeft1 = UnityEngine.Object.Instantiate(ThinSlow01, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(slowLeft1, "transform"), "Translate", new object[3] { -15, 0, 0 }, typeof(UnityEngine.MonoBehaviour));
				object slowRight1 = UnityEngine.Object.Instantiate(ThinSlow01, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(slowRight1, "transform"), "Translate", new object[3] { 15, 0, 0 }, typeof(UnityEngine.MonoBehaviour));
			}
			NextPointMove("Thin90_L");
			UnityEngine.Object.Instantiate(Thin90_L, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The second turn uses offsets of -15 and 5 on local x. The pair's origins are
				// therefore 20 units apart, centred 5 units toward negative x, whereas the first
				// turn's pair is 30 units apart and centred on the anchor.
				object slowLeft2 = UnityEngine.Object.Instantiate(ThinSlow01, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(slowLeft2, "transform"), "Translate", new object[3] { -15, 0, 0 }, typeof(UnityEngine.MonoBehaviour));
				object slowRight2 = UnityEngine.Object.Instantiate(ThinSlow01, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(slowRight2, "transform"), "Translate", new object[3] { 5, 0, 0 }, typeof(UnityEngine.MonoBehaviour));
			}
			NextPointMove("Thin90_L");
			// The descent is built from ThinDn01 and ThinDn02, with the downhill wall attached to
			// the first part only.
			UnityEngine.Object.Instantiate(ThinDn01, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(ThinWallDn, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("ThinDn01");
			UnityEngine.Object.Instantiate(ThinDn02, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ThinDn02");
			UnityEngine.Object.Instantiate(Thin600, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// An x offset of ±17.8 puts the two slow zones' origins 35.6 units apart across
				// the thin straight. The same pair is repeated on the rise that follows.
				object slowLeft3 = UnityEngine.Object.Instantiate(ThinSlow01, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(slowLeft3, "transform"), "Translate", new object[3] { -17.8f, 0, 0 }, typeof(UnityEngine.MonoBehaviour));
				object slowRight3 = UnityEngine.Object.Instantiate(ThinSlow01, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(slowRight3, "transform"), "Translate", new object[3] { 17.8f, 0, 0 }, typeof(UnityEngine.MonoBehaviour));
			}
			NextPointMove("Thin600");
			UnityEngine.Object.Instantiate(ThinUp600, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object slowLeft4 = UnityEngine.Object.Instantiate(ThinSlow01, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(slowLeft4, "transform"), "Translate", new object[3] { -17.8f, 0, 0 }, typeof(UnityEngine.MonoBehaviour));
				object slowRight4 = UnityEngine.Object.Instantiate(ThinSlow01, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(slowRight4, "transform"), "Translate", new object[3] { 17.8f, 0, 0 }, typeof(UnityEngine.MonoBehaviour));
			}
			// The last NextPointMove of the branch leaves nextPoint at the hand-over after
			// ThinUp600. That is where GeneratePoints7 finds it.
			NextPointMove("ThinUp600");
		}
		// Track 32 runs mostly on "Metal" U-channel pieces: straights, a climb, a long chain of
		// left corners, a descent and right corners. It switches to "Concrete" for a pipe section
		// with turns, slammers and balls, and it ends back on U-channel with a ramp on the final
		// straight.
		if (trackNumber == 32)
		{
			trackMat = "Metal";
			// The first U straight comes from this component's transform and has no obstacles.
			// Obstacles start on the second straight.
			UnityEngine.Object.Instantiate(Ustraight1200, base.transform.position, base.transform.rotation);
			NextPointMove("Ustraight1200");
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The mid wall is left at the anchor. Translate(0, 0, -180) moves the side mines
				// 180 units along the negative local z axis, so the two obstacles are spread along
				// the straight rather than stacked at one spot.
				UnityEngine.Object.Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
				object minesSides = UnityEngine.Object.Instantiate(UMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(minesSides, "transform"), "Translate", new object[3] { 0, 0, -180 }, typeof(UnityEngine.MonoBehaviour));
			}
			NextPointMove("Ustraight1200");
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// This uses the same layout as the previous straight with the roles swapped: side
				// walls at the anchor and middle mines 180 units along negative local z.
				UnityEngine.Object.Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
				object minesMid = UnityEngine.Object.Instantiate(UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(minesMid, "transform"), "Translate", new object[3] { 0, 0, -180 }, typeof(UnityEngine.MonoBehaviour));
			}
			NextPointMove("Ustraight1200");
			UnityEngine.Object.Instantiate(UpU01, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(uCylindersUp, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("UpU01");
			UnityEngine.Object.Instantiate(UpU02, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("UpU02");
			// One 600-length left corner and three 1200-length left corners follow in a row. Each
			// starts from the hand-over of the one before, and only the last carries obstacles.
			UnityEngine.Object.Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lu90_600");
			UnityEngine.Object.Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lu90_1200");
			UnityEngine.Object.Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lu90_1200");
			UnityEngine.Object.Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The moving walls on the last left corner are named "T32uWall01". Later U walls
				// in track 33 use the "T33" prefix, so the names stay distinct between tracks.
				object movingWalls = UnityEngine.Object.Instantiate(UwallsMove, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(movingWalls, "name", "T32uWall01");
			}
			NextPointMove("Lu90_1200");
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// Each of the next two straights pairs a wall with a set of balls. The walls
				// alternate between sides on this straight and middle on the next, and the balls
				// are named "T32ball1" and "T32ball2".
				UnityEngine.Object.Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
				object balls1 = UnityEngine.Object.Instantiate(Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(balls1, "name", "T32ball1");
			}
			NextPointMove("Ustraight1200");
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
				object balls2 = UnityEngine.Object.Instantiate(Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(balls2, "name", "T32ball2");
			}
			NextPointMove("Ustraight1200");
			UnityEngine.Object.Instantiate(DnU01, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("DnU01");
			// Only the second part of the descent carries an obstacle, a mid wall. The first right
			// corner after it gets middle mines, and the second 1200-length right corner gets the
			// corner mines.
			UnityEngine.Object.Instantiate(DnU02, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("DnU02");
			UnityEngine.Object.Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Ru90_600");
			UnityEngine.Object.Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_1200");
			UnityEngine.Object.Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(UMines90R, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Ru90_1200");
			UnityEngine.Object.Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_1200");
			// The slammer on the U-to-pipe connector is named "T32slamB1". The two later slammers
			// on this track are named "T32slamB2" and "T32slamB3", so all three copies have
			// distinct names.
			UnityEngine.Object.Instantiate(ConnectUtoPipe, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object slam1 = UnityEngine.Object.Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(slam1, "name", "T32slamB1");
			}
			NextPointMove("ConnectUtoPipe");
			// "Concrete" is assigned after ConnectUtoPipe has been instantiated. The connector is
			// therefore created under "Metal", and the pipe pieces from Lpipe180 onward see
			// "Concrete".
			trackMat = "Concrete";
			UnityEngine.Object.Instantiate(Lpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lpipe180");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The rotating hole is moved 180 units along negative local z and then named
				// "T32rHole1". The name and the offset are independent, so swapping these two
				// calls gives the same result.
				object rotHole = UnityEngine.Object.Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(rotHole, "transform"), "Translate", new object[3] { 0, 0, -180 }, typeof(UnityEngine.MonoBehaviour));
				Boo.Lang.Runtime.RuntimeServices.SetProperty(rotHole, "name", "T32rHole1");
			}
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(Pipe360, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// Pipe360 takes a mid wall at its anchor. The next straight takes side mines
				// shifted 180 units along negative local z, keeping them off the point where the
				// loop hands over.
				UnityEngine.Object.Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Pipe360");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object pipeMines = UnityEngine.Object.Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(pipeMines, "transform"), "Translate", new object[3] { 0, 0, -180 }, typeof(UnityEngine.MonoBehaviour));
			}
			NextPointMove("StraightPipe1200");
			// A right, left, left, right sequence of 90-degree pipe corners follows. The corner
			// mines sit on the first left corner and a slammer on the final right corner.
			UnityEngine.Object.Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Rpipe90_1200");
			UnityEngine.Object.Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(PipeMines90L, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Lpipe90_1200");
			UnityEngine.Object.Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lpipe90_1200");
			UnityEngine.Object.Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object slam2 = UnityEngine.Object.Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(slam2, "name", "T32slamB2");
			}
			NextPointMove("Rpipe90_1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// Only the first of the two straights carries balls, named "T32ball3". The third
				// slammer goes on the pipe rise after the second straight.
				object balls3 = UnityEngine.Object.Instantiate(pipeBalls, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(balls3, "name", "T32ball3");
			}
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object slam3 = UnityEngine.Object.Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(slam3, "name", "T32slamB3");
			}
			NextPointMove("PipeUp600");
			UnityEngine.Object.Instantiate(Lpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lpipe180");
			UnityEngine.Object.Instantiate(ConnectPipeToU, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectPipeToU");
			// "Metal" is set after ConnectPipeToU, so the connector is created under "Concrete".
			// The ramp is not gated and shares the final straight's anchor. The NextPointMove
			// after it leaves nextPoint where GeneratePoints7 will find it.
			trackMat = "Metal";
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			UnityEngine.Object.Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
		}
		// Track 33 starts on "Dirt" wide pieces flanked by two ramps. It narrows into thin right
		// turns and a descent, passes through a "Stone" pipe section with rotating holes and
		// walls, comes up into "Dirt" U-channel with moving walls, a slammer and slow zones, and
		// finishes in a second "Stone" pipe section.
		if (trackNumber == 33)
		{
			trackMat = "Dirt";
			UnityEngine.Object.Instantiate(Wide1200, base.transform.position, base.transform.rotation);
			// Both ramps use this component's transform rather than nextPoint, because the first
			// wide piece is anchored there too. Translate(±50, 0, -10) places them 50 units to
			// either side across the piece and 10 units along negative local z from its start.
			// These ramps are not gated by obsticles.
			object rampLeft = UnityEngine.Object.Instantiate(Ramp01, base.transform.position, base.transform.rotation);
			UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(rampLeft, "transform"), "Translate", new object[3] { -50, 0, -10 }, typeof(UnityEngine.MonoBehaviour));
			object rampRight = UnityEngine.Object.Instantiate(Ramp01, base.transform.position, base.transform.rotation);
			UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(rampRight, "transform"), "Translate", new object[3] { 50, 0, -10 }, typeof(UnityEngine.MonoBehaviour));
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The flat cylinders sit at the start of the second wide piece, the only obstacle
				// before the track narrows.
				UnityEngine.Object.Instantiate(FlatCylinders, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(ConnectWideToThin1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectWideToThin1200");
			UnityEngine.Object.Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The turret on the first thin right turn is named "T33Gun1", separate from track
				// 31's "T31Gun1".
				object turret = UnityEngine.Object.Instantiate(gunnTurrent, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(turret, "name", "T33Gun1");
			}
			NextPointMove("Thin90_R");
			UnityEngine.Object.Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The two walls are offset along local x by -17.8 and 2.4. Their origins are 20.2
				// units apart, with the pair centred 7.7 units toward negative x on the second
				// right turn.
				object wallLeft = UnityEngine.Object.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wallLeft, "transform"), "Translate", new object[3] { -17.8f, 0, 0 }, typeof(UnityEngine.MonoBehaviour));
				object wallRight = UnityEngine.Object.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wallRight, "transform"), "Translate", new object[3] { 2.4f, 0, 0 }, typeof(UnityEngine.MonoBehaviour));
			}
			NextPointMove("Thin90_R");
			UnityEngine.Object.Instantiate(ThinDn01, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(ThinMineDn, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("ThinDn01");
			UnityEngine.Object.Instantiate(ThinDn02, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ThinDn02");
			UnityEngine.Object.Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The wall moves 17.8 units toward positive local x, across the track. The mine
				// moves 180 units along negative local z, along the track. The two obstacles
				// therefore start from the same anchor but end up in different places.
				object wall = UnityEngine.Object.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wall, "transform"), "Translate", new object[3] { 17.8f, 0, 0 }, typeof(UnityEngine.MonoBehaviour));
				object mine = UnityEngine.Object.Instantiate(ThinMine01, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(mine, "transform"), "Translate", new object[3] { 0, 0, -180 }, typeof(UnityEngine.MonoBehaviour));
			}
			NextPointMove("Thin1200");
			UnityEngine.Object.Instantiate(ConnectThinToWide600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectThinToWide600");
			// Here "Stone" is assigned before ConnectFlatToPipe rather than after it, as in track
			// 31. The connector is therefore created under "Stone".
			trackMat = "Stone";
			UnityEngine.Object.Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectFlatToPipe");
			UnityEngine.Object.Instantiate(Lpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The rotating hole is turned half a turn about its up axis before it is named
				// "T33rHole1". Its position stays at the anchor of the 270-degree left pipe turn.
				object rotHole1 = UnityEngine.Object.Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(rotHole1, "transform"), "Rotate", new object[3] { 0, 180, 0 }, typeof(UnityEngine.MonoBehaviour));
				Boo.Lang.Runtime.RuntimeServices.SetProperty(rotHole1, "name", "T33rHole1");
			}
			NextPointMove("Lpipe270");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The pipe mid wall is moved 180 units along negative local z on the first
				// straight. The second straight gets a turned rotating hole, "T33rHole2", at its
				// anchor.
				object pipeWall = UnityEngine.Object.Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(pipeWall, "transform"), "Translate", new object[3] { 0, 0, -180 }, typeof(UnityEngine.MonoBehaviour));
			}
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object rotHole2 = UnityEngine.Object.Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(rotHole2, "transform"), "Rotate", new object[3] { 0, 180, 0 }, typeof(UnityEngine.MonoBehaviour));
				Boo.Lang.Runtime.RuntimeServices.SetProperty(rotHole2, "name", "T33rHole2");
			}
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The third straight holds two named obstacles. "T33rHole3" stays at the anchor,
				// and "T33rWall1" is moved 180 units along negative local z, so the hole and the
				// wall are separated along the pipe.
				object rotHole3 = UnityEngine.Object.Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(rotHole3, "name", "T33rHole3");
				object rotWall1 = UnityEngine.Object.Instantiate(PipeRotWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(rotWall1, "transform"), "Translate", new object[3] { 0, 0, -180 }, typeof(UnityEngine.MonoBehaviour));
				Boo.Lang.Runtime.RuntimeServices.SetProperty(rotWall1, "name", "T33rWall1");
			}
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(Rpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The rotating wall on the 270-degree right pipe turn keeps its anchor position
				// and is named "T33rWall2".
				object rotWall2 = UnityEngine.Object.Instantiate(PipeRotWall, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(rotWall2, "name", "T33rWall2");
			}
			NextPointMove("Rpipe270");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(ConnectPipeToU, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectPipeToU");
			// "Dirt" is set after ConnectPipeToU, so the connector is created under "Stone" and
			// the U-channel pieces that follow see "Dirt".
			trackMat = "Dirt";
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// Two copies of the moving U walls go on one straight. The first stays at the
				// anchor as "T33uWall01", and the second is moved 180 units along negative local z
				// as "T33uWall02". The distinct names keep the two copies apart when looked up by
				// name.
				object movingWall1 = UnityEngine.Object.Instantiate(UwallsMove, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(movingWall1, "name", "T33uWall01");
				object movingWall2 = UnityEngine.Object.Instantiate(UwallsMove, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(movingWall2, "transform"), "Translate", new object[3] { 0, 0, -180 }, typeof(UnityEngine.MonoBehaviour));
				Boo.Lang.Runtime.RuntimeServices.SetProperty(movingWall2, "name", "T33uWall02");
			}
			NextPointMove("Ustraight1200");
			// Between the first and second right corners a Uup600 rise is chained in. The slammer
			// "T33slamB1" goes on the second corner and the corner mines on the third.
			UnityEngine.Object.Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_1200");
			UnityEngine.Object.Instantiate(Uup600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Uup600");
			UnityEngine.Object.Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object slam = UnityEngine.Object.Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(slam, "name", "T33slamB1");
			}
			NextPointMove("Ru90_1200");
			UnityEngine.Object.Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(UMines90R, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Ru90_1200");
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// The ramp is not gated by obsticles. It is moved 180 units along negative local z
			// from the straight's anchor, so it ends up away from the point where the straight
			// starts.
			object ramp = UnityEngine.Object.Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
			UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(ramp, "transform"), "Translate", new object[3] { 0, 0, -180 }, typeof(UnityEngine.MonoBehaviour));
			NextPointMove("Ustraight1200");
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// With obstacles on, the mid wall is moved 20 units along negative local z. Three
				// pairs of slow zones, each a sides piece and a mid piece at the same offset, are
				// placed 90, 180 and 270 units along negative local z. For example, the second
				// pair sits 180 units back on both pieces.
				object uWall = UnityEngine.Object.Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(uWall, "transform"), "Translate", new object[3] { 0, 0, -20 }, typeof(UnityEngine.MonoBehaviour));
				object slowSides1 = UnityEngine.Object.Instantiate(USlowSides, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(slowSides1, "transform"), "Translate", new object[3] { 0, 0, -90 }, typeof(UnityEngine.MonoBehaviour));
				object slowMid1 = UnityEngine.Object.Instantiate(USlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(slowMid1, "transform"), "Translate", new object[3] { 0, 0, -90 }, typeof(UnityEngine.MonoBehaviour));
				object slowSides2 = UnityEngine.Object.Instantiate(USlowSides, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(slowSides2, "transform"), "Translate", new object[3] { 0, 0, -180 }, typeof(UnityEngine.MonoBehaviour));
				object slowMid2 = UnityEngine.Object.Instantiate(USlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(slowMid2, "transform"), "Translate", new object[3] { 0, 0, -180 }, typeof(UnityEngine.MonoBehaviour));
				object slowSides3 = UnityEngine.Object.Instantiate(USlowSides, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(slowSides3, "transform"), "Translate", new object[3] { 0, 0, -270 }, typeof(UnityEngine.MonoBehaviour));
				object slowMid3 = UnityEngine.Object.Instantiate(USlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(slowMid3, "transform"), "Translate", new object[3] { 0, 0, -270 }, typeof(UnityEngine.MonoBehaviour));
			}
			NextPointMove("Ustraight1200");
			// U-channel hands over to flat and then to pipe with no obstacles. "Stone" is assigned
			// after ConnectFlatToPipe, so only the pieces from UpPipe01 onward are created under
			// it.
			UnityEngine.Object.Instantiate(ConnectUtoFlat, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectUtoFlat");
			UnityEngine.Object.Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectFlatToPipe");
			trackMat = "Stone";
			// The two-part pipe climb carries side walls on its first part and side mines on its
			// second. The straight after it holds balls named "T33ball1".
			UnityEngine.Object.Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("UpPipe01");
			UnityEngine.Object.Instantiate(UpPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("UpPipe02");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object balls = UnityEngine.Object.Instantiate(pipeBalls, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(balls, "name", "T33ball1");
			}
			NextPointMove("StraightPipe1200");
			// A single UpPipe01 without its second part is followed by a 180-degree left turn
			// holding "T33rWall3", and then by DnPipe02 without its first part.
			UnityEngine.Object.Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("UpPipe01");
			UnityEngine.Object.Instantiate(Lpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object rotWall3 = UnityEngine.Object.Instantiate(PipeRotWall, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(rotWall3, "name", "T33rWall3");
			}
			NextPointMove("Lpipe180");
			UnityEngine.Object.Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("DnPipe02");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The rotating wall "T33rWall4" stays at the anchor. Two pipeBalls2 copies are
				// moved 80 and 200 units along negative local z and named "T33ballB1" and
				// "T33ballB2", so the three obstacles are spread along one straight.
				object rotWall4 = UnityEngine.Object.Instantiate(PipeRotWall, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(rotWall4, "name", "T33rWall4");
				object ballsB1 = UnityEngine.Object.Instantiate(pipeBalls2, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(ballsB1, "transform"), "Translate", new object[3] { 0, 0, -80 }, typeof(UnityEngine.MonoBehaviour));
				Boo.Lang.Runtime.RuntimeServices.SetProperty(ballsB1, "name", "T33ballB1");
				object ballsB2 = UnityEngine.Object.Instantiate(pipeBalls2, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(ballsB2, "transform"), "Translate", new object[3] { 0, 0, -200 }, typeof(UnityEngine.MonoBehaviour));
				Boo.Lang.Runtime.RuntimeServices.SetProperty(ballsB2, "name", "T33ballB2");
			}
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe600");
			// The closing stretch is a left pipe corner with corner mines, a 180-degree right
			// turn, a rise and a pipe-to-flat connector. trackMat is not reassigned, so it still
			// holds "Stone" when the branch ends.
			UnityEngine.Object.Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(PipeMines90L, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Lpipe90_1200");
			UnityEngine.Object.Instantiate(Rpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Rpipe180");
			UnityEngine.Object.Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("PipeUp600");
			UnityEngine.Object.Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectPipeToFlat");
		}
		// Track 34 starts inside "Metal" pipe and switches to "Ribbed" flat for thin and wide
		// pieces with walls, a moving wall and lasers. It goes through "Metal" U corners with
		// slammers, back to "Ribbed" thin straights, and then through a long "Metal" pipe section
		// with holes, lasers, balls and rotating walls.
		if (trackNumber == 34)
		{
			trackMat = "Metal";
			UnityEngine.Object.Instantiate(StraightPipe1200, base.transform.position, base.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The first obstacle straight holds a mid wall at the anchor and a rotating wall,
				// "T34rWall1", moved 180 units along negative local z.
				UnityEngine.Object.Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
				object rotWall1 = UnityEngine.Object.Instantiate(PipeRotWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(rotWall1, "transform"), "Translate", new object[3] { 0, 0, -180 }, typeof(UnityEngine.MonoBehaviour));
				Boo.Lang.Runtime.RuntimeServices.SetProperty(rotWall1, "name", "T34rWall1");
			}
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("ConnectPipeToFlat");
			// "Ribbed" is set after ConnectPipeToFlat, so that connector and its mid wall are
			// created under "Metal".
			trackMat = "Ribbed";
			UnityEngine.Object.Instantiate(ConnectWideToThin600, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// Three thin walls go on the wide-to-thin connector: one at the anchor and two at
				// -40 and 40 on local x. Their outer origins are 80 units apart.
				UnityEngine.Object.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				object wallLeft1 = UnityEngine.Object.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wallLeft1, "transform"), "Translate", new object[3] { -40, 0, 0 }, typeof(UnityEngine.MonoBehaviour));
				object wallRight1 = UnityEngine.Object.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wallRight1, "transform"), "Translate", new object[3] { 40, 0, 0 }, typeof(UnityEngine.MonoBehaviour));
			}
			NextPointMove("ConnectWideToThin600");
			UnityEngine.Object.Instantiate(ThinUp01, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// On the first part of the thin climb the three walls sit at 0 and ±17.8 on local
				// x, closer together than the ±40 on the connector before it.
				UnityEngine.Object.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				object wallLeft2 = UnityEngine.Object.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wallLeft2, "transform"), "Translate", new object[3] { -17.8f, 0, 0 }, typeof(UnityEngine.MonoBehaviour));
				object wallRight2 = UnityEngine.Object.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wallRight2, "transform"), "Translate", new object[3] { 17.8f, 0, 0 }, typeof(UnityEngine.MonoBehaviour));
			}
			NextPointMove("ThinUp01");
			UnityEngine.Object.Instantiate(ThinUp02, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(ThinMine02, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("ThinUp02");
			UnityEngine.Object.Instantiate(Thin90_L, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Thin90_L");
			UnityEngine.Object.Instantiate(ConnectThinToWide600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectThinToWide600");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// Three wide pieces follow. The first takes the moving wall "T34MoveWall1", the
				// second an ungated ramp at its anchor, and the third the flat lasers "T34laser1".
				object movingWall = UnityEngine.Object.Instantiate(MovingWall, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(movingWall, "name", "T34MoveWall1");
			}
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			UnityEngine.Object.Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object lasers1 = UnityEngine.Object.Instantiate(FlatLasers, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(lasers1, "name", "T34laser1");
			}
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(ConnectFlatToU, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectFlatToU");
			// "Metal" is set after ConnectFlatToU. Two left U corners then each take a slammer,
			// named "T34slamB1" and "T34slamB2" to keep them distinct.
			trackMat = "Metal";
			UnityEngine.Object.Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object slam1 = UnityEngine.Object.Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(slam1, "name", "T34slamB1");
			}
			NextPointMove("Lu90_1200");
			UnityEngine.Object.Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object slam2 = UnityEngine.Object.Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(slam2, "name", "T34slamB2");
			}
			NextPointMove("Lu90_600");
			UnityEngine.Object.Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_1200");
			UnityEngine.Object.Instantiate(UpU01, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The side walls on the first climb part are turned half a turn about their up
				// axis, so they face the reverse of nextPoint's direction at the same position.
				// Side mines sit on the second part.
				object wallSides = UnityEngine.Object.Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wallSides, "transform"), "Rotate", new object[3] { 0, 180, 0 }, typeof(UnityEngine.MonoBehaviour));
			}
			NextPointMove("UpU01");
			UnityEngine.Object.Instantiate(UpU02, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(UMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("UpU02");
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			UnityEngine.Object.Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_1200");
			UnityEngine.Object.Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lu90_1200");
			UnityEngine.Object.Instantiate(ConnectUtoFlat, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectUtoFlat");
			// "Ribbed" is set after ConnectUtoFlat. The ramp on the wide-to-thin connector is not
			// gated, so it appears whether or not obstacles are on.
			trackMat = "Ribbed";
			UnityEngine.Object.Instantiate(ConnectWideToThin600, nextPoint.transform.position, nextPoint.transform.rotation);
			UnityEngine.Object.Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectWideToThin600");
			UnityEngine.Object.Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// One ThinSlow02 stays at the anchor. The other is moved by (15, 0, -180) in a
				// single Translate, which shifts it 15 units across and 180 units along the
				// straight at once, both measured in its own axes.
				UnityEngine.Object.Instantiate(ThinSlow02, nextPoint.transform.position, nextPoint.transform.rotation);
				object slow = UnityEngine.Object.Instantiate(ThinSlow02, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(slow, "transform"), "Translate", new object[3] { 15, 0, -180 }, typeof(UnityEngine.MonoBehaviour));
			}
			NextPointMove("Thin1200");
			UnityEngine.Object.Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// One wall stays at the anchor, and two more are moved to x offsets of -17.8 and
				// 2.4 on local x, each 180 units along negative local z. That leaves a cluster of
				// two walls further along the straight.
				UnityEngine.Object.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				object wallLeft3 = UnityEngine.Object.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wallLeft3, "transform"), "Translate", new object[3] { -17.8f, 0, -180 }, typeof(UnityEngine.MonoBehaviour));
				object wallRight3 = UnityEngine.Object.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wallRight3, "transform"), "Translate", new object[3] { 2.4f, 0, -180 }, typeof(UnityEngine.MonoBehaviour));
			}
			NextPointMove("Thin1200");
			UnityEngine.Object.Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The moving thin wall on the third thin straight is named "T34MWallThin1".
				object movingThinWall = UnityEngine.Object.Instantiate(ThinMovingWall, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(movingThinWall, "name", "T34MWallThin1");
			}
			NextPointMove("Thin1200");
			UnityEngine.Object.Instantiate(ConnectThinToWide600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectThinToWide600");
			UnityEngine.Object.Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectFlatToPipe");
			// "Metal" is set after ConnectFlatToPipe, so that connector is created under "Ribbed".
			trackMat = "Metal";
			UnityEngine.Object.Instantiate(Rpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// Two rotating holes sit unturned at the anchors of the right pipe turn and the
				// following straight, named "T34rHole1" and "T34rHole2". The pipe lasers,
				// "T34laser2", go on the straight after them.
				object rotHole1 = UnityEngine.Object.Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(rotHole1, "name", "T34rHole1");
			}
			NextPointMove("Rpipe270");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object rotHole2 = UnityEngine.Object.Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(rotHole2, "name", "T34rHole2");
			}
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object lasers2 = UnityEngine.Object.Instantiate(PipeLasers, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(lasers2, "name", "T34laser2");
			}
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(DnPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// This third hole is turned half a turn about its up axis before it is named
				// "T34rHole3". The middle mines follow on the second descent part.
				object rotHole3 = UnityEngine.Object.Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(rotHole3, "transform"), "Rotate", new object[3] { 0, 180, 0 }, typeof(UnityEngine.MonoBehaviour));
				Boo.Lang.Runtime.RuntimeServices.SetProperty(rotHole3, "name", "T34rHole3");
			}
			NextPointMove("DnPipe01");
			UnityEngine.Object.Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("DnPipe02");
			UnityEngine.Object.Instantiate(Lpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lpipe180");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			// A 600-length and a 1200-length left pipe corner are chained, and only the second
			// takes the corner mines.
			UnityEngine.Object.Instantiate(Lpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lpipe90_600");
			UnityEngine.Object.Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(PipeMines90L, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Lpipe90_1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// Three straights in a row each hold balls, named "T34ball1" to "T34ball3". The
				// second also has a mid wall and the third side walls, all at each straight's
				// anchor.
				object balls1 = UnityEngine.Object.Instantiate(pipeBalls, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(balls1, "name", "T34ball1");
			}
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
				object balls2 = UnityEngine.Object.Instantiate(pipeBalls, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(balls2, "name", "T34ball2");
			}
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
				object balls3 = UnityEngine.Object.Instantiate(pipeBalls, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(balls3, "name", "T34ball3");
			}
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(Lpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lpipe180");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(Rpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Rpipe180");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// Rotating walls go on a 1200-length and a 600-length straight, named "T34rWall2"
				// and "T34rWall3".
				object rotWall2 = UnityEngine.Object.Instantiate(PipeRotWall, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(rotWall2, "name", "T34rWall2");
			}
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe600, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object rotWall3 = UnityEngine.Object.Instantiate(PipeRotWall, nextPoint.transform.position, nextPoint.transform.rotation);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(rotWall3, "name", "T34rWall3");
			}
			NextPointMove("StraightPipe600");
			UnityEngine.Object.Instantiate(Lpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lpipe180");
			UnityEngine.Object.Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Rpipe90_1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The side walls are turned half a turn about their up axis, facing the reverse of
				// the straight's anchor direction.
				object sideWalls = UnityEngine.Object.Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(sideWalls, "transform"), "Rotate", new object[3] { 0, 180, 0 }, typeof(UnityEngine.MonoBehaviour));
			}
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(Pipe360, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Pipe360");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// Pipe360 and the two straights after it each take a mid wall. Only the middle one
				// is moved 180 units along negative local z, so the three walls are not evenly
				// spaced from one anchor to the next.
				object midWall = UnityEngine.Object.Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(midWall, "transform"), "Translate", new object[3] { 0, 0, -180 }, typeof(UnityEngine.MonoBehaviour));
			}
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				UnityEngine.Object.Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("StraightPipe1200");
		}
		// Track 35 never assigns trackMat, so it keeps whatever value was in the field before this
		// call, which can be a value left over from an earlier call of this method. No obstacles
		// are placed: a short pipe, a two-part descent, then a run of wide pieces.
		if (trackNumber == 35)
		{
			// As in every layout, the first piece comes from this component's transform, and all
			// the pieces after it chain through NextPointMove.
			UnityEngine.Object.Instantiate(StraightPipe600, base.transform.position, base.transform.rotation);
			NextPointMove("StraightPipe600");
			UnityEngine.Object.Instantiate(DnPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("DnPipe01");
			UnityEngine.Object.Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("DnPipe02");
			// Twenty Wide1200 pieces follow in a row, each paired with its own NextPointMove. The
			// length of the run is the number of these pairs, and removing one shortens the run by
			// one piece and changes where nextPoint is when GeneratePoints7 runs.
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
		}
		// Track 36 places all of its obstacles without checking obsticles, so they appear whether
		// the flag is set or not. trackMat is assigned once, to "Stone", and stays that way across
		// its thin, wide, U-channel and pipe pieces. Several copies are named with a "Tut" or
		// "tut" prefix instead of a track-number prefix.
		if (trackNumber == 36)
		{
			trackMat = "Stone";
			UnityEngine.Object.Instantiate(Thin1200, base.transform.position, base.transform.rotation);
			NextPointMove("Thin1200");
			UnityEngine.Object.Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectThinToWide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// The ramp is moved by (20, 0, -180) in its local axes, which places it 20 units
			// across and 180 units along the first wide piece.
			object ramp = UnityEngine.Object.Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
			UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(ramp, "transform"), "Translate", new object[3] { 20, 0, -180 }, typeof(UnityEngine.MonoBehaviour));
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(ConnectFlatToU, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectFlatToU");
			// Nine U straights in a row give a long unbroken channel before the first right
			// corner.
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			UnityEngine.Object.Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_1200");
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// Side walls on a straight and a mid wall on the start of the climb are placed
			// unconditionally.
			UnityEngine.Object.Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			UnityEngine.Object.Instantiate(UpU01, nextPoint.transform.position, nextPoint.transform.rotation);
			UnityEngine.Object.Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("UpU01");
			UnityEngine.Object.Instantiate(UpU02, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("UpU02");
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			UnityEngine.Object.Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_1200");
			UnityEngine.Object.Instantiate(ConnectUtoPipe, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectUtoPipe");
			UnityEngine.Object.Instantiate(Lpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
			// Side walls go on the 270-degree left pipe turn. After it comes a long pipe run with
			// rises, left corners and a right corner, with no obstacles until later.
			UnityEngine.Object.Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lpipe270");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("PipeUp600");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lpipe90_1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lpipe90_1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("PipeUp600");
			UnityEngine.Object.Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Rpipe90_1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			// Two PipeMinesMid go on one straight: one at the anchor and one 100 units along
			// negative local z. The spacing is 100 here, compared with the 180 used for single
			// offsets in tracks 32 to 34.
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			UnityEngine.Object.Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
			object mines = UnityEngine.Object.Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
			UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(mines, "transform"), "Translate", new object[3] { 0, 0, -100 }, typeof(UnityEngine.MonoBehaviour));
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// Only one side-mine copy is placed, 100 units along negative local z, with nothing at
			// the anchor of this straight.
			object sideMines = UnityEngine.Object.Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
			UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(sideMines, "transform"), "Translate", new object[3] { 0, 0, -100 }, typeof(UnityEngine.MonoBehaviour));
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// The slow zones repeat the mine pattern: one PipeSlowMid at the anchor and one 100
			// units along negative local z.
			UnityEngine.Object.Instantiate(PipeSlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
			object slow = UnityEngine.Object.Instantiate(PipeSlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
			UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(slow, "transform"), "Translate", new object[3] { 0, 0, -100 }, typeof(UnityEngine.MonoBehaviour));
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// The pipe lasers are named "Tutlaser". They sit at the anchor of the second straight
			// after the slow zones.
			object lasers = UnityEngine.Object.Instantiate(PipeLasers, nextPoint.transform.position, nextPoint.transform.rotation);
			Boo.Lang.Runtime.RuntimeServices.SetProperty(lasers, "name", "Tutlaser");
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("PipeUp600");
			UnityEngine.Object.Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Rpipe90_1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// The rotating hole is named "tutRot" and is left unturned at the straight's anchor,
			// just before the pipe-to-U connector.
			object rotHole = UnityEngine.Object.Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
			Boo.Lang.Runtime.RuntimeServices.SetProperty(rotHole, "name", "tutRot");
			NextPointMove("StraightPipe1200");
			UnityEngine.Object.Instantiate(ConnectPipeToU, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectPipeToU");
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			UnityEngine.Object.Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// The slammer on the third U straight is named "tutSlam". Side walls were placed two
			// straights earlier.
			object slam = UnityEngine.Object.Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
			Boo.Lang.Runtime.RuntimeServices.SetProperty(slam, "name", "tutSlam");
			NextPointMove("Ustraight1200");
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			UnityEngine.Object.Instantiate(Ustraight600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight600");
			UnityEngine.Object.Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_1200");
			UnityEngine.Object.Instantiate(DnU01, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("DnU01");
			UnityEngine.Object.Instantiate(DnU02, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("DnU02");
			UnityEngine.Object.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// The balls on this straight come from Uballs2 rather than Uballs and are named
			// "Tutball". The next right corner gets a mid wall.
			object balls = UnityEngine.Object.Instantiate(Uballs2, nextPoint.transform.position, nextPoint.transform.rotation);
			Boo.Lang.Runtime.RuntimeServices.SetProperty(balls, "name", "Tutball");
			NextPointMove("Ustraight1200");
			UnityEngine.Object.Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			UnityEngine.Object.Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_1200");
			UnityEngine.Object.Instantiate(Ustraight600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight600");
			UnityEngine.Object.Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lu90_1200");
			// U-channel hands over to flat. Cylinders go on the first wide piece and mines on the
			// third, each at its piece's anchor.
			UnityEngine.Object.Instantiate(ConnectUtoFlat, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectUtoFlat");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			UnityEngine.Object.Instantiate(FlatCylinders, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			UnityEngine.Object.Instantiate(FlatMines, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			UnityEngine.Object.Instantiate(ConnectWideToThin600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectWideToThin600");
			// The downhill wall goes on the first part of the descent. The final thin straight
			// takes a ramp at its anchor, and its NextPointMove is the last one in the branch.
			UnityEngine.Object.Instantiate(ThinDn01, nextPoint.transform.position, nextPoint.transform.rotation);
			UnityEngine.Object.Instantiate(ThinWallDn, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ThinDn01");
			UnityEngine.Object.Instantiate(ThinDn02, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ThinDn02");
			UnityEngine.Object.Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
			UnityEngine.Object.Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Thin1200");
		}
		// This runs after whichever branch matched, and also when none did. It is reached with
		// nextPoint where the branch's last NextPointMove left it; for an unmatched number, this
		// method has not moved nextPoint at all.
		GeneratePoints7();
	}
}
