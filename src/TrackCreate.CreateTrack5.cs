/*
 * Lays out one of five fixed courses, numbered 21 to 25, by cloning prefab pieces end to end and,
 * when obsticles is true, cloning hazard prefabs onto those pieces. Each course starts at this
 * component's own transform. After every piece, NextPointMove is called with that piece's name,
 * and the next piece is placed at nextPoint's position and rotation, so the order of the calls is
 * the order of the course. The shared field trackMat is reassigned between stretches of a course,
 * always before the pieces of the new stretch are cloned. Some hazard clones are shifted or turned
 * in their own local space and some are renamed, and GeneratePoints5 runs last whatever number was
 * passed.
 */
using UnityEngine;

public partial class TrackCreate : MonoBehaviour
{
    /// <summary>
    /// The five checks below are separate ifs, not else-ifs, but trackNumber can equal only one
    /// value, so at most one body runs per call. A value outside 21 to 25 clones nothing and goes
    /// straight to GeneratePoints5. Because the method is virtual, a subclass can replace the whole
    /// layout.
    /// </summary>
    public virtual void CreateTrack5(int trackNumber)
    { //SeaofBalls2
        if (trackNumber == 21 ){ // ss end
            // trackMat is set before the first clone of the course, so it already holds Metal
            // while the opening pieces are created and NextPointMove is called for them.
            trackMat = "Metal"; // ss middle
            // Only the opening piece of each course uses this object's own transform; every later
            // piece reads nextPoint, so moving this object changes where the course begins.
            Instantiate(Ustraight1200, transform.position, transform.rotation);  
            // The string passed names the piece just cloned, as at every call below. Within this
            // method nothing else advances nextPoint, so leaving out a call would put the next
            // piece at the same pose as this one.
            NextPointMove("Ustraight1200");
            Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            // A hazard is cloned at the same nextPoint pose as the piece it sits on and before
            // NextPointMove, so it shares the piece's start position and rotation. With obsticles
            // false the piece is still placed and only the hazard is left out.
            if (obsticles){Instantiate(UMinesSides,  nextPoint.transform.position, nextPoint.transform.rotation);} // MINES
            NextPointMove("Ru90_600");
            Instantiate(UpU01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(UMinesMid,  nextPoint.transform.position, nextPoint.transform.rotation);} // MINES
            NextPointMove("UpU01");
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(UMinesSides,  nextPoint.transform.position, nextPoint.transform.rotation);}// MINES
            NextPointMove("Lu90_600");
            // Two Lu90_600 pieces in a row each get their own NextPointMove, and only the first of
            // the pair carries a hazard.
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_600");
            Instantiate(DnU02, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(UMinesSides,  nextPoint.transform.position, nextPoint.transform.rotation);} //MINES
            NextPointMove("DnU02");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // The clone returned by Instantiate is kept so that its name can be replaced;
            // otherwise Unity names a clone after its prefab with a (Clone) suffix. Within this
            // method every assigned name is distinct, starting with T and the course number and
            // ending in a running index, such as T21ballB1 here and T21ballB2 on the next
            // straight.
            if (obsticles){var balls = Instantiate(Uballs,  nextPoint.transform.position, nextPoint.transform.rotation);
            balls.name = "T21ballB1";} //BALLS   
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Each balls variable exists only inside its own braces, so the same name can be
            // declared again here without a clash.
            if (obsticles){var balls = Instantiate(Uballs,  nextPoint.transform.position, nextPoint.transform.rotation);
            balls.name = "T21ballB2";} // BALLS
            NextPointMove("Ustraight1200");
            Instantiate(UpU01, nextPoint.transform.position, nextPoint.transform.rotation);
            // UWallSides is used here unrotated. Further down one clone is turned 180 degrees, so
            // the two facings are chosen per placement.
            if (obsticles){Instantiate(UWallSides,  nextPoint.transform.position, nextPoint.transform.rotation);} // WALLS
            NextPointMove("UpU01");
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(UMinesMid,  nextPoint.transform.position, nextPoint.transform.rotation);} // MINES
            NextPointMove("Lu90_600");
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_600");
            Instantiate(DnU02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnU02");
            Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(UWallMid,  nextPoint.transform.position, nextPoint.transform.rotation);} // WALLS
            NextPointMove("Ru90_600");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Two hazards share this straight. The UWallMid clone stays at the piece's start,
            // while the mines are moved 180 along -z. Translate with no Space argument moves in
            // the clone's own axes, and those match the piece's axes because both took nextPoint's
            // rotation.
            if (obsticles){Instantiate(UWallMid,  nextPoint.transform.position, nextPoint.transform.rotation);// WALLS
            var mines = Instantiate(UMinesMid,  nextPoint.transform.position, nextPoint.transform.rotation);
            mines.transform.Translate(0, 0, -180);} // MINES
            NextPointMove("Ustraight1200");
            Instantiate(DnU01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(UMinesSides,  nextPoint.transform.position, nextPoint.transform.rotation);} //MINES
            NextPointMove("DnU01");
            Instantiate(DnU02, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(UWallMid,  nextPoint.transform.position, nextPoint.transform.rotation);} // WALLS
            NextPointMove("DnU02");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // The ramp is cloned outside the obsticles check, so it appears on this straight
            // whether or not hazards are enabled. It shares the straight's starting pose.
            Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
            // Four slow clones form two rows at local z -180 and -270, 90 units apart. Each row
            // holds one sides clone and one mid clone at the same offset.
            if (obsticles){var slow1 = Instantiate(USlowSides,  nextPoint.transform.position, nextPoint.transform.rotation);
            slow1.transform.Translate(0, 0, -180);
            var slow2 = Instantiate(USlowMid,  nextPoint.transform.position, nextPoint.transform.rotation);
            slow2.transform.Translate(0, 0, -180);
            var slow3 = Instantiate(USlowSides,  nextPoint.transform.position, nextPoint.transform.rotation);
            slow3.transform.Translate(0, 0, -270);
            var slow4 = Instantiate(USlowMid,  nextPoint.transform.position, nextPoint.transform.rotation);
            slow4.transform.Translate(0, 0, -270);} // SLOW
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ustraight1200");
            // The Ru90_1200 followed by two Lu90_1200 pieces chain through nextPoint just like the
            // shorter turns. Only the middle piece carries a hazard, the USlow90L clone.
            Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_1200");
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(USlow90L,  nextPoint.transform.position, nextPoint.transform.rotation);}// SLOW
            NextPointMove("Lu90_1200");
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // The laser clone is renamed T21laser1. The name is set on the returned clone, so the
            // prefab itself keeps its own name.
            if (obsticles){var lasers = Instantiate(ULasers,  nextPoint.transform.position, nextPoint.transform.rotation);
            lasers.name = "T21laser1";} // LASER
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(UWallSides,  nextPoint.transform.position, nextPoint.transform.rotation);}// WALL
            NextPointMove("Ustraight1200");
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // This wall is turned 180 degrees about its own y axis with no translation. Its pivot
            // stays at the piece's start and only its facing flips compared with the unrotated
            // UWallSides clones elsewhere in this course.
            if (obsticles){var wall = Instantiate(UWallSides,  nextPoint.transform.position, nextPoint.transform.rotation);
            wall.transform.Rotate(0, 180, 0);}// WALL
            NextPointMove("Lu90_1200");
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_600");
            Instantiate(UpU01, nextPoint.transform.position, nextPoint.transform.rotation);
            // uCylindersUp is placed at the start of an UpU01 piece, and course 24 repeats the
            // same pairing.
            if (obsticles){Instantiate(uCylindersUp,  nextPoint.transform.position, nextPoint.transform.rotation);}
            NextPointMove("UpU01");
            Instantiate(UpU02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpU02");
            Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_600");
            Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_1200");
            Instantiate(Ustraight600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(UWallMid,  nextPoint.transform.position, nextPoint.transform.rotation);}//WALL
            NextPointMove("Ustraight600");
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(UWallSides,  nextPoint.transform.position, nextPoint.transform.rotation);} // WALL
            NextPointMove("Lu90_600");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ustraight1200");
            // The connector is cloned while trackMat still holds Metal. The switch comes only
            // after its NextPointMove, so each connector here takes the value of the stretch it
            // leaves.
            Instantiate(ConnectUtoFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectUtoFlat");
            // From here to the end of course 21, every piece is cloned while trackMat holds Stone.
            trackMat = "Stone"; // ------------------------------ ss third
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Both ramps are cloned whether or not obsticles is true, at offsets in the wide
            // piece's local frame. ramp1 is 50 along +x and ramp2 is 50 along -x and 60 along -z,
            // which puts them 100 apart across and 60 apart lengthwise.
            var ramp1 = Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
            ramp1.transform.Translate(50,0,0);
            var ramp2 = Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
            ramp2.transform.Translate(-50,0,-60);
            NextPointMove("Wide1200");
            Instantiate(Wide600, nextPoint.transform.position, nextPoint.transform.rotation);
            // The two thin walls sit at local x -50 and +50, the same side offsets as the ramps
            // above but with no z shift.
            if (obsticles){var wall1 = Instantiate(ThinWall,  nextPoint.transform.position, nextPoint.transform.rotation);
            wall1.transform.Translate(-50,0,0);
            var wall2 = Instantiate(ThinWall,  nextPoint.transform.position, nextPoint.transform.rotation);
            wall2.transform.Translate(50,0,0);}//WALLS
            NextPointMove("Wide600");
            Instantiate(ConnectFlatToU, nextPoint.transform.position, nextPoint.transform.rotation);
            // nextPoint is last advanced here for course 21 before control reaches
            // GeneratePoints5.
            NextPointMove("ConnectFlatToU");
        }

        
        
        
        
        if (trackNumber == 22){ // ss end
            // Course 22 runs Dirt, then Ribbed from the pipe connector on, then Dirt again for its
            // closing stretch.
            trackMat = "Dirt"; // ss second
            Instantiate(Thin1200, transform.position, transform.rotation);
            NextPointMove("Thin1200");
            Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Three mines share this straight. One is at the piece's start, and a pair at local x
            // -19 and +19, 38 units apart, sits 180 along -z from it.
            if (obsticles){Instantiate(ThinMine01,  nextPoint.transform.position, nextPoint.transform.rotation); //Mines
            var mines1 = Instantiate(ThinMine01,  nextPoint.transform.position, nextPoint.transform.rotation);
            mines1.transform.Translate(-19,0,-180);
            var mines2 = Instantiate(ThinMine01,  nextPoint.transform.position, nextPoint.transform.rotation);
            mines2.transform.Translate(19,0,-180);} // Mines
            NextPointMove("Thin1200");
            Instantiate(ThinUp01, nextPoint.transform.position, nextPoint.transform.rotation);
            // ThinMineUp is placed on ThinUp01, and the following ThinUp02 gets its own piece and
            // NextPointMove but no hazard.
            if (obsticles){Instantiate(ThinMineUp,  nextPoint.transform.position, nextPoint.transform.rotation);} //MINES
            NextPointMove("ThinUp01");
            Instantiate(ThinUp02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ThinUp02");
            Instantiate(Thin90_L, nextPoint.transform.position, nextPoint.transform.rotation);
            // Each wall is moved first and then turned -35 degrees about its own y axis. Rotate
            // spins the clone about its pivot, so the offsets (70,0,-180) and (40,0,-204) stay
            // where they were set. Swapping the two calls would apply each offset along the
            // already turned axes and put the walls somewhere else.
            if (obsticles){var wall1 = Instantiate(ThinWall,  nextPoint.transform.position, nextPoint.transform.rotation);
            wall1.transform.Translate(70,0,-180);
            wall1.transform.Rotate(0,-35,0);
            var wall2 = Instantiate(ThinWall,  nextPoint.transform.position, nextPoint.transform.rotation);
            wall2.transform.Translate(40,0,-204);
            wall2.transform.Rotate(0,-35,0);} // Walls
            NextPointMove("Thin90_L");
            Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // One wall sits at the piece's start and a pair sits at x -17.8 and +17.8, 180 along
            // -z. The same 17.8 side offset recurs on later thin pieces in courses 22 and 24.
            if (obsticles){Instantiate(ThinWall,  nextPoint.transform.position, nextPoint.transform.rotation); // Walls
            var wall1 = Instantiate(ThinWall,  nextPoint.transform.position, nextPoint.transform.rotation);
            wall1.transform.Translate(-17.8f,0,-180);
            var wall2 = Instantiate(ThinWall,  nextPoint.transform.position, nextPoint.transform.rotation);
            wall2.transform.Translate(17.8f,0,-180);} // walls
            NextPointMove("Thin1200");
            // Two connectors are chained back to back, each placed at the pose the previous
            // NextPointMove produced, and both are cloned while trackMat is still Dirt.
            Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectThinToWide1200");
            Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectFlatToPipe");
            // Every pipe piece from here up to the next reassignment is cloned while trackMat
            // holds Ribbed.
            trackMat = "Ribbed";// ss third
            Instantiate(Rpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
            // The holes in this course are renamed T22rHole1 to T22rHole4 in order of placement,
            // so each clone has its own name.
            if (obsticles){var rotHole = Instantiate(RotHole,  nextPoint.transform.position, nextPoint.transform.rotation);
            rotHole.name = "T22rHole1";} // holes
            NextPointMove("Rpipe180");
            Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpPipe01");
            Instantiate(UpPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(PipeWallMid,  nextPoint.transform.position, nextPoint.transform.rotation);}// Wall
            NextPointMove("UpPipe02");
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeSlowSides goes on the first and third of three consecutive pipe turns; the
            // Lpipe90_1200 between them has none.
            if (obsticles){Instantiate(PipeSlowSides,  nextPoint.transform.position, nextPoint.transform.rotation);} // Slow
            NextPointMove("Rpipe90_1200");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_1200");
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(PipeSlowSides,  nextPoint.transform.position, nextPoint.transform.rotation);} // SLOW
            NextPointMove("Rpipe90_1200");
            Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_600");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // This PipeWallSides is turned 180 degrees about y at the piece's start, and the same
            // turned placement appears again after the Rpipe270 below.
            if (obsticles){var wall = Instantiate(PipeWallSides,  nextPoint.transform.position, nextPoint.transform.rotation);
            wall.transform.Rotate(0,180,0);}  // Wall
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Four consecutive straights each carry one renamed hazard: slammer, balls, lasers,
            // and then the gun turret on the following Rpipe270.
            if (obsticles){var slam = Instantiate(Slammer,  nextPoint.transform.position, nextPoint.transform.rotation);
            slam.name = "T22slam1";} // Slam
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){var balls = Instantiate(pipeBalls,  nextPoint.transform.position, nextPoint.transform.rotation);
            balls.name = "T22ballB1";} // balls
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){var lasers = Instantiate(PipeLasers,  nextPoint.transform.position, nextPoint.transform.rotation);
            lasers.name = "T22laser1";} //Laser
            NextPointMove("StraightPipe1200");
            Instantiate(Rpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){var turret = Instantiate(gunnTurrent,  nextPoint.transform.position, nextPoint.transform.rotation);
            turret.name = "T22Gun1";}//Gun
            NextPointMove("Rpipe270");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){var wall = Instantiate(PipeWallSides,  nextPoint.transform.position, nextPoint.transform.rotation);
            wall.transform.Rotate(0,180,0);}//Wall
            NextPointMove("StraightPipe1200");
            Instantiate(DnPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(PipeWallMid,  nextPoint.transform.position, nextPoint.transform.rotation);}//Wall
            NextPointMove("DnPipe01");
            Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            // The trailing comment on the opening line applies to the whole braced block.
            if (obsticles){var rotHole = Instantiate(RotHole,  nextPoint.transform.position, nextPoint.transform.rotation); // Roth Holes
            rotHole.name = "T22rHole2";} // Roth Holes
            NextPointMove("DnPipe02");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Two holes share one straight. The first is at the start; the second is moved 180
            // along -z and then turned 180 about y. Because the turn comes after the move, the
            // second hole ends at local z -180 facing the other way. Turning it first would send
            // the same Translate call 180 along the piece's +z instead.
            if (obsticles){var rotHole1 = Instantiate(RotHole,  nextPoint.transform.position, nextPoint.transform.rotation); // Roth Holes
            rotHole1.name = "T22rHole3";
            var rotHole2 = Instantiate(RotHole,  nextPoint.transform.position, nextPoint.transform.rotation);
            rotHole2.transform.Translate(0,0,-180);
            rotHole2.transform.Rotate(0,180,0);
            rotHole2.name = "T22rHole4";} // Roth Holes
            NextPointMove("StraightPipe1200");
            Instantiate(Rpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe270");
            // The pipe-to-flat connector is cloned while trackMat still holds Ribbed, and the
            // reassignment below applies only to what follows.
            Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectPipeToFlat");

            
            
            
            // trackMat returns to Dirt, the value course 22 started with, for the closing thin
            // stretch.
            trackMat = "Dirt"; //
            Instantiate(ConnectWideToThin600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectWideToThin600");
            Instantiate(Thin600, nextPoint.transform.position, nextPoint.transform.rotation);
            // A single wall is moved 17.8 along local +x only, unlike the symmetric pairs earlier.
            if (obsticles){var wall = Instantiate(ThinWall,  nextPoint.transform.position, nextPoint.transform.rotation);
            wall.transform.Translate(17.8f,0,0);} // Wall
            NextPointMove("Thin600");
            Instantiate(Thin90_L, nextPoint.transform.position, nextPoint.transform.rotation);
            // The walls sit at x -17.8 and +2.4, which is not symmetric about the piece's origin.
            // Course 24 uses the mirrored pair -2.4 and +17.8 on its wide connector.
            if (obsticles){var wall1 = Instantiate(ThinWall,  nextPoint.transform.position, nextPoint.transform.rotation); // Wall
            wall1.transform.Translate(-17.8f,0,0);
            var wall2 = Instantiate(ThinWall,  nextPoint.transform.position, nextPoint.transform.rotation);
            wall2.transform.Translate(2.4f,0,0);} // Wall
            NextPointMove("Thin90_L");
        }
        
        

        if (trackNumber == 23){ // ss end
            // Course 23 runs Dirt, Concrete from the U connector, Stone from the pipe connector,
            // and Dirt again for the final wide piece.
            trackMat = "Dirt"; // ss first
            Instantiate(Wide1200, transform.position, transform.rotation);
            NextPointMove("Wide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Wide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // The moving wall is renamed T23MoveWall2, and it is the only moving wall this course
            // places.
            if (obsticles){var movingWall = Instantiate(MovingWall,  nextPoint.transform.position, nextPoint.transform.rotation);
            movingWall.name = "T23MoveWall2";//Walls
            }
            NextPointMove("Wide1200");
            Instantiate(ConnectFlatToU, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectFlatToU");
            // ConnectFlatToU was cloned under Dirt, and the U pieces that follow are created while
            // trackMat holds Concrete.
            trackMat = "Concrete"; // ss first U
            Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(UWallMid,  nextPoint.transform.position, nextPoint.transform.rotation);}//WALL
            NextPointMove("Ru90_600");
            Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_600");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // The wall is moved 180 along -z and then turned 180 about y, so it ends partway along
            // the straight facing the other way. The order matters for the same reason as with the
            // paired holes in course 22.
            if (obsticles){var wall = Instantiate(UWallSides,  nextPoint.transform.position, nextPoint.transform.rotation);
            wall.transform.Translate(0,0,-180);
            wall.transform.Rotate(0,180,0);}//WALL
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Ramp02 is cloned whether or not obsticles is true, at the same pose as the straight
            // it sits on.
            Instantiate(Ramp02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){var balls = Instantiate(Uballs,  nextPoint.transform.position, nextPoint.transform.rotation);
            balls.name = "T23ballB1";} // balls
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // A renamed balls clone and an unnamed UWallSides clone share this straight's starting
            // pose.
            if (obsticles){var balls = Instantiate(Uballs,  nextPoint.transform.position, nextPoint.transform.rotation);
            balls.name = "T23ballB2";// balls
            Instantiate(UWallSides,  nextPoint.transform.position, nextPoint.transform.rotation);}// WALL
            NextPointMove("Ustraight1200");
            Instantiate(DnU01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(UWallMid,  nextPoint.transform.position, nextPoint.transform.rotation);}// WALL
            NextPointMove("DnU01");
            Instantiate(DnU02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnU02");
            Instantiate(UpU01, nextPoint.transform.position, nextPoint.transform.rotation);
            // Three Slammer2 clones on consecutive pieces are renamed T23slamB1 to T23slamB3, one
            // per piece, each at its piece's start.
            if (obsticles){var slam = Instantiate(Slammer2,  nextPoint.transform.position, nextPoint.transform.rotation);
            slam.name = "T23slamB1";}//Slam
            NextPointMove("UpU01");
            Instantiate(UpU02, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){var slam = Instantiate(Slammer2,  nextPoint.transform.position, nextPoint.transform.rotation);
            slam.name = "T23slamB2";} //slam
            NextPointMove("UpU02");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){var slam = Instantiate(Slammer2,  nextPoint.transform.position, nextPoint.transform.rotation);
            slam.name = "T23slamB3";}//Slam
            NextPointMove("Ustraight1200");
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_1200");
            Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_1200");
            Instantiate(ConnectUtoPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectUtoPipe");
            // ConnectUtoPipe was cloned under Concrete, and all the pipe pieces below up to the
            // next connector are cloned under Stone.
            trackMat = "Stone"; // --------------- ss second
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(PipeWallMid,  nextPoint.transform.position, nextPoint.transform.rotation);} // WALL
            NextPointMove("StraightPipe1200");
            Instantiate(Rpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
            // This PipeWallSides is turned 180 degrees, while the one on the Lpipe90_1200 below is
            // left unrotated.
            if (obsticles){var wall = Instantiate(PipeWallSides,  nextPoint.transform.position, nextPoint.transform.rotation);
            wall.transform.Rotate(0,180,0);} // WALL
            NextPointMove("Rpipe180");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(PipeWallSides,  nextPoint.transform.position, nextPoint.transform.rotation);} // WALL
            NextPointMove("Lpipe90_1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(PipeMinesMid,  nextPoint.transform.position, nextPoint.transform.rotation);}// MINES
            NextPointMove("StraightPipe1200");
            Instantiate(Lpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
            // The mine prefab changes with the piece: mid and sides sets on straights and a 270
            // turn, and PipeMines90R on the Rpipe90_1200.
            if (obsticles){Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);}// MINES
            NextPointMove("Lpipe270");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_1200");
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(PipeMines90R, nextPoint.transform.position, nextPoint.transform.rotation);}// MINES
            NextPointMove("Rpipe90_1200");
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_1200");
            Instantiate(Lpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_600");
            Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("PipeUp600");
            Instantiate(ConnectPipeToFlat,nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectPipeToFlat");
            // The last stretch is a single Wide600 with a ramp that is cloned whether or not
            // obsticles is true, both at the same pose.
            trackMat = "Dirt"; // -------------------------------- ss first
            Instantiate(Wide600,nextPoint.transform.position, nextPoint.transform.rotation);
            Instantiate(Ramp01,nextPoint.transform.position, nextPoint.transform.rotation);   
            NextPointMove("Wide600");
        }
        
        
        
        if (trackNumber == 24){ // ss end
            // Course 24 runs Tiles, then Metal from the U connector, then Tiles again from the
            // U-to-flat connector.
            trackMat = "Tiles"; // ss second
            Instantiate(Thin1200, transform.position, transform.rotation);
            NextPointMove("Thin1200");
            Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Two different slow prefabs share this straight: ThinSlow02 at the start and
            // ThinSlow01 moved 180 along -z.
            if (obsticles){Instantiate(ThinSlow02,  nextPoint.transform.position, nextPoint.transform.rotation);//SLOW
            var slow = Instantiate(ThinSlow01,  nextPoint.transform.position, nextPoint.transform.rotation);
            slow.transform.Translate(0,0,-180);} //SLOW
            NextPointMove("Thin1200");
            Instantiate(ThinDn01, nextPoint.transform.position, nextPoint.transform.rotation);//WALL
            if (obsticles){Instantiate(ThinWallDn,  nextPoint.transform.position, nextPoint.transform.rotation);}//WALL
            NextPointMove("ThinDn01");
            Instantiate(ThinDn02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ThinDn02");
            Instantiate(Thin90_L, nextPoint.transform.position, nextPoint.transform.rotation);//WALL
            // Walls at x -17.8 and +17.8 with no z shift sit at the turn's starting pose.
            if (obsticles){var wall1 = Instantiate(ThinWall,  nextPoint.transform.position, nextPoint.transform.rotation);//WALL
            wall1.transform.Translate(-17.8f,0,0);//WALL
            var wall2 = Instantiate(ThinWall,  nextPoint.transform.position, nextPoint.transform.rotation);//WALL
            wall2.transform.Translate(17.8f,0,0);} //WALL
            NextPointMove("Thin90_L");
            Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // These walls are cloned at the start of the wide connector, mirroring course 22's
            // -17.8 and +2.4 pair as -2.4 and +17.8.
            if (obsticles){var wall1 = Instantiate(ThinWall,  nextPoint.transform.position, nextPoint.transform.rotation);//WALL
                wall1.transform.Translate(-2.4f,0,0);//WALL
                var wall2 = Instantiate(ThinWall,  nextPoint.transform.position, nextPoint.transform.rotation);//WALL
                wall2.transform.Translate(17.8f,0,0);}//WALL
            NextPointMove("ConnectThinToWide1200");
            Instantiate(ConnectFlatToU, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectFlatToU");
            // ConnectFlatToU was cloned while trackMat still held Tiles, and the U pieces below
            // are cloned under Metal.
            trackMat = "Metal"; // ss first u
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            // UwallsMove and the lasers on the next straight are renamed T24uWall01 and T24laser1.
            if (obsticles){var movingWalls = Instantiate(UwallsMove,  nextPoint.transform.position, nextPoint.transform.rotation);//MOVINGWALL
            movingWalls.name = "T24uWall01";}//MOVINGWALL
            NextPointMove("Lu90_600");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){var lasers = Instantiate(ULasers,  nextPoint.transform.position, nextPoint.transform.rotation);//LASER
            lasers.name = "T24laser1";}//LASER
            NextPointMove("Ustraight1200");
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if(obsticles){Instantiate(UMines90L,  nextPoint.transform.position, nextPoint.transform.rotation);}//MINES
            NextPointMove("Lu90_1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation); //ss 7
            // Two UMinesMid sets sit only 20 units apart, at z -180 and -200, with none at the
            // straight's start.
            if (obsticles){var mines1 = Instantiate(UMinesMid,  nextPoint.transform.position, nextPoint.transform.rotation);//MINES
            mines1.transform.Translate(0,0,-180);//MINES
            var mines2 = Instantiate(UMinesMid,  nextPoint.transform.position, nextPoint.transform.rotation);//MINES
            mines2.transform.Translate(0,0,-200);}//MINES
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);//MINES
            // One UMinesSides set stays at the origin, and a second one, mines1, is moved 60 back.
            // The Mid set sits at -260. That makes three rows across this straight.
            if(obsticles){var mines1 = Instantiate(UMinesSides,  nextPoint.transform.position, nextPoint.transform.rotation);//MINES
                Instantiate(UMinesSides,  nextPoint.transform.position, nextPoint.transform.rotation);//MINES
                mines1.transform.Translate(0,0,-60);//MINES
                var mines2 = Instantiate(UMinesMid,  nextPoint.transform.position, nextPoint.transform.rotation);//MINES
                mines2.transform.Translate(0,0,-260);}//MINES
            NextPointMove("Ustraight1200");
            Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_1200"); //ss 8
            // The first Slammer2 of this course, T24slamB1, sits at the start of the Ru90_600, and
            // the next straight adds a second one.
            Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);//SLAM
            if (obsticles){var slam = Instantiate(Slammer2,  nextPoint.transform.position, nextPoint.transform.rotation);//SLAM
            slam.name = "T24slamB1";}//SLAM
            NextPointMove("Ru90_600");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Five hazards are spread along one straight by local z offset: balls at 0, -100, -200
            // and -280, and the slammer at -180. In order of distance along -z that gives ball,
            // ball, slammer, ball, ball, and each clone is renamed with its own index.
            if (obsticles){var balls1 = Instantiate(Uballs2,  nextPoint.transform.position, nextPoint.transform.rotation);//BALL
            balls1.name = "T24ballB1";
                var balls2 = Instantiate(Uballs2,  nextPoint.transform.position, nextPoint.transform.rotation);//BALL
            balls2.transform.Translate(0,0,-100);//BALL
            balls2.name = "T24ballB2";
                var slam = Instantiate(Slammer2,  nextPoint.transform.position, nextPoint.transform.rotation);//SLAM
            slam.transform.Translate(0,0,-180);//SLAM
            slam.name = "T24slamB2";
                var balls3 = Instantiate(Uballs2, nextPoint.transform.position, nextPoint.transform.rotation);//BALL
            balls3.transform.Translate(0,0,-200);//BALL
            balls3.name = "T24ballB3";
                var balls4 = Instantiate(Uballs2, nextPoint.transform.position, nextPoint.transform.rotation);//BALL
            balls4.transform.Translate(0,0,-280);//BALL
            balls4.name = "T24ballB4";}//BALL
            NextPointMove("Ustraight1200");
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_600");
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // An unnamed sides set sits at the straight's start and a mid set sits 180 along -z.
            if (obsticles){Instantiate(UMinesSides,  nextPoint.transform.position, nextPoint.transform.rotation);//MINES
                var mines = Instantiate(UMinesMid,  nextPoint.transform.position, nextPoint.transform.rotation);//MINES
                mines.transform.Translate(0,0,-180);}//MINES
            NextPointMove("Ustraight1200");
            Instantiate(UpU01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(uCylindersUp,  nextPoint.transform.position, nextPoint.transform.rotation);}
            NextPointMove("UpU01");
            Instantiate(UpU02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpU02");
            Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_1200");
            Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_1200");
            // The connector is cloned under Metal, and the switch back to Tiles comes after its
            // NextPointMove.
            Instantiate(ConnectUtoFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectUtoFlat");
            trackMat = "Tiles"; //ss first
            Instantiate(ConnectWideToThin600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectWideToThin600");
            Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Thin90_R");
            Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // The thin moving wall is renamed T24MWallThin1 and sits at the Thin1200's starting
            // pose.
            if(obsticles){var movingWall = Instantiate(ThinMovingWall,  nextPoint.transform.position, nextPoint.transform.rotation);//MOVING WALL
            movingWall.name = "T24MWallThin1";}//MOVING WALL
            NextPointMove("Thin1200");
            Instantiate(Thin600, nextPoint.transform.position, nextPoint.transform.rotation);
            // Course 24 ends on a plain Thin600, after which nextPoint is not moved again before
            // GeneratePoints5.
            NextPointMove("Thin600");
            // ss end
        }
        if (trackNumber == 25){ // ss end
        
            // Course 25 runs Metal pipes, then Concrete thin pieces from the pipe-to-flat
            // connector, then Metal pipes again from the flat-to-pipe connector.
            trackMat = "Metal"; // ss first
            
            Instantiate(StraightPipe1200, transform.position, transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(DnPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            // The holes in this course are renamed T25rHole1 to T25rHole5, and the later pair is
            // placed on a single straight further down.
            if (obsticles){var rotHole = Instantiate (RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
            rotHole.name= "T25rHole1";}//holes
            NextPointMove("DnPipe01");
            Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);}//WALL
            NextPointMove("DnPipe02");
            // Pipe360 is chained like any other piece, and a hole is placed at its starting pose.
            Instantiate(Pipe360, nextPoint.transform.position, nextPoint.transform.rotation);
            if(obsticles){var rotHole = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
            rotHole.name= "T25rHole2";}//Holes
            NextPointMove("Pipe360");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);  //ss 3
            NextPointMove("UpPipe01");
            Instantiate(Rpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){var rotHole = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
            rotHole.name= "T25rHole3";}//Holes
            NextPointMove("Rpipe180");
            // DnPipe02 comes before DnPipe01 here, while elsewhere they appear as 01 then 02. Each
            // is still followed by its own NextPointMove, so the chain stays intact.
            Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnPipe02");
            Instantiate(DnPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);}//WALL
            NextPointMove("DnPipe01");
            Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(PipeSlowMid, nextPoint.transform.position, nextPoint.transform.rotation);}//SLOW
            NextPointMove("DnPipe02");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Two Slammer clones on consecutive straights are renamed T25slam1 and T25slam2.
            if (obsticles){var slam = Instantiate(Slammer, nextPoint.transform.position, nextPoint.transform.rotation);
                slam.name= "T25slam1";// SLAM
            }//SLAM
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){var slam = Instantiate(Slammer, nextPoint.transform.position, nextPoint.transform.rotation);
                slam.name= "T25slam2";}//slam
            NextPointMove("StraightPipe1200");
            Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_600");
            Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectPipeToFlat");
            // ConnectPipeToFlat was cloned under Metal, and the thin pieces below are created
            // while trackMat holds Concrete.
            trackMat = "Concrete"; // ss second
            Instantiate(ConnectWideToThin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectWideToThin1200");
            Instantiate(ThinUp01, nextPoint.transform.position, nextPoint.transform.rotation);
            // ThinWallUp goes on each of the two ThinUp01 pieces, and the ThinUp02 that follows
            // each one carries no hazard.
            if (obsticles){Instantiate(ThinWallUp, nextPoint.transform.position, nextPoint.transform.rotation);}//WALL
            NextPointMove("ThinUp01");
            Instantiate(ThinUp02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ThinUp02");
            // Three Thin90_R turns appear in this stretch, each followed by its own NextPointMove.
            Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Thin90_R");
            Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);//ss 3
            NextPointMove("Thin90_R");
            Instantiate(ThinUp01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){var wall = Instantiate(ThinWallUp, nextPoint.transform.position, nextPoint.transform.rotation);}//WALL
            NextPointMove("ThinUp01");
            Instantiate(ThinUp02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ThinUp02");
            Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Thin90_R");
            Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation); //ss 6
            // This ramp is cloned whether or not obsticles is true and is moved 180 along -z of
            // the wide connector it sits on.
            var ramp = Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
            ramp.transform.Translate(0,0,-180);
            NextPointMove("ConnectThinToWide1200");
            Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectFlatToPipe");
            // ConnectFlatToPipe was cloned under Concrete, and the pipes from here to the end are
            // cloned under Metal.
            trackMat = "Metal"; //ss first
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Three hazards share one straight: a hole at the start, the mid wall at -180, and a
            // second hole at -360. The second hole is turned 180 about y after it is moved, so its
            // position is kept and it faces the opposite way.
            if (obsticles){var wall = Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            wall.transform.Translate(0,0,-180);//WALL
            var rotHole1 = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
            rotHole1.name= "T25rHole4";//Holes
            var rotHole2 = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
            rotHole2.transform.Translate(0,0,-360);
            rotHole2.transform.Rotate(0,180,0);
            rotHole2.name= "T25rHole5";}//Holes
            NextPointMove("StraightPipe1200");
            Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);//ss 4
            NextPointMove("PipeUp600");
            Instantiate(Lpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe180");
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_1200");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeMines90L goes only on the middle of three consecutive pipe turns.
            if (obsticles){Instantiate(PipeMines90L, nextPoint.transform.position, nextPoint.transform.rotation);}//ss 2 //MINES
            NextPointMove("Lpipe90_1200");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // The mid mines stay at the straight's start and the sides set is moved 180 along -z.
            if (obsticles){Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);//MINES
                var mines =Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);//MINES
            mines.transform.Translate(0,0,-180);}//ss 5
            NextPointMove("StraightPipe1200");
            Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);}//WALL
            NextPointMove("Rpipe90_600");
            // Course 25 ends on a plain straight pipe with no hazard.
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
        }
        // Runs once on every call, after whichever course body matched, and also when trackNumber
        // matched none and nothing was cloned.
        GeneratePoints5();
        
           
    } 
}
