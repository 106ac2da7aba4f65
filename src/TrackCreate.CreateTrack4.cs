/*
 * Builds one of five fixed track layouts, numbered 16 to 20, by instantiating prefab pieces one
 * after another and, when obsticles is true, adding hazard prefabs on top of those pieces. Each
 * layout places its first piece at this component's own transform. Every later piece is placed at
 * nextPoint's position and rotation, and NextPointMove is called with the name of the piece just
 * placed before the next piece reads nextPoint again. The shared trackMat field is reassigned
 * where a layout moves from one kind of section to another. GeneratePoints4 runs once at the end,
 * whatever number was passed.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;
using UnityScript.Lang;
using Boo.Lang;
using Boo.Lang.Runtime;

public partial class TrackCreate : MonoBehaviour
{
	/// <summary>
	/// The five checks are separate ifs rather than an else-if chain, but each tests a different
	/// value, so at most one block runs. A number outside 16 to 20 builds nothing, raises no error
	/// and goes straight to GeneratePoints4. Every block keeps the same order: instantiate a piece
	/// at nextPoint, then any hazards for it at the same pose, then NextPointMove with that piece's
	/// name. A hazard created after that call would read nextPoint after NextPointMove has run, not
	/// the pose its piece was placed at.
	/// </summary>
	public virtual void CreateTrack4 (System.Int32 trackNumber)
	{
		// Track 16 starts on thin pieces with trackMat "Stone", switches to pipe pieces with
		// "Metal", then goes back to "Stone" for the final connectors.
		if ((trackNumber == 16))
		{
			// trackMat is set before the first piece, so the opening section is created while it
			// holds "Stone". The later assignments in this block come only after a connector's
			// NextPointMove call.
			trackMat = "Stone";
			// The first piece uses this object's transform, not nextPoint, so the layout is
			// anchored wherever the TrackCreate object sits.
			GameObject.Instantiate(Thin1200, transform.position, transform.rotation);
			// The string must name the piece just instantiated. "Thin1200" appears twice in a row
			// because two pieces of that kind are laid back to back, and each one needs its own
			// call.
			NextPointMove("Thin1200");
			GameObject.Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// A hazard is instantiated with exactly the same position and rotation as its
				// piece. Where it ends up on that piece therefore comes from the hazard prefab's
				// own layout, unless the code moves it afterwards.
				GameObject.Instantiate(ThinMine01, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Thin1200");
			GameObject.Instantiate(Thin90_L, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(ThinMine02, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Thin90_L");
			GameObject.Instantiate(Thin90_L, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// Instantiate's result is held as a plain object, so the Transform call is made
				// late-bound through UnityRuntimeServices by member name. Translate(14.7, 0, 0)
				// uses Unity's default self space, so the mine moves 14.7 units along the turn's
				// own x axis, not along world x.
				object mine = GameObject.Instantiate(ThinMine02, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(mine, "transform"), "Translate", new System.Object[]
				{
					14.7f,
					0,
					0,
				}, typeof(MonoBehaviour));
			}
			NextPointMove("Thin90_L");
			// Two left turns are followed by a right turn. Each gets its own hazard at its own
			// pose, because nextPoint is read again after every NextPointMove.
			GameObject.Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(ThinMine01, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Thin90_R");
			GameObject.Instantiate(ThinUp01, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The two ThinWalls get equal and opposite offsets of +17.8 and -17.8 on local x,
				// so they mirror each other about the piece's centre line, 35.6 units apart. The
				// same pair of offsets is used on the other thin pieces in this file that get side
				// walls.
				object wallRight = GameObject.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(wallRight, "transform"), "Translate", new System.Object[]
				{
					17.8f,
					0,
					0,
				}, typeof(MonoBehaviour));
				object wallLeft = GameObject.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(wallLeft, "transform"), "Translate", new System.Object[]
				{
					-17.8f,
					0,
					0,
				}, typeof(MonoBehaviour));
			}
			NextPointMove("ThinUp01");
			// The turn's child named "Thin90_360_Rcol" is looked up by exact name and retagged
			// "Up1200". Transform.Find returns null when no child has that name, and Unity rejects
			// a tag missing from the project's tag list. Renaming the child in the prefab, or
			// removing the tag, therefore breaks this step. Only three pieces in this file are
			// retagged: this turn, the next one and the Rpipe180 later in this block.
			object turn = GameObject.Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
			object turnCollider = UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(turn, "transform"), "Find", new System.Object[]
			{
				"Thin90_360_Rcol",
			}, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(turnCollider, "tag", "Up1200");
			if (obsticles)
			{
				// This ThinWall has no offset, so it sits at the turn's own pose. The walls on
				// ThinUp01 were pushed out to the sides.
				GameObject.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Thin90_R");
			object turn2 = GameObject.Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
			object turnCollider2 = UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(turn2, "transform"), "Find", new System.Object[]
			{
				"Thin90_360_Rcol",
			}, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(turnCollider2, "tag", "Up1200");
			if (obsticles)
			{
				// On this second turn only the left wall at -17.8 is placed, not the mirrored
				// pair.
				object wall = GameObject.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(wall, "transform"), "Translate", new System.Object[]
				{
					-17.8f,
					0,
					0,
				}, typeof(MonoBehaviour));
			}
			NextPointMove("Thin90_R");
			// ThinDn02 has no obsticles branch, so it is laid the same way whether hazards are on
			// or off.
			GameObject.Instantiate(ThinDn02, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ThinDn02");
			GameObject.Instantiate(Thin90_L, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object wallRight = GameObject.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(wallRight, "transform"), "Translate", new System.Object[]
				{
					17.8f,
					0,
					0,
				}, typeof(MonoBehaviour));
				object wallLeft = GameObject.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(wallLeft, "transform"), "Translate", new System.Object[]
				{
					-17.8f,
					0,
					0,
				}, typeof(MonoBehaviour));
			}
			NextPointMove("Thin90_L");
			GameObject.Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(ThinSlow90R, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Thin90_R");
			// Two connectors are chained, thin-to-wide and then flat-to-pipe. trackMat becomes
			// "Metal" only after both have been created and passed with NextPointMove, so both
			// connectors are created while it still reads "Stone".
			GameObject.Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectThinToWide1200");
			GameObject.Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectFlatToPipe");
			trackMat = "Metal";
			GameObject.Instantiate(Lpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Lpipe270");
			GameObject.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The first PipeMinesSides, on Lpipe270, is not moved. This copy is moved 180
				// units along the straight pipe's local -z, so it does not sit at the pipe's own
				// pose.
				object mines = GameObject.Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(mines, "transform"), "Translate", new System.Object[]
				{
					0,
					0,
					-180,
				}, typeof(MonoBehaviour));
			}
			NextPointMove("StraightPipe1200");
			GameObject.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The slammer and the rotating wall go on the same pipe. Only the wall is moved,
				// 180 units along local -z, so the two hazards do not share one spot. Setting name
				// replaces the default name Unity gives a clone with a fixed one.
				object slammer = GameObject.Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
				RuntimeServices.SetProperty(slammer, "name", "T16slam1");
				object rotWall = GameObject.Instantiate(PipeRotWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(rotWall, "transform"), "Translate", new System.Object[]
				{
					0,
					0,
					-180,
				}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(rotWall, "name", "T16rWall2");
			}
			NextPointMove("StraightPipe1200");
			// The third straight pipe in a row has no hazard branch.
			GameObject.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			GameObject.Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(PipeMines90L, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Lpipe90_1200");
			GameObject.Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Rpipe90_1200");
			GameObject.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The two pipeBalls clones on consecutive straights get different fixed names,
				// T16ballB1 here and T16ballB2 next, so they do not end up with the same default
				// clone name.
				object balls = GameObject.Instantiate(pipeBalls, nextPoint.transform.position, nextPoint.transform.rotation);
				RuntimeServices.SetProperty(balls, "name", "T16ballB1");
			}
			NextPointMove("StraightPipe1200");
			GameObject.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object balls = GameObject.Instantiate(pipeBalls, nextPoint.transform.position, nextPoint.transform.rotation);
				RuntimeServices.SetProperty(balls, "name", "T16ballB2");
			}
			NextPointMove("StraightPipe1200");
			// PipeUp600 and Rpipe90_600 are placed with no hazards, before the next straight.
			GameObject.Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("PipeUp600");
			GameObject.Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Rpipe90_600");
			GameObject.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			GameObject.Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("UpPipe01");
			// This is the same retagging as on the thin turns, but the child looked up under
			// Rpipe180 is "Pipe180_1200_R".
			object pipeTurn = GameObject.Instantiate(Rpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
			object pipeCollider = UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(pipeTurn, "transform"), "Find", new System.Object[]
			{
				"Pipe180_1200_R",
			}, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(pipeCollider, "tag", "Up1200");
			if (obsticles)
			{
				object rotHole = GameObject.Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				// Rotate with three numbers applies Euler angles in the object's own space. (0,
				// 180, 0) turns the RotHole half a turn about its local y axis, so it faces back
				// the way the pipe came.
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(rotHole, "transform"), "Rotate", new System.Object[]
				{
					0,
					180,
					0,
				}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(rotHole, "name", "T16rHole3");
			}
			NextPointMove("Rpipe180");
			GameObject.Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("DnPipe02");
			GameObject.Instantiate(Lpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The RotHole on Lpipe180 is given the same 180-degree turn about y as the one on
				// Rpipe180, under the name T16rHole5.
				object rotHole = GameObject.Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(rotHole, "transform"), "Rotate", new System.Object[]
				{
					0,
					180,
					0,
				}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(rotHole, "name", "T16rHole5");
			}
			NextPointMove("Lpipe180");
			GameObject.Instantiate(StraightPipe600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe600");
			GameObject.Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Rpipe90_600");
			// trackMat goes back to "Stone" after the pipe-to-flat connector has been passed. The
			// wide-to-thin connector is therefore created under the new value, unlike the two
			// connectors at the start of the pipe section.
			GameObject.Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectPipeToFlat");
			trackMat = "Stone";
			GameObject.Instantiate(ConnectWideToThin1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// Like every block, this one ends on a NextPointMove call, so GeneratePoints4 runs
			// only after the last piece's call.
			NextPointMove("ConnectWideToThin1200");
		}

		// Track 17 uses only U-section pieces. It sets trackMat once, to "Tiles", and never
		// changes it inside the block.
		if ((trackNumber == 17))
		{
			trackMat = "Tiles";
			GameObject.Instantiate(Ustraight600, transform.position, transform.rotation);
			NextPointMove("Ustraight600");
			GameObject.Instantiate(DnU01, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// UWallMid is placed on each of the first three pieces: the two halves of the
				// descent and the first right turn.
				GameObject.Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("DnU01");
			GameObject.Instantiate(DnU02, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("DnU02");
			GameObject.Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Ru90_1200");
			GameObject.Instantiate(Ustraight600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight600");
			GameObject.Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// UMines90R is the hazard placed on this right turn. The turns straight after it
				// carry none.
				GameObject.Instantiate(UMines90R, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Ru90_1200");
			GameObject.Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_1200");
			GameObject.Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_600");
			GameObject.Instantiate(DnU01, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// uCylindersDn sits on the first half of this descent. The later climb uses
				// uCylindersUp on its first half instead.
				GameObject.Instantiate(uCylindersDn, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("DnU01");
			GameObject.Instantiate(DnU02, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("DnU02");
			GameObject.Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(UMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Lu90_1200");
			GameObject.Instantiate(Ustraight600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight600");
			GameObject.Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lu90_1200");
			GameObject.Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// UWallSides on Lu90_600 is not moved. The copy on the later right turn is turned
				// half a turn about local y.
				GameObject.Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Lu90_600");
			GameObject.Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lu90_600");
			GameObject.Instantiate(UpU01, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("UpU01");
			GameObject.Instantiate(UpU02, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("UpU02");
			GameObject.Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_1200");
			GameObject.Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object walls = GameObject.Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
				// Rotate(0, 180, 0) in self space turns the walls half a turn in place about local
				// y. Position is unchanged, because nothing is translated.
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(walls, "transform"), "Rotate", new System.Object[]
				{
					0,
					180,
					0,
				}, typeof(MonoBehaviour));
			}
			NextPointMove("Ru90_1200");
			GameObject.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The lasers on the straight after the right turns are given the fixed name
				// T17laser1.
				object lasers = GameObject.Instantiate(ULasers, nextPoint.transform.position, nextPoint.transform.rotation);
				RuntimeServices.SetProperty(lasers, "name", "T17laser1");
			}
			NextPointMove("Ustraight1200");
			GameObject.Instantiate(UpU01, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(uCylindersUp, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("UpU01");
			GameObject.Instantiate(UpU02, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("UpU02");
			GameObject.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// Ramp01 is outside any obsticles check, so it is placed whether hazards are on or
			// off. It is moved 14 units along local -x and 180 along local -z from the straight's
			// pose. This happens before that straight's NextPointMove call.
			object ramp = GameObject.Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
			UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(ramp, "transform"), "Translate", new System.Object[]
			{
				-14,
				0,
				-180,
			}, typeof(MonoBehaviour));
			NextPointMove("Ustraight1200");
			GameObject.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// A second Ramp01 sits on the next straight at its exact pose with no offset. It is
			// also unconditional.
			GameObject.Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Ustraight1200");
			GameObject.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object balls = GameObject.Instantiate(Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
				RuntimeServices.SetProperty(balls, "name", "T17ballB1");
			}
			NextPointMove("Ustraight1200");
			GameObject.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object balls = GameObject.Instantiate(Uballs2, nextPoint.transform.position, nextPoint.transform.rotation);
				// Uballs2 is moved 270 units along local -z. The slammer created just after it
				// stays at the straight's own pose, so the two are 270 units apart along the
				// piece.
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(balls, "transform"), "Translate", new System.Object[]
				{
					0,
					0,
					-270,
				}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(balls, "name", "T17ballB2");
				object slammer = GameObject.Instantiate(Slammer, nextPoint.transform.position, nextPoint.transform.rotation);
				RuntimeServices.SetProperty(slammer, "name", "T17slam1");
			}
			NextPointMove("Ustraight1200");
			GameObject.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			GameObject.Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Ru90_1200");
			GameObject.Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ru90_600");
			GameObject.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			GameObject.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// Ramp02 is placed at the straight's pose with no offset, outside the obsticles check.
			GameObject.Instantiate(Ramp02, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
			GameObject.Instantiate(Ustraight600, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			// The layout ends on a 600 straight whose UWallMid is optional.
			NextPointMove("Ustraight600");
		}

		// Track 18 runs "Concrete" wide pieces, then a "Ribbed" pipe section, then "Concrete"
		// again from the final Wide600.
		if ((trackNumber == 18))
		{
			trackMat = "Concrete";
			GameObject.Instantiate(Wide1200, transform.position, transform.rotation);
			// Both ramps are created at this object's transform, the same pose as the first
			// Wide1200, before that piece's NextPointMove call. They are then moved to local x of
			// -50 and +50, which puts them 100 units apart on either side of the centre line.
			object rampLeft = GameObject.Instantiate(Ramp01, transform.position, transform.rotation);
			UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(rampLeft, "transform"), "Translate", new System.Object[]
			{
				-50,
				0,
				0,
			}, typeof(MonoBehaviour));
			object rampRight = GameObject.Instantiate(Ramp01, transform.position, transform.rotation);
			UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(rampRight, "transform"), "Translate", new System.Object[]
			{
				50,
				0,
				0,
			}, typeof(MonoBehaviour));
			NextPointMove("Wide1200");
			GameObject.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(FlatCylinders, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Wide1200");
			// trackMat becomes "Ribbed" only after ConnectFlatToPipe has been passed, so the
			// connector is created while it is still "Concrete".
			GameObject.Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectFlatToPipe");
			trackMat = "Ribbed";
			GameObject.Instantiate(Rpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The turret is given the fixed name "T17Gun1" in place of its default clone name.
				object gun = GameObject.Instantiate(gunnTurrent, nextPoint.transform.position, nextPoint.transform.rotation);
				RuntimeServices.SetProperty(gun, "name", "T17Gun1");
			}
			NextPointMove("Rpipe270");
			GameObject.Instantiate(Rpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Rpipe180");
			GameObject.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object walls = GameObject.Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
				// This PipeWallSides is turned half a turn about local y. The copies on Lpipe180
				// and on the following straight are placed unturned.
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(walls, "transform"), "Rotate", new System.Object[]
				{
					0,
					180,
					0,
				}, typeof(MonoBehaviour));
			}
			NextPointMove("StraightPipe1200");
			GameObject.Instantiate(Lpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// This RotHole is neither moved nor turned, unlike those in track 16. It keeps
				// Lpipe270's exact pose and only gets the name T18rHole1.
				object rotHole = GameObject.Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				RuntimeServices.SetProperty(rotHole, "name", "T18rHole1");
			}
			NextPointMove("Lpipe270");
			GameObject.Instantiate(Lpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Lpipe180");
			GameObject.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("StraightPipe1200");
			GameObject.Instantiate(Rpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Rpipe180");
			// UpPipe01/UpPipe02 and DnPipe01/DnPipe02 are each laid as two separate pieces, with a
			// NextPointMove call after each half.
			GameObject.Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("UpPipe01");
			GameObject.Instantiate(UpPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("UpPipe02");
			GameObject.Instantiate(DnPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("DnPipe01");
			GameObject.Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("DnPipe02");
			GameObject.Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The two Slammer2 clones go one on each half of the climb and are named T18slamB1
				// and T18slamB2.
				object slammer = GameObject.Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
				RuntimeServices.SetProperty(slammer, "name", "T18slamB1");
			}
			NextPointMove("UpPipe01");
			GameObject.Instantiate(UpPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object slammer = GameObject.Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
				RuntimeServices.SetProperty(slammer, "name", "T18slamB2");
			}
			NextPointMove("UpPipe02");
			GameObject.Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Rpipe90_1200");
			GameObject.Instantiate(StraightPipe600, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("StraightPipe600");
			GameObject.Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Rpipe90_1200");
			// The PipeMinesMid is placed on the pipe-to-flat connector itself, before that
			// connector's NextPointMove. trackMat switches back to "Concrete" only after the call.
			GameObject.Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("ConnectPipeToFlat");
			trackMat = "Concrete";
			GameObject.Instantiate(Wide600, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The walls on Wide600 sit at local x of +46 and -46, 92 units apart, which is
				// wider than the ±17.8 used on the thin pieces.
				object wallRight = GameObject.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(wallRight, "transform"), "Translate", new System.Object[]
				{
					46,
					0,
					0,
				}, typeof(MonoBehaviour));
				object wallLeft = GameObject.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(wallLeft, "transform"), "Translate", new System.Object[]
				{
					-46,
					0,
					0,
				}, typeof(MonoBehaviour));
			}
			NextPointMove("Wide600");
		}

		// Track 19 changes trackMat at each connector: "Dirt" U pieces, "Stone" wide pieces,
		// "Dirt" U pieces, "Stone" pipes and thin pieces, then "Dirt" again for the closing U
		// pieces.
		if ((trackNumber == 19))
		{
			trackMat = "Dirt";
			GameObject.Instantiate(Ustraight1200, transform.position, transform.rotation);
			NextPointMove("Ustraight1200");
			GameObject.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// Three UMinesMid clones sit along the straight's local z at 0, -50 and -180. The
				// first two are 50 apart, and the third is 130 beyond the second.
				GameObject.Instantiate(UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
				object mines2 = GameObject.Instantiate(UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(mines2, "transform"), "Translate", new System.Object[]
				{
					0,
					0,
					-50,
				}, typeof(MonoBehaviour));
				object mines3 = GameObject.Instantiate(UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(mines3, "transform"), "Translate", new System.Object[]
				{
					0,
					0,
					-180,
				}, typeof(MonoBehaviour));
			}
			NextPointMove("Ustraight1200");
			GameObject.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(UMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
				// The two UMinesSides clones sit at local z 0 and -50, matching the spacing of the
				// first two mid mines on the previous straight.
				object mines2 = GameObject.Instantiate(UMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(mines2, "transform"), "Translate", new System.Object[]
				{
					0,
					0,
					-50,
				}, typeof(MonoBehaviour));
			}
			// This ramp is outside the obsticles check and is moved 100 units along local -z. It
			// is created after the optional mines on this straight and before its NextPointMove,
			// so all of them are offset from the same pose.
			object ramp = GameObject.Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
			UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(ramp, "transform"), "Translate", new System.Object[]
			{
				0,
				0,
				-100,
			}, typeof(MonoBehaviour));
			NextPointMove("Ustraight1200");
			GameObject.Instantiate(ConnectUtoFlat, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectUtoFlat");
			trackMat = "Stone";
			// FlatLasers is named T19laser1. The PipeLasers placed later in this block is
			// T19laser2.
			GameObject.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object lasers = GameObject.Instantiate(FlatLasers, nextPoint.transform.position, nextPoint.transform.rotation);
				RuntimeServices.SetProperty(lasers, "name", "T19laser1");
			}
			NextPointMove("Wide1200");
			GameObject.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// The ramp on the second Wide1200 sits at the piece's exact pose and does not depend
			// on obsticles.
			GameObject.Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Wide1200");
			GameObject.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(FlatCylinders, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Wide1200");
			GameObject.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object cylinders = GameObject.Instantiate(FlatCylinders, nextPoint.transform.position, nextPoint.transform.rotation);
				// The order of Translate and Rotate matters here, because Translate works in the
				// object's current local axes. Translate(0, 0, -360) first moves the cylinders 360
				// units back along the piece, and Rotate(0, 180, 0) then turns them in place. If
				// Rotate ran first, local -z would point forward, and the same Translate would
				// move them 360 units ahead instead.
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(cylinders, "transform"), "Translate", new System.Object[]
				{
					0,
					0,
					-360,
				}, typeof(MonoBehaviour));
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(cylinders, "transform"), "Rotate", new System.Object[]
				{
					0,
					180,
					0,
				}, typeof(MonoBehaviour));
			}
			NextPointMove("Wide1200");
			// trackMat goes back to "Dirt" after ConnectFlatToU has been passed, so the connector
			// is created under "Stone".
			GameObject.Instantiate(ConnectFlatToU, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectFlatToU");
			trackMat = "Dirt";
			GameObject.Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Lu90_1200");
			GameObject.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// This ball set is placed inside the obsticles check.
			if (obsticles)
			{
				object ballSet = GameObject.Instantiate(Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
				RuntimeServices.SetProperty(ballSet, "name", "T19ballB1");
			}
			NextPointMove("Ustraight1200");
			GameObject.Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Lu90_1200");
			GameObject.Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Lu90_600");
			// The U-to-pipe connector is created under "Dirt". The pipe section after it is
			// created under "Stone".
			GameObject.Instantiate(ConnectUtoPipe, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectUtoPipe");
			trackMat = "Stone";
			GameObject.Instantiate(Lpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object rotHole = GameObject.Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				RuntimeServices.SetProperty(rotHole, "name", "T19rHole1");
			}
			NextPointMove("Lpipe270");
			GameObject.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object lasers = GameObject.Instantiate(PipeLasers, nextPoint.transform.position, nextPoint.transform.rotation);
				RuntimeServices.SetProperty(lasers, "name", "T19laser2");
			}
			NextPointMove("StraightPipe1200");
			GameObject.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object mines = GameObject.Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
				// PipeMinesMid is moved 180 units along local -z, the same offset used for the
				// PipeMinesSides in track 16.
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(mines, "transform"), "Translate", new System.Object[]
				{
					0,
					0,
					-180,
				}, typeof(MonoBehaviour));
			}
			NextPointMove("StraightPipe1200");
			GameObject.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object pipeBallSet = GameObject.Instantiate(pipeBalls, nextPoint.transform.position, nextPoint.transform.rotation);
				RuntimeServices.SetProperty(pipeBallSet, "name", "T19ballB2");
			}
			NextPointMove("StraightPipe1200");
			// No trackMat assignment comes between the pipe-to-flat and wide-to-thin connectors,
			// so both are created under "Stone", as is the thin section that follows.
			GameObject.Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectPipeToFlat");
			GameObject.Instantiate(ConnectWideToThin1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// Five ThinWalls go on this connector. The outer pair is at local x ±48 and z -50
				// (96 apart), the inner pair at ±20 and z -200 (40 apart), and the fifth, created
				// last, has no offset.
				object wallLeft = GameObject.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(wallLeft, "transform"), "Translate", new System.Object[]
				{
					-48,
					0,
					-50,
				}, typeof(MonoBehaviour));
				object wallRight = GameObject.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(wallRight, "transform"), "Translate", new System.Object[]
				{
					48,
					0,
					-50,
				}, typeof(MonoBehaviour));
				object innerWallLeft = GameObject.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(innerWallLeft, "transform"), "Translate", new System.Object[]
				{
					-20,
					0,
					-200,
				}, typeof(MonoBehaviour));
				object innerWallRight = GameObject.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(innerWallRight, "transform"), "Translate", new System.Object[]
				{
					20,
					0,
					-200,
				}, typeof(MonoBehaviour));
				GameObject.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("ConnectWideToThin1200");
			GameObject.Instantiate(ThinUp600, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object wallRight = GameObject.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(wallRight, "transform"), "Translate", new System.Object[]
				{
					17.8f,
					0,
					0,
				}, typeof(MonoBehaviour));
				object wallLeft = GameObject.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(wallLeft, "transform"), "Translate", new System.Object[]
				{
					-17.8f,
					0,
					0,
				}, typeof(MonoBehaviour));
				object slopeWall = GameObject.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				// Translate(0, 34, -200) runs before Rotate(14.7, 0, 0). The offset is therefore
				// taken along the connector-end pose's unpitched axes, and the wall is then tilted
				// about its own x axis at the spot it was moved to. Reversing the two calls would
				// send the offset along tilted axes.
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(slopeWall, "transform"), "Translate", new System.Object[]
				{
					0,
					34,
					-200,
				}, typeof(MonoBehaviour));
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(slopeWall, "transform"), "Rotate", new System.Object[]
				{
					14.7f,
					0,
					0,
				}, typeof(MonoBehaviour));
				object upperWall = GameObject.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				// The upper wall follows the same translate-then-tilt order, with a larger offset
				// (x -17.8, y 94.7, z -400) and a steeper tilt of 18.3 about local x.
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(upperWall, "transform"), "Translate", new System.Object[]
				{
					-17.8f,
					94.7f,
					-400,
				}, typeof(MonoBehaviour));
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(upperWall, "transform"), "Rotate", new System.Object[]
				{
					18.3f,
					0,
					0,
				}, typeof(MonoBehaviour));
			}
			NextPointMove("ThinUp600");
			GameObject.Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// On the Thin1200 after the climb, the side walls return to the ±17.8 offsets with
				// no height or tilt.
				object wallLeft = GameObject.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(wallLeft, "transform"), "Translate", new System.Object[]
				{
					-17.8f,
					0,
					0,
				}, typeof(MonoBehaviour));
				object wallRight = GameObject.Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(wallRight, "transform"), "Translate", new System.Object[]
				{
					17.8f,
					0,
					0,
				}, typeof(MonoBehaviour));
			}
			NextPointMove("Thin1200");
			GameObject.Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// This Ramp01 sits at the second Thin1200's pose and is placed whether or not
			// obsticles is set.
			GameObject.Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Thin1200");
			// ConnectThinToWide600 is followed directly by ConnectFlatToU, with no wide piece
			// between them. trackMat switches to "Dirt" only after both have been passed.
			GameObject.Instantiate(ConnectThinToWide600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectThinToWide600");
			GameObject.Instantiate(ConnectFlatToU, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectFlatToU");
			trackMat = "Dirt";
			GameObject.Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// The two Slammer2 clones go one on each consecutive left turn and are named
				// T19slamB1 and T19slamB2.
				object slammer = GameObject.Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
				RuntimeServices.SetProperty(slammer, "name", "T19slamB1");
			}
			NextPointMove("Lu90_1200");
			GameObject.Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object slammer = GameObject.Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
				RuntimeServices.SetProperty(slammer, "name", "T19slamB2");
			}
			NextPointMove("Lu90_1200");
			GameObject.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Ustraight1200");
			GameObject.Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// The final ramp is unconditional and shares the last straight's pose, so it is
			// created before the block's closing NextPointMove.
			GameObject.Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Ustraight1200");
		}

		// Track 20 starts with a "Concrete" pipe section, crosses "Dirt" wide pieces in the
		// middle, and returns to "Concrete" pipes to the end.
		if ((trackNumber == 20))
		{
			trackMat = "Concrete";
			GameObject.Instantiate(StraightPipe1200, transform.position, transform.rotation);
			if (obsticles)
			{
				object slammer = GameObject.Instantiate(Slammer, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(slammer, "transform"), "Translate", new System.Object[]
				{
					0,
					0,
					-120,
				}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(slammer, "name", "T20slam1");
			}
			NextPointMove("StraightPipe1200");
			GameObject.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object slammer = GameObject.Instantiate(Slammer, nextPoint.transform.position, nextPoint.transform.rotation);
				RuntimeServices.SetProperty(slammer, "name", "T20slam2");
			}
			NextPointMove("StraightPipe1200");
			// Pipe360 and Rpipe270 are laid back to back with no hazards.
			GameObject.Instantiate(Pipe360, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Pipe360");
			GameObject.Instantiate(Rpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Rpipe270");
			GameObject.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object walls = GameObject.Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
				// The side walls are turned half a turn about local y at the pipe's pose. The slow
				// field is only moved, 180 units along local -z, so it stays unturned.
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(walls, "transform"), "Rotate", new System.Object[]
				{
					0,
					180,
					0,
				}, typeof(MonoBehaviour));
				object slowField = GameObject.Instantiate(PipeSlowSides, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(slowField, "transform"), "Translate", new System.Object[]
				{
					0,
					0,
					-180,
				}, typeof(MonoBehaviour));
			}
			NextPointMove("StraightPipe1200");
			GameObject.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
				// PipeWallMid stays at the pipe's pose. The RotHole is first moved 180 along local
				// -z and then turned 180 about local y, so it ends 180 units back along the piece,
				// facing the other way, with the offset unaffected by the turn.
				object rotHole = GameObject.Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(rotHole, "transform"), "Translate", new System.Object[]
				{
					0,
					0,
					-180,
				}, typeof(MonoBehaviour));
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(rotHole, "transform"), "Rotate", new System.Object[]
				{
					0,
					180,
					0,
				}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(rotHole, "name", "T20rHole1");
			}
			NextPointMove("StraightPipe1200");
			GameObject.Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// T20rHole2 on PipeUp600 is left unturned. T20rHole3 on the next turn is given the
				// half turn about y.
				object rotHole = GameObject.Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				RuntimeServices.SetProperty(rotHole, "name", "T20rHole2");
			}
			NextPointMove("PipeUp600");
			GameObject.Instantiate(Lpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object rotHole = GameObject.Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(rotHole, "transform"), "Rotate", new System.Object[]
				{
					0,
					180,
					0,
				}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(rotHole, "name", "T20rHole3");
			}
			NextPointMove("Lpipe90_600");
			GameObject.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			// This PipeWallMid is created on the pipe-to-flat connector before that connector's
			// NextPointMove.
			GameObject.Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("ConnectPipeToFlat");
			GameObject.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			// Three ramps go on this Wide1200 whether or not obsticles is set: one at the piece's
			// pose, and two moved to local x of -60 and +60 at z -200, 120 units apart.
			GameObject.Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
			object rampLeft = GameObject.Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
			UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(rampLeft, "transform"), "Translate", new System.Object[]
			{
				-60,
				0,
				-200,
			}, typeof(MonoBehaviour));
			object rampRight = GameObject.Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
			UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(rampRight, "transform"), "Translate", new System.Object[]
			{
				60,
				0,
				-200,
			}, typeof(MonoBehaviour));
			if (obsticles)
			{
				// Five ThinMine02 clones form a line at local x 8, with z at -152, -202, -252,
				// -302 and -352. They are 50 apart and span 200 units from first to last, so a
				// sixth at the same spacing would go at -402.
				object mine1 = GameObject.Instantiate(ThinMine02, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(mine1, "transform"), "Translate", new System.Object[]
				{
					8,
					0,
					-152,
				}, typeof(MonoBehaviour));
				object mine2 = GameObject.Instantiate(ThinMine02, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(mine2, "transform"), "Translate", new System.Object[]
				{
					8,
					0,
					-202,
				}, typeof(MonoBehaviour));
				object mine3 = GameObject.Instantiate(ThinMine02, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(mine3, "transform"), "Translate", new System.Object[]
				{
					8,
					0,
					-252,
				}, typeof(MonoBehaviour));
				object mine4 = GameObject.Instantiate(ThinMine02, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(mine4, "transform"), "Translate", new System.Object[]
				{
					8,
					0,
					-302,
				}, typeof(MonoBehaviour));
				object mine5 = GameObject.Instantiate(ThinMine02, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(mine5, "transform"), "Translate", new System.Object[]
				{
					8,
					0,
					-352,
				}, typeof(MonoBehaviour));
			}
			NextPointMove("Wide1200");
			// trackMat becomes "Dirt" after the first Wide1200's NextPointMove. That piece and its
			// ramps and mines are created under "Concrete", and the next two wide pieces under
			// "Dirt".
			trackMat = "Dirt";
			GameObject.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(FlatMines, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Wide1200");
			GameObject.Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(WideSlowField, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Wide1200");
			GameObject.Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("ConnectFlatToPipe");
			// ConnectFlatToPipe is created while trackMat is still "Dirt". "Concrete" applies from
			// Lpipe270 on.
			trackMat = "Concrete";
			GameObject.Instantiate(Lpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Lpipe270");
			GameObject.Instantiate(Lpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("Lpipe180");
			GameObject.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe1200");
			GameObject.Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("UpPipe01");
			GameObject.Instantiate(UpPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("UpPipe02");
			GameObject.Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				// T20rHole4 is only moved 180 along local -z. T20rHole5 on the next turn is only
				// turned, with no offset.
				object rotHole = GameObject.Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(rotHole, "transform"), "Translate", new System.Object[]
				{
					0,
					0,
					-180,
				}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(rotHole, "name", "T20rHole4");
			}
			NextPointMove("StraightPipe1200");
			GameObject.Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				object rotHole = GameObject.Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
				UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(rotHole, "transform"), "Rotate", new System.Object[]
				{
					0,
					180,
					0,
				}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(rotHole, "name", "T20rHole5");
			}
			NextPointMove("Lpipe90_1200");
			GameObject.Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Rpipe90_1200");
			// The two consecutive left turns each carry their own PipeMinesMid at that turn's
			// pose.
			GameObject.Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Lpipe90_1200");
			GameObject.Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Lpipe90_1200");
			GameObject.Instantiate(StraightPipe600, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("StraightPipe600");
			GameObject.Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
			if (obsticles)
			{
				GameObject.Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
			}
			NextPointMove("Rpipe90_1200");
			// The layout ends on a StraightPipe600 with no hazards, followed by the block's
			// closing NextPointMove.
			GameObject.Instantiate(StraightPipe600, nextPoint.transform.position, nextPoint.transform.rotation);
			NextPointMove("StraightPipe600");
		}

		// GeneratePoints4 runs once per call, after whichever block matched or after none did.
		// Because Instantiate creates each object as soon as it is called, every piece and hazard
		// from the chosen layout already exists in the scene when it runs.
		GeneratePoints4();
	}
}
