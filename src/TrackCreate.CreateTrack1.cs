/*
 * Builds one of five fixed tracks in the scene by instantiating prefab pieces end to end, with the
 * layout chosen by trackNumber 1 to 5. Each branch places its first piece at this component's own
 * transform and every later piece at nextPoint's position and rotation. Between placements it
 * calls NextPointMove with the name of the piece just placed, so nextPoint acts as the cursor the
 * whole sequence shares. Along the way the branch switches the trackMat string at surface changes
 * and, when the obsticles flag is true, adds obstacle prefabs on the current piece, shifting,
 * turning or renaming some of them. GeneratePoints1 runs once at the end, whatever number was
 * passed.
 */
using UnityEngine;

public partial class TrackCreate : MonoBehaviour
{
    // this function creates a track from a list of pieces for the given track number
    public virtual void CreateTrack1(int trackNumber)
    {
        // track number where you create the track pieces using transform position...
        if (trackNumber == 1)
        {
            // trackMat is a plain string field that this method overwrites as the track moves from
            // one surface to another. Track 1 starts as "Metal" and changes to "Concrete" at its
            // U-shaped section. Whatever value is assigned last in the branch is what the field
            // still holds when GeneratePoints1 runs.
            trackMat = "Metal";

            // The first piece goes at this component's own transform, not at nextPoint, so the
            // track starts wherever this object sits and faces. In this method nextPoint is read
            // only after the first NextPointMove call has run.
            Instantiate(Thin1200, this.transform.position, this.transform.rotation);

            // move to next point to add a new piece of track
            // but each time create track pieces, you have to re-direct where the track is created
            NextPointMove("Thin1200");

            // Each later placement reads nextPoint's position and rotation at the moment of the
            // call, so the NextPointMove line above has to come first. If that call were removed
            // or moved below, this piece would land on whatever spot nextPoint held before.
            Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);

            
            // The string passed to NextPointMove is spelled exactly like the prefab field of the
            // track piece just placed. A new or swapped piece needs its name changed here too, so
            // the two stay in step.
            NextPointMove("Thin1200");

            // The connector and the ramp on the next line share one position and rotation, so the
            // ramp sits at the start of the connector with no offset.
            Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // The ramp is placed outside any obsticles check, so it is part of the layout in both
            // modes, unlike the obstacle prefabs further on.
            Instantiate(Ramp03, nextPoint.transform.position, nextPoint.transform.rotation);

            
            // Only the connector's name moves the cursor. Nothing placed alongside a piece,
            // whether ramp or obstacle, is ever passed to NextPointMove, so extras never change
            // where the next piece goes.
            NextPointMove("ConnectThinToWide1200");

            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
           
            NextPointMove("Wide1200");

            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
           
            // When obsticles is false this step adds nothing, and the sequence of NextPointMove
            // calls is the same either way, so both modes produce the same track path.
            if (obsticles)
                Instantiate(FlatSlow, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Wide1200");

            // This connector is placed while trackMat is still "Metal". The switch to "Concrete"
            // comes only after its NextPointMove call, so the connector's step runs with the old
            // value and the U-turn onward runs with the new one.
            Instantiate(ConnectFlatToU, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("ConnectFlatToU");

            // From this assignment to the end of the branch trackMat stays "Concrete", so that is
            // the value track 1 leaves in the field.
            trackMat = "Concrete";

            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Lu90_1200");

            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Ustraight1200");

            Instantiate(UpU01, nextPoint.transform.position, nextPoint.transform.rotation);

            if (obsticles)
            {
                // Instantiate's result is held as object, so the transform is reached through the
                // UnityScript late-bound helpers. GetProperty fetches the transform by name, and
                // Invoke calls one of its methods by name with the boxed arguments.
                object wallSides = Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                // Rotate uses the object's own space by default, so (0, 180, 0) spins the side
                // walls half a turn about their local up axis in place, facing them back along the
                // track. Their position is left where the piece starts.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wallSides, "transform"), "Rotate", new object[] {
                    0,
                    180,
                    0
                }, typeof(MonoBehaviour));
            }
            
            NextPointMove("UpU01");

            Instantiate(UpU02, nextPoint.transform.position, nextPoint.transform.rotation);
           
            NextPointMove("UpU02");

            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            
            NextPointMove("Ustraight1200");
            
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            
            NextPointMove("Lu90_600");
            
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            
            NextPointMove("Lu90_600");

            // From here, track 1 places several straights in a row, each followed by a
            // NextPointMove with the same name, so the cursor advances one straight length per
            // call.
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            
            if (obsticles)
            {
                // The middle wall is created at the start of this straight and then shifted, so it
                // has to be created before the Translate call that follows.
                object wallMid = Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // Translate also works in local space by default. The offset (0, 0, -180) moves
                // the wall 180 units back along the piece's own forward axis, which holds however
                // the track has turned by this point.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wallMid, "transform"), "Translate", new object[] {
                    0,
                    0,
                    -180
                }, typeof(MonoBehaviour));
            }
            

            NextPointMove("Ustraight1200");
            
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            
            if (obsticles)
            {
                object minesMid;
                // The side mines stay at the straight's origin with no offset.
                object minesSides = Instantiate(UMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                minesMid = Instantiate(UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // The middle mines move 360 units back along the local forward axis, so on this
                // straight the two sets sit 360 units apart along the track.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(minesMid, "transform"), "Translate", new object[] { 0, 0, -360 }, typeof(MonoBehaviour));
            }


            NextPointMove("Ustraight1200");

            // A right U-turn follows the two left turns placed earlier, and the down pieces come
            // after it.
            Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Ru90_1200");

            // The down section has two parts, DnU01 then DnU02, and each needs its own
            // NextPointMove. The second part must therefore be placed at the cursor the first
            // part's call leaves behind.
            Instantiate(DnU01, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("DnU01");

            Instantiate(DnU02, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("DnU02");

            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            
            // Like the earlier ramp, this one is placed whatever obsticles is.
            object ramp = Instantiate(Ramp02, nextPoint.transform.position, nextPoint.transform.rotation);

            // Moving the ramp by (0, 0, -50) in its own space slides it 50 units back along the
            // straight's forward axis from where the piece starts.
            UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(ramp, "transform"), "Translate", new object[]
            {
                0,
                0,
                -50
            }, typeof(MonoBehaviour));
            
            NextPointMove("Ustraight1200");

            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);

            // This middle wall is left at the piece origin. The earlier UWallMid was pushed back
            // 180, so the same prefab ends up at different points on different straights.
            if (obsticles)
                Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Ustraight1200");

            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            
            if (obsticles)
            {
                // Unity names an instantiated copy after its prefab with a "(Clone)" suffix, and
                // setting name replaces that.
                object slammer = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                // Every name set in this method starts with T and the track number, such as
                // "T1slam1" here, and no two are the same, so any search by name would find only
                // one object.
                Boo.Lang.Runtime.RuntimeServices.SetProperty(slammer, "name", "T1slam1");
            }
            
            NextPointMove("Ustraight1200");

            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);

            if (obsticles)
            {
                object lasers = Instantiate(ULasers, nextPoint.transform.position, nextPoint.transform.rotation);
                Boo.Lang.Runtime.RuntimeServices.SetProperty(lasers, "name", "T1laser3");
            }

            NextPointMove("Ustraight1200");

            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            
            if (obsticles)
            {
                // These side walls are both shifted and turned, and the order of the two calls
                // matters.
                object wallSides = Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);

                // The shift comes first: (0, 0, -20) is applied while the walls still face the
                // piece's forward direction, so they end up 20 units back along the track.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wallSides, "transform"), "Translate", new object[] {
                    0,
                    0,
                    -20
                }, typeof(MonoBehaviour));

                // Only after the shift is the half turn applied. If Rotate ran first, local
                // forward would point the other way and the same -20 would carry the walls 20
                // units forward instead.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wallSides, "transform"), "Rotate", new object[] { 0, 180, 0 }, typeof(MonoBehaviour));
            }
                

            NextPointMove("Lu90_1200");

            // A 600-length straight and a 600 left turn follow. This is the only place in track 1
            // where these shorter pieces appear together before the exit connectors.
            Instantiate(Ustraight600, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Ustraight600");

            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Lu90_600");

            // The track leaves the U section through ConnectUtoFlat and then narrows with
            // ConnectWideToThin600, so track 1 ends on the 600 connector after its NextPointMove.
            Instantiate(ConnectUtoFlat, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("ConnectUtoFlat");

            Instantiate(ConnectWideToThin600, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("ConnectWideToThin600");

        }

        // The five branches are separate if statements, not else-if, but they test different
        // values, so at most one runs per call. Any other trackNumber places nothing, and the
        // method goes straight on to GeneratePoints1.
        if (trackNumber == 2)
        {
            trackMat = "Stone";
            // As in every branch, the first piece takes the component's transform. Here that piece
            // is Wide1200, so track 2 starts on the wide flat section rather than the thin one.
            Instantiate(Wide1200, transform.position, transform.rotation);

            NextPointMove("Wide1200");

            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);

            // Two copies of the same ramp prefab are placed from the same origin and then pushed
            // apart sideways.
            object rampRight = Instantiate(Ramp04, nextPoint.transform.position, nextPoint.transform.rotation);
            // (40, 0, 0) moves the right ramp 40 units along the piece's local x axis and leaves
            // it level with the piece start.
            UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(rampRight, "transform"), "Translate", new object[] {
                    40,
                    0,
                    0
                }, typeof(MonoBehaviour));

            object rampLeft = Instantiate(Ramp04, nextPoint.transform.position, nextPoint.transform.rotation);

            // (-40, 0, -60) moves the left ramp 40 units the other way and 60 back, so the pair
            // ends up 80 units apart across the track and staggered 60 units along it.
            UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(rampLeft, "transform"), "Translate", new object[] {
                    -40,
                    0,
                    -60
                }, typeof(MonoBehaviour));

            NextPointMove("Wide1200");
            
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
           
            if (obsticles)
                Instantiate(FlatCylinders, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Wide1200");
            
            // Here the change to "Metal" happens before the flat-to-pipe connector is placed, so
            // the connector's own placement and NextPointMove already run with the new value.
            // Track 1, by contrast, switched material after its connector.
            trackMat = "Metal";
            
            Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("ConnectFlatToPipe");

           
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Lpipe90_1200");
            
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            
            if (obsticles)
            {
                // The middle slow obstacle keeps the piece origin.
                Instantiate(PipeSlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
                object slowSides = Instantiate(PipeSlowSides, nextPoint.transform.position, nextPoint.transform.rotation);

                // The side obstacles go 200 units back along local forward, which puts them 200
                // units past the middle ones on the same pipe straight.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(slowSides, "transform"), "Translate", new object[] {
                    0,
                    0,
                    -200
                }, typeof(MonoBehaviour));
            }
            
            NextPointMove("StraightPipe1200");
           
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            
            if (obsticles)
                Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("StraightPipe1200");

           
            // Rpipe270 is a turn piece, and these side walls are laid on it with no shift or turn.
            Instantiate(Rpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
            
            if (obsticles)
                Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Rpipe270");

           
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            
            if (obsticles)
            {
                // Two copies of the same ball prefab share this straight and get distinct names,
                // "T2ballB1" and "T2ballB2", so each can be told apart by name.
                object ballsFirst = Instantiate(pipeBalls2, nextPoint.transform.position, nextPoint.transform.rotation);
                Boo.Lang.Runtime.RuntimeServices.SetProperty(ballsFirst, "name", "T2ballB1");
                object ballsSecond = Instantiate(pipeBalls2, nextPoint.transform.position, nextPoint.transform.rotation);
                Boo.Lang.Runtime.RuntimeServices.SetProperty(ballsSecond, "name", "T2ballB2");

                // Only the second copy is moved, 180 units back along the pipe's forward axis, so
                // the two sets are 180 units apart.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(ballsSecond, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));
            }

            NextPointMove("StraightPipe1200");

           
            // PipeUp600 then Rpipe180 reverse the direction of travel. Every later piece inherits
            // that change through nextPoint.
            Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("PipeUp600");

          
            Instantiate(Rpipe180, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Rpipe180");

           
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("StraightPipe1200");

           
            Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Rpipe90_600");

           
            // The climbing section, like the U version in track 1, is two pieces in a row, each
            // followed by its own cursor move.
            Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("UpPipe01");

           
            Instantiate(UpPipe02, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("UpPipe02");

           
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("StraightPipe1200");

           
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);

            if (obsticles)
            {
                // "T2rHole1" is set straight after creation, before the cursor moves on, while the
                // reference is still in this scope.
                object rotHole = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                Boo.Lang.Runtime.RuntimeServices.SetProperty(rotHole, "name", "T2rHole1");
            }

            NextPointMove("StraightPipe1200");

            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            
            if (obsticles)
            {
                // This copy comes from pipeBalls, not the pipeBalls2 prefab used earlier in the
                // track.
                object balls = Instantiate(pipeBalls, nextPoint.transform.position, nextPoint.transform.rotation);
                Boo.Lang.Runtime.RuntimeServices.SetProperty(balls, "name", "T2ball2");
            }

            NextPointMove("StraightPipe1200");

           
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Rpipe90_1200");

           
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("StraightPipe1200");

           
            Instantiate(DnPipe01, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("DnPipe01");

           
            Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("DnPipe02");

           
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);

            if (obsticles)
            {
                // The rotating wall is named "T2rWall2" first and turned afterwards. Renaming does
                // not move anything, so these two steps could go in either order.
                object rotWall = Instantiate(PipeRotWall, nextPoint.transform.position, nextPoint.transform.rotation);
                Boo.Lang.Runtime.RuntimeServices.SetProperty(rotWall, "name", "T2rWall2");
                // The half turn about local up makes the wall face back along the straight without
                // moving it.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(rotWall, "transform"), "Rotate", new object[] { 0, 180, 0 }, typeof(MonoBehaviour));
            }

            NextPointMove("StraightPipe1200");

           
            // Pipe360 is placed with no obstacle in this track. Track 3 puts a middle wall on the
            // same piece.
            Instantiate(Pipe360, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Pipe360");

           
            Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Rpipe90_600");

            
            Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("PipeUp600");

           
            Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Rpipe90_600");

           
            // Track 2 leaves the pipe through ConnectPipeToFlat and finishes on a short Wide600,
            // with trackMat still "Metal".
            Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("ConnectPipeToFlat");

           
            Instantiate(Wide600, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Wide600");

        }

        if (trackNumber == 3)

        {
            // Track 3 begins on a U straight in "Concrete" and changes surface twice: to "Dirt"
            // for its pipe section and back to "Concrete" afterwards.
            trackMat = "Concrete";
            Instantiate(Ustraight1200, transform.position, transform.rotation);

            
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // Unlike the other ramps in this method, this one exists only when obsticles is
                // true, so in the plain mode the second straight has no ramp.
                Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
                object slowMid = Instantiate(USlowMid, nextPoint.transform.position, nextPoint.transform.rotation);

                // The middle slow obstacle goes 120 units back on the same straight as the ramp,
                // so the ramp sits at the piece start and the obstacle sits 120 units on.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(slowMid, "transform"), "Translate", new object[] {
                    0,
                    0,
                    -120
                }, typeof(MonoBehaviour));
            }

            NextPointMove("Ustraight1200");

            
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // On the next straight the order is reversed from the one before: the middle
                // obstacle stays at the origin and the side ones go 200 units back.
                Instantiate(USlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
                object slowSides = Instantiate(USlowSides, nextPoint.transform.position, nextPoint.transform.rotation);

                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(slowSides, "transform"), "Translate", new object[] {
                    0,
                    0,
                    -200
                }, typeof(MonoBehaviour));
            }


            NextPointMove("Ustraight1200");

           
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object balls = Instantiate(Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
                Boo.Lang.Runtime.RuntimeServices.SetProperty(balls, "name", "T3ball1");
            }

            NextPointMove("Ustraight1200");

            
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // "T3slamB1" is placed on a left U-turn rather than a straight, at the turn's
                // starting point.
                object slammer = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                Boo.Lang.Runtime.RuntimeServices.SetProperty(slammer, "name", "T3slamB1");
            }

            NextPointMove("Lu90_1200");

           
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object movingWalls = Instantiate(UwallsMove, nextPoint.transform.position, nextPoint.transform.rotation);
                // The moving walls go 180 units back, and only then are they renamed "T3uWall01".
                // Renaming does not change position, so these two steps could swap without any
                // effect.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(movingWalls, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));
                Boo.Lang.Runtime.RuntimeServices.SetProperty(movingWalls, "name", "T3uWall01");
            }

            NextPointMove("Ustraight1200");

            
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            
            // This ramp is unconditional and has no offset, so it sits at the start of the last U
            // straight before the exit to flat.
            Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Ustraight1200");

            
            Instantiate(ConnectUtoFlat, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("ConnectUtoFlat");

            
            // The flat section narrows and runs through a two-part thin descent before widening
            // again, and each part is followed by its own cursor move.
            Instantiate(ConnectWideToThin1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("ConnectWideToThin1200");

            
            Instantiate(ThinDn01, nextPoint.transform.position, nextPoint.transform.rotation);
            // The slow obstacle on the descent shares ThinDn01's exact position and rotation.
            if (obsticles)
                Instantiate(ThinSlowDn, nextPoint.transform.position, nextPoint.transform.rotation);


            NextPointMove("ThinDn01");

            
            Instantiate(ThinDn02, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("ThinDn02");

           
            Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("ConnectThinToWide1200");

            // After widening, the track enters a pipe. trackMat becomes "Dirt" only after this
            // connector's NextPointMove, so the connector still runs with "Concrete".
            Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("ConnectFlatToPipe");

            trackMat = "Dirt";

            Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
           
            if (obsticles)
            {
                // The rotating hole is placed on the first climbing piece, not on a straight.
                object rotHole = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                Boo.Lang.Runtime.RuntimeServices.SetProperty(rotHole, "name", "T3rHole1");
            }
            NextPointMove("UpPipe01");

            
            // Lpipe180 reverses direction between the climb and the descent that follows.
            Instantiate(Lpipe180, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Lpipe180");

           
            Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("DnPipe02");

           
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object lasers = Instantiate(PipeLasers, nextPoint.transform.position, nextPoint.transform.rotation);
                Boo.Lang.Runtime.RuntimeServices.SetProperty(lasers, "name", "T3laser1");
            }

            NextPointMove("StraightPipe1200");

            
            Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("PipeUp600");

           
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Rpipe90_1200");

           
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // Three mine objects go on this straight, each moved back along local forward by a
                // different amount.
                object minesSidesFirst = Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);

                // The first side set moves 150 back.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(minesSidesFirst, "transform"), "Translate", new object[] { 0, 0, -150 }, typeof(MonoBehaviour));
                object minesSidesSecond = Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);

                // The second side set moves 210 back, 60 units past the first.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(minesSidesSecond, "transform"), "Translate", new object[] { 0, 0, -210 }, typeof(MonoBehaviour));
                object pipeMinesMid = Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);

                // The middle mines move 300 back, 90 past the second side set, so going forward
                // the order is sides, sides, middle.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(pipeMinesMid, "transform"), "Translate", new object[] { 0, 0, -300 }, typeof(MonoBehaviour));
            }

            NextPointMove("StraightPipe1200");

           
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object minesSides = Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);

                // On this next straight the spacing is reversed: the side set goes 200 back.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(minesSides, "transform"), "Translate", new object[] { 0, 0, -200 }, typeof(MonoBehaviour));
                object pipeMinesMid = Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);

                // The middle mines go only 100 back here, so they come before the sides on this
                // piece.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(pipeMinesMid, "transform"), "Translate", new object[] { 0, 0, -100 }, typeof(MonoBehaviour));
            }

            NextPointMove("StraightPipe1200");

           
            // Pipe360 carries a middle wall here. Track 2 places the same piece bare.
            Instantiate(Pipe360, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
                Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Pipe360");

            
            Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("ConnectPipeToFlat");

            // "Concrete" returns after the pipe-to-flat connector's NextPointMove, mirroring the
            // earlier switch to "Dirt".
            trackMat = "Concrete";

            Instantiate(ConnectWideToThin1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("ConnectWideToThin1200");

           
            // The climbing thin wall is placed with the first part of the two-part thin climb.
            Instantiate(ThinUp01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
                Instantiate(ThinWallUp, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("ThinUp01");

           
            Instantiate(ThinUp02, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("ThinUp02");

            
            Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("ConnectThinToWide1200");

           
            Instantiate(ConnectFlatToU, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("ConnectFlatToU");
           
            // After the flat-to-U connector, a short left turn carries a middle wall at its start.
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
                Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Lu90_600");

           
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Ustraight1200");

            
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {

                // Four ball copies are split across two straights. B1 and B3 sit on this one, and
                // B2 and B4 on the next, so the names count across pieces rather than within one.
                Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
                object ballsFirst = Instantiate(Uballs2, nextPoint.transform.position, nextPoint.transform.rotation);
                Boo.Lang.Runtime.RuntimeServices.SetProperty(ballsFirst, "name", "T3ballB1");
                // "T3ballB1" goes 100 back.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(ballsFirst, "transform"), "Translate", new object[] { 0, 0, -100 }, typeof(MonoBehaviour));
                object ballsThird = Instantiate(Uballs2, nextPoint.transform.position, nextPoint.transform.rotation);
                Boo.Lang.Runtime.RuntimeServices.SetProperty(ballsThird, "name", "T3ballB3");

                // "T3ballB3" goes 180 back, 80 past B1.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(ballsThird, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));
            }

            NextPointMove("Ustraight1200");

           
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // These side walls are turned half a turn about local up, in place, with no shift.
                object wallSides = Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wallSides, "transform"), "Rotate", new object[] { 0, 180, 0 }, typeof(MonoBehaviour));
                object ballsSecond = Instantiate(Uballs2, nextPoint.transform.position, nextPoint.transform.rotation);
                Boo.Lang.Runtime.RuntimeServices.SetProperty(ballsSecond, "name", "T3ballB2");

                // "T3ballB2" uses the same 100 offset as B1, but it is measured from this
                // straight's origin.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(ballsSecond, "transform"), "Translate", new object[] { 0, 0, -100 }, typeof(MonoBehaviour));
                object ballsFourth = Instantiate(Uballs2, nextPoint.transform.position, nextPoint.transform.rotation);
                Boo.Lang.Runtime.RuntimeServices.SetProperty(ballsFourth, "name", "T3ballB4");

                // "T3ballB4" sits at 180, matching B3's offset on the previous straight.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(ballsFourth, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));

            }


            NextPointMove("Ustraight1200");

            
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // The fifth set comes from Uballs, not Uballs2, and is left at the straight's
                // origin.
                object balls = Instantiate(Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
                Boo.Lang.Runtime.RuntimeServices.SetProperty(balls, "name", "T3ballB5");
            }

            NextPointMove("Ustraight1200");

            
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            // The side walls on this left turn are placed without the half turn applied to the
            // side walls on straights.
            if (obsticles)
                Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Lu90_600");

           
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Ustraight1200");

            
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);

            // This ramp and the one on the next straight form a staggered pair split across two
            // pieces.
            object rampRight = Instantiate(Ramp04, nextPoint.transform.position, nextPoint.transform.rotation);

            // (14, 0, 0) puts this ramp 14 units along local x, at the start of its straight.
            UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(rampRight, "transform"), "Translate", new object[]
            {
                14,
                0,
                0
            }, typeof(MonoBehaviour));
            // minesMid is declared before the obsticles check, but it is only assigned inside it.
            object minesMid;
            
            if (obsticles)
            {
                minesMid = Instantiate(UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);

                // The middle mines move 120 back on the same straight as the right-hand ramp.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(minesMid, "transform"), "Translate", new object[]
                {
                    0,
                    0,
                    -120
                }, typeof(MonoBehaviour));
            }

            NextPointMove("Ustraight1200");

           
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);

            object rampLeft = Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);

            // (-14, 0, -60) mirrors the previous ramp's sideways offset and adds 60 back. Because
            // it is measured from the next straight's origin, the two ramps sit a whole straight
            // plus 60 apart along the track.
            UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(rampLeft, "transform"), "Translate", new object[]
            {
                -14,
                0,
                -60
            }, typeof(MonoBehaviour));
           
            if (obsticles)
            {
                // Three slow obstacles on this straight: the side set and one middle set both go
                // 200 back.
                object slowSides = Instantiate(USlowSides, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(slowSides, "transform"), "Translate", new object[] { 0, 0, -200 }, typeof(MonoBehaviour));
                object slowMidFirst = Instantiate(USlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(slowMidFirst, "transform"), "Translate", new object[] { 0, 0, -200 }, typeof(MonoBehaviour));
                object slowMidSecond = Instantiate(USlowMid, nextPoint.transform.position, nextPoint.transform.rotation);

                // The second middle set goes 320 back, 120 past the first.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(slowMidSecond, "transform"), "Translate", new object[] { 0, 0, -320 }, typeof(MonoBehaviour));
            }

            NextPointMove("Ustraight1200");

            
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object slowSidesFirst = Instantiate(USlowSides, nextPoint.transform.position, nextPoint.transform.rotation);

                // Two side sets go on the next straight, 150 and 350 back, which leaves 200 units
                // between them.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(slowSidesFirst, "transform"), "Translate", new object[] { 0, 0, -150 }, typeof(MonoBehaviour));
                object slowSidesSecond = Instantiate(USlowSides, nextPoint.transform.position, nextPoint.transform.rotation);

                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(slowSidesSecond, "transform"), "Translate", new object[] { 0, 0, -350 }, typeof(MonoBehaviour));
            }

            NextPointMove("Ustraight1200");

            
            // Track 3 ends on a plain U straight after its cursor move, with trackMat still
            // "Concrete".
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Ustraight1200");

        }


        if (trackNumber == 4)
        {

            trackMat = "Concrete";
          
            // Track 4 starts on the thin flat and changes surface at each pipe entry and exit. It
            // alternates "Concrete" and "Stone" and ends on "Concrete".
            Instantiate(Thin1200, transform.position, transform.rotation);

            NextPointMove("Thin1200");

            
            Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Thin1200");

            
            Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
            // The slow obstacle is laid on the thin right turn at the turn's own position and
            // rotation.
            if (obsticles)
                Instantiate(ThinSlow90R, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Thin90_R");

           
            Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object mineRight = Instantiate(ThinMine01, nextPoint.transform.position, nextPoint.transform.rotation);

                // (16, 0, -180) puts the right mine 16 units to the side and 180 back.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(mineRight, "transform"), "Translate", new object[]
                {
                    16,
                    0,
                    -180
                }, typeof(MonoBehaviour));
                object mineLeft = Instantiate(ThinMine01, nextPoint.transform.position, nextPoint.transform.rotation);

                // (-16, 0, -180) mirrors it, so the two mines are 32 units apart across the
                // straight at the same distance along it.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(mineLeft, "transform"), "Translate", new object[]
                {
                    -16,
                    0,
                    -180
                }, typeof(MonoBehaviour));
            }

            NextPointMove("Thin1200");

           
            Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // Four thin walls go on the widening connector. This first copy stays at the
                // connector origin.
                Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                object wallRight = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);

                // The right wall goes 47 to the side and 200 back.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wallRight, "transform"), "Translate", new object[]
                {
                    47,
                    0,
                    -200
                }, typeof(MonoBehaviour));
                object wallMid = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);

                // The middle wall goes 220 back with no sideways shift, 20 past the side pair.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wallMid, "transform"), "Translate", new object[] { 0, 0, -220 }, typeof(MonoBehaviour));
                object wallLeft = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);

                // The left wall mirrors the right at -47, so the outer pair spans 94 units.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wallLeft, "transform"), "Translate", new object[]
                {
                    -47,
                    0,
                    -200
                }, typeof(MonoBehaviour));
            }

            NextPointMove("ConnectThinToWide1200");

            
            Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object wallRight = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);

                // Two more thin walls go on the flat-to-pipe connector, 25 to each side at its
                // origin, 50 units apart.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wallRight, "transform"), "Translate", new object[]
                {
                    25,
                    0,
                    0
                }, typeof(MonoBehaviour));
                object wallLeft = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);

                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wallLeft, "transform"), "Translate", new object[]
                {
                    -25,
                    0,
                    0
                }, typeof(MonoBehaviour));
            }

            NextPointMove("ConnectFlatToPipe");

            // "Stone" is set after the connector's NextPointMove, so the connector itself runs
            // with "Concrete".
            trackMat = "Stone";
           
            Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("UpPipe01");

            
            Instantiate(UpPipe02, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("UpPipe02");

           
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("StraightPipe1200");

           
            Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                object balls = Instantiate(pipeBalls, nextPoint.transform.position, nextPoint.transform.rotation);
                Boo.Lang.Runtime.RuntimeServices.SetProperty(balls, "name", "T4ballB1");

                // The balls are shifted before they are tilted: 34.5 units up along local y and
                // 200 back along local forward, measured from the climbing piece's start.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(balls, "transform"), "Translate", new object[]
                {
                    0,
                    34.5f,
                    -200
                }, typeof(MonoBehaviour));
                
                // The tilt of 17.5 degrees about local x comes after the shift. In the other
                // order, the shift would follow the tilted axes and the balls would end up at a
                // different point.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(balls, "transform"), "Rotate", new object[] { 17.5f, 0, 0 }, typeof(MonoBehaviour));
            }

            NextPointMove("PipeUp600");

            
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // "T4rHole1" sits at the start of a long right pipe turn.
                object rotHole = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                Boo.Lang.Runtime.RuntimeServices.SetProperty(rotHole, "name", "T4rHole1");
            }

            NextPointMove("Rpipe90_1200");

           
            // A short left turn, a 270 left turn and a short right turn follow in a row. Each
            // needs its own cursor move to chain the curves.
            Instantiate(Lpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Lpipe90_600");

           
            Instantiate(Lpipe270, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Lpipe270");

           
            Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Rpipe90_600");

           
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("StraightPipe1200");

           
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("StraightPipe1200");

           
            Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("ConnectPipeToFlat");

            // Back to "Concrete" after the pipe-to-flat connector and its cursor move.
            trackMat = "Concrete";

          
            Instantiate(ConnectWideToThin1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("ConnectWideToThin1200");

           
            Instantiate(Thin90_L, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // The gun turret is renamed "T4Gun1". The later turret is "T4Gun4", and these two
                // are the only turrets this method places.
                object gun = Instantiate(gunnTurrent, nextPoint.transform.position, nextPoint.transform.rotation);
                Boo.Lang.Runtime.RuntimeServices.SetProperty(gun, "name", "T4Gun1");
            }

            NextPointMove("Thin90_L");

           
            Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Thin1200");

            
            Instantiate(ThinDn01, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("ThinDn01");

           
            Instantiate(ThinDn02, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("ThinDn02");

            
            Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("ConnectThinToWide1200");

           
            Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("ConnectFlatToPipe");

            // "Stone" again for the second pipe section, set after the connector's cursor move.
            trackMat = "Stone";

           
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("StraightPipe1200");

          
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object wallMid = Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // This is one of the few positive offsets here: (0, 0, 180) moves the wall 180
                // units forward along local z, not back.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wallMid, "transform"), "Translate", new object[]
                {
                    0,
                    0,
                    180
                }, typeof(MonoBehaviour));
            }

            NextPointMove("StraightPipe1200");

           
            Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // "T4Gun4" is placed at the start of a short right pipe turn.
                object gun = Instantiate(gunnTurrent, nextPoint.transform.position, nextPoint.transform.rotation);
                Boo.Lang.Runtime.RuntimeServices.SetProperty(gun, "name", "T4Gun4");
            }
            
            NextPointMove("Rpipe90_600");

           
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("StraightPipe1200");

            
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("StraightPipe1200");

          
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("StraightPipe1200");

           
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Rpipe90_1200");

          
            Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("ConnectPipeToFlat");

            // The last surface change in track 4. Everything from here to the end of the branch
            // runs with "Concrete".
            trackMat = "Concrete";

          
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);

            // A ramp goes on the first wide straight, always.
            object rampRight = Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);

            // (60, 0, 0) moves it 60 units to the right along local x at the piece start.
            UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(rampRight, "transform"), "Translate", new object[]
            {
                60,
                0,
                0
            }, typeof(MonoBehaviour));
            if (obsticles)
            {
                object wall = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);

                // The wall shares the ramp's 60-unit side offset and sits 200 back, so it lines up
                // with the ramp lane further along the same straight.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wall, "transform"), "Translate", new object[]
                {
                    60,
                    0,
                    -200
                }, typeof(MonoBehaviour));
            }

            NextPointMove("Wide1200");

           
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);

            // The next wide straight gets a centred ramp with no offset.
            Instantiate(Ramp02, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Wide1200");

            
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);

            object rampRightSecond = Instantiate(Ramp04, nextPoint.transform.position, nextPoint.transform.rotation);

            // On the third wide straight two ramps go 60 to each side, 120 units apart, both at
            // the piece start.
            UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(rampRightSecond, "transform"), "Translate", new object[]
            {
                60,
                0,
                0
            }, typeof(MonoBehaviour));

            object rampLeft = Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);

            UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(rampLeft, "transform"), "Translate", new object[]
            {
                -60,
                0,
                0
            }, typeof(MonoBehaviour));
            if (obsticles)
            {
                object wall = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);

                // This wall mirrors the earlier one: -60 to the side and 200 back, in line with
                // the left ramp.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wall, "transform"), "Translate", new object[]
                {
                    -60,
                    0,
                    -200
                }, typeof(MonoBehaviour));
            }

            NextPointMove("Wide1200");

            
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
                Instantiate(FlatCylinders, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Wide1200");

            // Track 4 narrows once more and finishes on a short Thin600.
            Instantiate(ConnectWideToThin1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("ConnectWideToThin1200");

           
            Instantiate(Thin600, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Thin600");

        }

        if (trackNumber == 5)
        {

            trackMat = "Tiles";

            // Track 5 starts inside a pipe with "Tiles" and switches to "Concrete" only for its U
            // section in the middle.
            Instantiate(StraightPipe1200, transform.position, transform.rotation);

            NextPointMove("StraightPipe1200");

           
            Instantiate(DnPipe01, nextPoint.transform.position, nextPoint.transform.rotation);

            // Middle mines sit at the start of the first descent piece, with no offset.
            if (obsticles)
                Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("DnPipe01");

            
            Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // Slammers go on the second descent piece and the first climbing piece, so the two
                // sit one piece apart across the dip.
                object slammer = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                Boo.Lang.Runtime.RuntimeServices.SetProperty(slammer, "name", "T5slamB1");
            }

            NextPointMove("DnPipe02");

            
            Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object slammer = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                Boo.Lang.Runtime.RuntimeServices.SetProperty(slammer, "name", "T5slamB2");
            }

            NextPointMove("UpPipe01");

           
            Instantiate(UpPipe02, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("UpPipe02");

            
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("StraightPipe1200");

            
            Instantiate(Lpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object rotHoleFirst = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                Boo.Lang.Runtime.RuntimeServices.SetProperty(rotHoleFirst, "name", "T5rHole1");
                // A second rotating hole is placed on the same short left turn.
                object rotHoleSecond = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                // (0, 0, 180) moves it 180 forward along local z, while "T5rHole1" stays at the
                // origin.
                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(rotHoleSecond, "transform"), "Translate", new object[]
                {
                    0,
                    0,
                    180
                }, typeof(MonoBehaviour));
                Boo.Lang.Runtime.RuntimeServices.SetProperty(rotHoleSecond, "name", "T5rHole2");
            }

            NextPointMove("Lpipe90_600");

            
            Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Rpipe90_600");

           
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("StraightPipe1200");

           
            Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("UpPipe01");

            
            // This turn's instance is kept, so a child can be looked up on it after creation.
            object turn = Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Transform.Find searches for a child called "Pipe90_1200_R" under the instance's
            // transform, by name.
            object turnPiece = UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(turn, "transform"), "Find", new object[] { "Pipe90_1200_R" }, typeof(MonoBehaviour));
            // Setting tag on the found child tags its GameObject "Up1200". Unity throws if that
            // tag is not defined in the project, and only these two turns in track 5 get it.
            Boo.Lang.Runtime.RuntimeServices.SetProperty(turnPiece, "tag", "Up1200");
            if (obsticles)
                Instantiate(PipeMines90R, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_1200");

            
            // The second consecutive right turn gets the same child lookup and tag. The other
            // Rpipe90_1200 turns placed in this method are left untagged.
            object secondTurn = Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            object secondTurnPiece = UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(secondTurn, "transform"), "Find", new object[] { "Pipe90_1200_R" }, typeof(MonoBehaviour));
            Boo.Lang.Runtime.RuntimeServices.SetProperty(secondTurnPiece, "tag", "Up1200");

            NextPointMove("Rpipe90_1200");

          
            Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("DnPipe02");

         
            Instantiate(Lpipe270, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Lpipe270");

           
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("StraightPipe1200");

            
            Instantiate(ConnectPipeToU, nextPoint.transform.position, nextPoint.transform.rotation);
            // Middle mines sit at the origin of the pipe-to-U connector. "Concrete" is set after
            // this connector's cursor move.
            if (obsticles)
                Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectPipeToU");

            trackMat = "Concrete";

            
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);

            if (obsticles)
            {
                Instantiate(UMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                // The middle mines go 180 back while the side mines stay at the straight's origin.
                object minesMid = Instantiate(UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);

                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(minesMid, "transform"), "Translate", new object[]
                {
                    0,
                    0,
                    -180
                }, typeof(MonoBehaviour));
            }

            NextPointMove("Ustraight1200");

            
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
                Instantiate(UMines90L, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Lu90_1200");

           
            // Two left U-turns in a row, with the mine obstacle only on the first.
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Lu90_1200");

          
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Ustraight1200");

          
            Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Ru90_1200");

            Instantiate(DnU01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object slammer = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                Boo.Lang.Runtime.RuntimeServices.SetProperty(slammer, "name", "T5slamB3");

                // The cylinders for the descent are placed together with the third slammer,
                // "T5slamB3", at DnU01's origin.
                Instantiate(uCylindersDn, nextPoint.transform.position, nextPoint.transform.rotation);
            }

            NextPointMove("DnU01");

           
            Instantiate(DnU02, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("DnU02");

          
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Lu90_1200");

            
            // Uup600 comes before the two-part U climb, and cylinders are added to the first
            // climbing part.
            Instantiate(Uup600, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Uup600");

            
            Instantiate(UpU01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
                Instantiate(uCylindersUp, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("UpU01");

            
            Instantiate(UpU02, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("UpU02");

            
            Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Ru90_1200");

            
            Instantiate(ConnectUtoPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            // This ramp is placed in both modes and shares the U-to-pipe connector's origin.
            object ramp = Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);

            // (0, 0, -100) moves it 100 back along local forward. After that the cursor moves and
            // trackMat returns to "Tiles".
            UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(ramp, "transform"), "Translate", new object[]
            {
            0,
            0,
            -100
            }, typeof(MonoBehaviour));

            NextPointMove("ConnectUtoPipe");

            trackMat = "Tiles";


            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // Pipe side walls on straights here alternate between turned and unturned: half
                // turn here, none at the third straight, half turn again at the fourth.
                object wallSides = Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);

                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wallSides, "transform"), "Rotate", new object[] { 0, 180, 0 }, typeof(MonoBehaviour));
            }

            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("StraightPipe1200");

            
            Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Rpipe90_600");

            
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("StraightPipe1200");

           
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
                Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("StraightPipe1200");

            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
                Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("StraightPipe1200");

           
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object wallSides = Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);

                UnityScript.Lang.UnityRuntimeServices.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(wallSides, "transform"), "Rotate", new object[] { 0, 180, 0 }, typeof(MonoBehaviour));
            }

            NextPointMove("StraightPipe1200");

          
            Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
            // A middle wall is placed at the start of the climbing piece. A 270 left turn and two
            // straights then close the track.
            if (obsticles)
                Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("PipeUp600");

          
            Instantiate(Lpipe270, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("Lpipe270");

           
            // The last two straights follow the same place-then-move pattern, so nextPoint ends
            // just past the final piece.
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("StraightPipe1200");

            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);

            NextPointMove("StraightPipe1200");

        }

        // This call sits outside every branch, so it runs even when trackNumber matched nothing.
        // It comes after all placements, so nextPoint and trackMat hold their final values when it
        // starts.
        GeneratePoints1();
    }
}
