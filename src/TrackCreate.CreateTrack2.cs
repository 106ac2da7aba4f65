/*
 * Builds one of five fixed track layouts, numbered 6 to 10, by cloning prefab pieces end to end,
 * and adds hazards at many of the pieces when obsticles is true. CreateTrack2 places each branch's
 * first piece at this object's own transform and then repeats one cycle: instantiate a piece at
 * nextPoint's position and rotation, optionally instantiate obstacles at that same point, then
 * call NextPointMove with the piece's field name before the next placement reads nextPoint. The
 * trackMat field is reassigned between pieces, so the value each step sees depends on where the
 * assignment sits in that sequence. Clones come back typed as object, so names, tags, Find,
 * Translate and Rotate go through the Boo and UnityScript late-bound runtime helpers instead of
 * typed member access. GeneratePoints2 runs once after the chosen layout is built.
 */
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;

public partial class TrackCreate : MonoBehaviour
{
    /// <summary>
    /// Picks a layout by trackNumber and then calls GeneratePoints2. The five branches are separate
    /// if statements, not an else chain, but each tests a different constant, so at most one of
    /// them runs. For any other value, such as 1 to 5, 0 or a negative number, nothing is
    /// instantiated here and trackMat is left as it was, but GeneratePoints2 still runs.
    /// </summary>
    public virtual void CreateTrack2(int trackNumber)
    {
        // In track 6 trackMat starts at "Dirt" and is reassigned four more times further down: to
        // "Concrete", then "Dirt", "Concrete" and "Dirt" again. Each piece is placed under
        // whichever value was assigned last before it.
        if (trackNumber == 6)
        {
            trackMat = "Dirt";
            // The opening piece is anchored to this component's own transform, not to nextPoint.
            // Every later piece in this branch reads nextPoint instead, and only after a
            // NextPointMove call.
            Instantiate(Wide1200, transform.position, transform.rotation);
            // NextPointMove gets the field name of the piece just placed. The next Instantiate
            // reads nextPoint's position and rotation after this call returns, so the call has to
            // stay between the two placements. If it moved after the next Instantiate, that piece
            // would be placed from nextPoint's earlier state.
            NextPointMove("Wide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Ramp02 shares the Wide1200 section's point and rotation and sits outside any
            // obsticles check, so it is built whether or not obstacles are on.
            Instantiate(Ramp02, nextPoint.transform.position, nextPoint.transform.rotation);
            // obsticles gates the hazards in this method. With it false, the only things created
            // are the track pieces, the ungated ramps and the two ungated ThinWall clones in track
            // 10.
            if (obsticles)
            {
                // Instantiate returns the clone as object here, so its name is written through
                // RuntimeServices.SetProperty, which looks up the property at run time. The fixed
                // name replaces Unity's default clone name, which is the prefab's name followed by
                // "(Clone)".
                object _ = Instantiate(FlatLasers, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(_, "name", "T6laser2");
            }
            NextPointMove("Wide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // A single slow field shares the point and rotation of this Wide1200 section and gets
            // no name or offset.
            if (obsticles) Instantiate(WideSlowField, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Wide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // Named hazards in this branch carry a "T6" prefix and a distinct suffix. For
                // example, the four Slammer2 clones below are T6slamB1 to T6slamB4, and the moving
                // wall here is T6MoveWall2.
                object _ = Instantiate(MovingWall, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(_, "name", "T6MoveWall2");
            }
            NextPointMove("Wide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Wide1200");
            // The connector is placed while trackMat is still "Dirt". The switch to "Concrete"
            // happens only after NextPointMove for the connector has run, so swapping those two
            // lines would change which value that call sees.
            Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectFlatToPipe");
            trackMat = "Concrete";
            Instantiate(Pipe360, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // The first Slammer2 of track 6 sits at the start of the 360 pipe.
                object _ = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(_, "name", "T6slamB1");
            }
            NextPointMove("Pipe360");
            Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // The clone's transform is fetched with GetProperty, and Translate is then called
                // by name with a boxed argument array through UnityRuntimeServices.Invoke.
                // Transform.Translate with three numbers moves in the object's own axes by
                // default. So (0, 0, 10) pushes this slammer 10 units forward along the
                // connector's local z. Without the shift it would sit exactly on the point it was
                // cloned at.
                object x = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T6slamB2");
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(x, "transform"), "Translate", new object[] { 0, 0, 10 }, typeof(MonoBehaviour));
            }
            NextPointMove("ConnectPipeToFlat");
            // trackMat goes back to "Dirt" before the wide-to-thin connector is placed.
            trackMat = "Dirt";
            Instantiate(ConnectWideToThin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // Two ThinSlow02 clones start at the same point. The first stays there; the second
                // is shifted by (-20, 0, -200) in its own axes, which is 20 units toward local
                // negative x and 200 units back along local negative z.
                Instantiate(ThinSlow02, nextPoint.transform.position, nextPoint.transform.rotation);
                object x = Instantiate(ThinSlow02, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(x, "transform"), "Translate", new object[] { -20, 0, -200 }, typeof(MonoBehaviour));
            }
            NextPointMove("ConnectWideToThin1200");
            // The clone is kept so that one of its children can be retagged. Transform.Find with a
            // plain name searches only the direct children, so this relies on ThinDn01col being an
            // immediate child of the ThinDn01 prefab; otherwise Find returns null.
            object thinTile1 = Instantiate(ThinDn01, nextPoint.transform.position, nextPoint.transform.rotation);
            object thinTile1Transform = UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(thinTile1, "transform"), "Find", new object[] { "ThinDn01col" }, typeof(MonoBehaviour));
            // Only the found child receives the tag, not the clone's root object. Unity accepts
            // only tags that are defined in the project's tag list and raises an error for any
            // other string.
            RuntimeServices.SetProperty(thinTile1Transform, "tag", "Up12002");
            if (obsticles)
            {
                object ThinSlow01c = Instantiate(ThinSlow01, nextPoint.transform.position, nextPoint.transform.rotation);
                // The ThinSlow01 clone moves 17 units along its own positive x axis and keeps the
                // z of the placement point.
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(ThinSlow01c, "transform"), "Translate", new object[] { 17, 0, 0 }, typeof(MonoBehaviour));
            }
            NextPointMove("ThinDn01");
            object thinTile2 = Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // This time the child looked up is Thin360col, and it receives the same "Up12002" tag
            // as the child of the previous piece.
            object thinTile2Transform = UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(thinTile2, "transform"), "Find", new object[] { "Thin360col" }, typeof(MonoBehaviour));
            RuntimeServices.SetProperty(thinTile2Transform, "tag", "Up12002");
            if (obsticles)
            {
                // One ThinWall stays at the point. The second is moved by (17, 0, -180), so the
                // two differ by 17 units sideways and 180 units along local z.
                Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                object x = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(x, "transform"), "Translate", new object[] { 17, 0, -180 }, typeof(MonoBehaviour));
            }
            NextPointMove("Thin1200");
            Instantiate(ThinDn02, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // The two walls mirror each other across the track's local centre line, one at x =
                // +17 and one at x = -17. That puts them 34 units apart at the same z.
                object x = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(x, "transform"), "Translate", new object[] { 17, 0, 0 }, typeof(MonoBehaviour));
                object y = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(y, "transform"), "Translate", new object[] { -17, 0, 0 }, typeof(MonoBehaviour));
            }
            NextPointMove("ThinDn02");
            Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Thin1200");
            Instantiate(Thin90_L, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // This uses the same ±17 mirrored pair as the previous section, here placed at the
                // start of a left turn.
                object x = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(x, "transform"), "Translate", new object[] { 17, 0, 0 }, typeof(MonoBehaviour));
                object y = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(y, "transform"), "Translate", new object[] { -17, 0, 0 }, typeof(MonoBehaviour));
            }
            NextPointMove("Thin90_L");
            Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Thin1200");
            Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // The mirrored ±17 wall pair is repeated once more at the start of the right turn.
                object x = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(x, "transform"), "Translate", new object[] { 17, 0, 0 }, typeof(MonoBehaviour));
                object y = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(y, "transform"), "Translate", new object[] { -17, 0, 0 }, typeof(MonoBehaviour));
            }
            NextPointMove("Thin90_R");
            // The thin track widens again, and a FlatCylinders clone goes on the first wide
            // section after the connector.
            Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectThinToWide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) Instantiate(FlatCylinders, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Wide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // This clone is translated first and rotated second. Translate(0, 0, -360) moves
                // it along its unrotated local z. The Rotate by 180 degrees about local y then
                // turns it in place without moving it. In the other order, the move would run
                // along the flipped axis and land it 360 units ahead instead of behind.
                object _ = Instantiate(FlatCylinders, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_, "transform"), "Translate", new object[] { 0, 0, -360 }, typeof(MonoBehaviour));
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_, "transform"), "Rotate", new object[] { 0, 180, 0 }, typeof(MonoBehaviour));
                // The gun turrets are named T6Gun1 to T6Gun3, placed at three consecutive points:
                // this wide section, the flat-to-U connector and the first left U turn.
                object x = Instantiate(gunnTurrent, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T6Gun1");
            }
            NextPointMove("Wide1200");
            Instantiate(ConnectFlatToU, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object _ = Instantiate(gunnTurrent, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(_, "name", "T6Gun2");
            }
            NextPointMove("ConnectFlatToU");
            // trackMat switches to "Concrete" after NextPointMove for the connector and before the
            // first left U turn is placed.
            trackMat = "Concrete";
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object _ = Instantiate(gunnTurrent, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(_, "name", "T6Gun3");
            }
            NextPointMove("Lu90_1200");
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_1200");
            // Slammer2 clones T6slamB3 and T6slamB4 sit at the start of this Uup600 and the
            // following straight U section.
            Instantiate(Uup600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object _ = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(_, "name", "T6slamB3");
            }
            NextPointMove("Uup600");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object _ = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(_, "name", "T6slamB4");
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Ramp01 is not gated by obsticles. It sits on the same point as this U straight, and
            // NextPointMove below still gets "Ustraight1200", the track piece's name rather than
            // the ramp's.
            Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // Four slow zones are placed in two rows. USlowSides and USlowMid both sit at z =
                // -180, and a second pair sits at z = -300, so the rows are 120 units apart along
                // the piece's local z.
                object slower = Instantiate(USlowSides, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(slower, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));

                object _ = Instantiate(USlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));

                object _2 = Instantiate(USlowSides, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_2, "transform"), "Translate", new object[] { 0, 0, -300 }, typeof(MonoBehaviour));

                object _3 = Instantiate(USlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_3, "transform"), "Translate", new object[] { 0, 0, -300 }, typeof(MonoBehaviour));
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // This U straight gets a named moving wall and a named ball hazard at the same
                // point, with no offsets.
                object x = Instantiate(UwallsMove, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T6uWall01");
                object _ = Instantiate(Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(_, "name", "T6ballB1");
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // The next U straight pairs the T6laser1 lasers with T6ballB2 at one point. The
                // laser name T6laser2 was used earlier, on the first wide sections.
                object x = Instantiate(ULasers, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T6laser1");
                object _ = Instantiate(Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(_, "name", "T6ballB2");
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // The second UwallsMove clone, T6uWall02, is placed two sections after T6uWall01.
                object x = Instantiate(UwallsMove, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T6uWall02");
            }
            NextPointMove("Ustraight1200");
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_1200");
            // The U section turns left and then joins a straight pipe through ConnectUtoPipe.
            Instantiate(ConnectUtoPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectUtoPipe");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // PipeWallSides stays at the point and PipeWallMid is moved 180 back along local
                // z, so the two walls are staggered along the pipe.
                Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                object _ = Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));
            }
            NextPointMove("StraightPipe1200");
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // PipeWallSides is only rotated half a turn about its own y axis. It keeps its
                // position but faces the opposite way to the pipe piece.
                object _ = Instantiate(PipeSlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));
                object _2 = Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_2, "transform"), "Rotate", new object[] { 0, 180, 0 }, typeof(MonoBehaviour));
            }
            NextPointMove("StraightPipe1200");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeMines90L is placed at the start of the left pipe turn, sharing the turn's point
            // and rotation.
            if (obsticles) Instantiate(PipeMines90L, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // Three hazards are stacked along local z. The rotating wall stays at 0,
                // PipeWallMid goes to -180 and PipeWallSides to -360. The last one is translated
                // first and rotated afterwards, so its offset is measured along the pipe's
                // original direction.
                object x = Instantiate(PipeRotWall, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T6rWall1");
                object _ = Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));
                object _2 = Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_2, "transform"), "Translate", new object[] { 0, 0, -360 }, typeof(MonoBehaviour));
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_2, "transform"), "Rotate", new object[] { 0, 180, 0 }, typeof(MonoBehaviour));
            }
            NextPointMove("StraightPipe1200");
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // The first rotating hole of track 6 is named T6rHole1.
                object x = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T6rHole1");
            }
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // Two RotHole clones share this section. RotHole1 only turns 180 degrees in place
                // and is named T6rHole2. x moves 180 back along local z and is named T6rHole4.
                // T6rHole3 is created later, on the pipe-to-flat connector, so these names do not
                // follow the order of placement.
                object RotHole1 = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(RotHole1, "transform"), "Rotate", new object[] { 0, 180, 0 }, typeof(MonoBehaviour));
                RuntimeServices.SetProperty(RotHole1, "name", "T6rHole2");

                object x = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(x, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));
                RuntimeServices.SetProperty(x, "name", "T6rHole4");
            }
            NextPointMove("StraightPipe1200");
            // As with the thin pieces, the Pup01col child of UpPipe01 gets the "Up12002" tag. Find
            // returns null if that child is not a direct child of the clone.
            object upPipe01em = Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            object upPipe01Transform = UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(upPipe01em, "transform"), "Find", new object[] { "Pup01col" }, typeof(MonoBehaviour));
            RuntimeServices.SetProperty(upPipe01Transform, "tag", "Up12002");
            if (obsticles) Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpPipe01");
            // Here the looked-up child has the same name as the prefab field, PipeStraight1200,
            // and it is tagged "Up12002".
            object straightPipe5 = Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            object straightPipe5Transform = UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(straightPipe5, "transform"), "Find", new object[] { "PipeStraight1200" }, typeof(MonoBehaviour));
            RuntimeServices.SetProperty(straightPipe5Transform, "tag", "Up12002");
            if (obsticles)
            {
                // On this section PipeWallSides is turned 180 degrees in place. On the next piece
                // it is left unrotated.
                object _ = Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_, "transform"), "Rotate", new object[] { 0, 180, 0 }, typeof(MonoBehaviour));
            }
            NextPointMove("StraightPipe1200");
            Instantiate(UpPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpPipe02");
            Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // The third rotating hole, T6rHole3, is placed on the connector back to flat
                // track.
                object x = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T6rHole3");
            }
            NextPointMove("ConnectPipeToFlat");
            // trackMat returns to "Dirt" for the thin closing stretch of track 6 and is not
            // changed again in this branch.
            trackMat = "Dirt";
            Instantiate(ConnectWideToThin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectWideToThin1200");
            Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // The only ThinMovingWall in this method is named T6MWallThin1.
                object x = Instantiate(ThinMovingWall, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T6MWallThin1");
            }
            NextPointMove("Thin1200");
            Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Thin90_R");
            Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Thin1200");
            Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object x = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                // This pair is not symmetric. One wall moves -2.4 units and the other +17 units
                // along local x, which leaves them 19.4 units apart, unlike the ±17 pairs used
                // earlier.
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(x, "transform"), "Translate", new object[] { -2.4f, 0, 0 }, typeof(MonoBehaviour));
                object y = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(y, "transform"), "Translate", new object[] { 17, 0, 0 }, typeof(MonoBehaviour));
            }
            NextPointMove("Thin90_R");
            Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Thin1200");
            // Track 6 ends with a thin-to-wide connector. The NextPointMove after it leaves
            // nextPoint as it stands when GeneratePoints2 runs.
            Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectThinToWide1200");
        }
        // In track 7, trackMat is set to "Metal" once and never reassigned, so every piece of this
        // layout is placed under that value.
        if (trackNumber == 7)
        {
            trackMat = "Metal";
            Instantiate(StraightPipe1200, transform.position, transform.rotation);
            if (obsticles)
            {
                // This first hazard uses transform, not nextPoint, as it belongs with the opening
                // pipe. It is shifted 260 back along its own z and named T7ballB1.
                object pipeBalls1c = Instantiate(pipeBalls2, transform.position, transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(pipeBalls1c, "transform"), "Translate", new object[] { 0, 0, -260 }, typeof(MonoBehaviour));
                RuntimeServices.SetProperty(pipeBalls1c, "name", "T7ballB1");
            }
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // A rotating wall and a pipeBalls clone share one point. The balls here come from
                // pipeBalls, not pipeBalls2 as at the start.
                object x = Instantiate(PipeRotWall, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T7rWall1");
                object _ = Instantiate(pipeBalls, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(_, "name", "T7ballB2");
            }
            NextPointMove("StraightPipe1200");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeWallSides shares the left pipe turn's point and rotation.
            if (obsticles) Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_1200");
            // DnPipe01 and DnPipe02 form a two-piece descent. The first gets Slammer2 T7slamB1 and
            // the second a PipeWallMid.
            Instantiate(DnPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object _ = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(_, "name", "T7slamB1");
            }
            NextPointMove("DnPipe01");
            Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnPipe02");
            // Two left turns in a row follow. The first gets T7slamB2 and the second a
            // PipeWallMid.
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object _ = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(_, "name", "T7slamB2");
            }
            NextPointMove("Lpipe90_1200");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            // In the second descent both halves get a Slammer2, T7slamB3 and T7slamB4.
            Instantiate(DnPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object _ = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(_, "name", "T7slamB3");
            }
            NextPointMove("DnPipe01");
            Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object _ = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(_, "name", "T7slamB4");
            }
            NextPointMove("DnPipe02");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // A side wall sits at the point, followed by two PipeSlowSides clones at z = -180
                // and z = -220, which leaves a 40-unit gap between the slow zones.
                Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                object slower = Instantiate(PipeSlowSides, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(slower, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));

                object _ = Instantiate(PipeSlowSides, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_, "transform"), "Translate", new object[] { 0, 0, -220 }, typeof(MonoBehaviour));
            }
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // Three PipeSlowMid clones sit at local z 0, -40 and -180 on one straight section.
                Instantiate(PipeSlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
                object _ = Instantiate(PipeSlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_, "transform"), "Translate", new object[] { 0, 0, -40 }, typeof(MonoBehaviour));
                object _2 = Instantiate(PipeSlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_2, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));
            }
            NextPointMove("StraightPipe1200");
            // Rpipe180 gets a centre wall at its start point.
            Instantiate(Rpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe180");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // Two PipeMinesMid clones sit 40 units apart, at local z -180 and -220.
                object _ = Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));
                object _2 = Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_2, "transform"), "Translate", new object[] { 0, 0, -220 }, typeof(MonoBehaviour));
            }
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // A centre mine group stays at the point, with two side mine groups at -180 and
                // -220 further along the piece.
                Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                object _ = Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));
                object _2 = Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_2, "transform"), "Translate", new object[] { 0, 0, -220 }, typeof(MonoBehaviour));
            }
            NextPointMove("StraightPipe1200");
            // PipeWallSides is placed at the start of the 180-degree left pipe.
            Instantiate(Lpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe180");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // The names follow the prefab: Slammer clones are named "slam" plus a number
                // (T7slam5, T7slam6), while Slammer2 clones use "slamB".
                object _ = Instantiate(Slammer, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(_, "name", "T7slam5");
            }
            NextPointMove("StraightPipe1200");
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // The first PipeLasers clone of track 7, named T7laser1.
                object x = Instantiate(PipeLasers, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T7laser1");
            }
            NextPointMove("StraightPipe1200");
            Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // The three RotHole clones T7rHole1 to T7rHole3 sit at the start of UpPipe01,
                // UpPipe02 and the short left turn after them.
                object x = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T7rHole1");
            }
            NextPointMove("UpPipe01");
            Instantiate(UpPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object x = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T7rHole2");
            }
            NextPointMove("UpPipe02");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(Lpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object x = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T7rHole3");
            }
            NextPointMove("Lpipe90_600");
            Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // The balls are moved (0, 31, -190) in their own axes and only then tilted 17.18
                // degrees about local x. Because the rotation comes second, the move is measured
                // along the pipe piece's unrotated axes.
                object x = Instantiate(pipeBalls, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(x, "transform"), "Translate", new object[] { 0, 31, -190 }, typeof(MonoBehaviour));
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(x, "transform"), "Rotate", new object[] { 17.18f, 0, 0 }, typeof(MonoBehaviour));
                RuntimeServices.SetProperty(x, "name", "T7ballB3");
            }
            NextPointMove("PipeUp600");
            Instantiate(Lpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe180");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
            // A centre wall sits at the start of the second PipeUp600.
            if (obsticles) Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("PipeUp600");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // The last ball hazard of track 7, T7ballB4, sits on the straight after the climb.
                object x = Instantiate(pipeBalls, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T7ballB4");
            }
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // The second PipeLasers clone, T7laser2, is followed one section later by Slammer
                // T7slam6.
                object x = Instantiate(PipeLasers, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T7laser2");
            }
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object x = Instantiate(Slammer, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T7slam6");
            }
            NextPointMove("StraightPipe1200");
            // A 270-degree left pipe and a PipeUp600 follow with no hazards.
            Instantiate(Lpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe270");
            Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("PipeUp600");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // Two side mine groups are placed 40 units apart, at local z -180 and -220.
                object _ = Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));
                object _2 = Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_2, "transform"), "Translate", new object[] { 0, 0, -220 }, typeof(MonoBehaviour));
            }
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // One centre mine group stays at the point and a second moves 180 back along local
                // z.
                Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                object _ = Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));
            }
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            // Track 7 closes with a StraightPipe600, the only 600-length straight in this layout.
            Instantiate(StraightPipe600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe600");
        }
        // In track 8 trackMat starts at "Ribbed" and alternates afterwards: "Dirt" at the
        // flat-to-U connector, "Ribbed" again before the wide-to-thin connector, then "Dirt" from
        // the second flat-to-U connector onward.
        if (trackNumber == 8)
        {
            trackMat = "Ribbed";
            Instantiate(Wide1200, transform.position, transform.rotation);
            // This Ramp01 is not gated by obsticles. It is moved 50 units along local x and 180
            // back along local z.
            object _ = Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
            UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_, "transform"), "Translate", new object[] { 50, 0, -180 }, typeof(MonoBehaviour));

            NextPointMove("Wide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // Five ThinMine02 clones form a line at local x = 58, spaced 90 units apart in z:
                // 0, -90, -180, -270 and -360.
                object ThinMine02_1 = Instantiate(ThinMine02, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(ThinMine02_1, "transform"), "Translate", new object[] { 58, 0, 0 }, typeof(MonoBehaviour));

                object ThinMine02_2 = Instantiate(ThinMine02, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(ThinMine02_2, "transform"), "Translate", new object[] { 58, 0, -90 }, typeof(MonoBehaviour));

                object ThinMine02_3 = Instantiate(ThinMine02, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(ThinMine02_3, "transform"), "Translate", new object[] { 58, 0, -180 }, typeof(MonoBehaviour));

                object ThinMine02_4 = Instantiate(ThinMine02, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(ThinMine02_4, "transform"), "Translate", new object[] { 58, 0, -270 }, typeof(MonoBehaviour));

                object ThinMine02_5 = Instantiate(ThinMine02, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(ThinMine02_5, "transform"), "Translate", new object[] { 58, 0, -360 }, typeof(MonoBehaviour));
            }
            // A second ungated ramp is moved 60 units toward local negative x, on the opposite
            // side from the earlier ramp at +50.
            object _2 = Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
            UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_2, "transform"), "Translate", new object[] { -60, 0, 0 }, typeof(MonoBehaviour));

            NextPointMove("Wide1200");
            // trackMat becomes "Dirt" after NextPointMove for the second wide section and before
            // the flat-to-U connector is placed.
            trackMat = "Dirt";
            Instantiate(ConnectFlatToU, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectFlatToU");
            Instantiate(UpU01, nextPoint.transform.position, nextPoint.transform.rotation);
            // uCylindersUp shares the UpU01 point, the first half of the two-piece U climb.
            if (obsticles) Instantiate(uCylindersUp, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpU01");
            Instantiate(UpU02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpU02");
            Instantiate(ConnectUtoPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectUtoPipe");
            // A 270-degree right pipe gets side walls at its start.
            Instantiate(Rpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe270");
            Instantiate(DnPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnPipe01");
            // DnPipe02 gets a centre wall. DnPipe01 before it has no hazard.
            Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnPipe02");
            Instantiate(Lpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe180");
            Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectPipeToFlat");
            // trackMat is switched back to "Ribbed" just before the narrowing connector.
            trackMat = "Ribbed";
            Instantiate(ConnectWideToThin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectWideToThin1200");
            Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
            // ThinMine90R shares the start of the right thin turn.
            if (obsticles) Instantiate(ThinMine90R, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Thin90_R");
            Instantiate(ThinUp600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ThinUp600");
            Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectThinToWide1200");
            Instantiate(ConnectFlatToU, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectFlatToU");
            // The second switch to "Dirt" comes after the second flat-to-U connector's
            // NextPointMove, and it remains "Dirt" through the end of track 8.
            trackMat = "Dirt";
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) Instantiate(UMines90L, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_1200");
            Instantiate(ConnectUtoPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectUtoPipe");
            Instantiate(Lpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // The only named hazard in track 8 is this RotHole. It is turned 180 degrees in
                // place and named T8rHole1.
                object x = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(x, "transform"), "Rotate", new object[] { 0, 180, 0 }, typeof(MonoBehaviour));
                RuntimeServices.SetProperty(x, "name", "T8rHole1");
            }
            NextPointMove("Lpipe270");
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeMines90R goes on the right turn that follows the 270-degree left turn.
            if (obsticles) Instantiate(PipeMines90R, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_1200");
            Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("PipeUp600");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_1200");
            // UpPipe01 gets side walls, UpPipe02 a centre wall, and the short left turn after them
            // side walls again.
            Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpPipe01");
            Instantiate(UpPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpPipe02");
            Instantiate(Lpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_600");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_1200");
            // The pipe converts back to a U channel and then descends through DnU01 and DnU02 with
            // no hazards.
            Instantiate(ConnectPipeToU, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectPipeToU");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ustraight1200");
            Instantiate(DnU01, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnU01");
            Instantiate(DnU02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnU02");
            // The closing connector and an ungated Ramp01 share one point. NextPointMove then gets
            // the connector's name, not the ramp's.
            Instantiate(ConnectUtoFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectUtoFlat");
        }
        // In track 9 trackMat is set to "Metal" once and is not reassigned, so every piece in this
        // layout is placed under that value.
        if (trackNumber == 9)
        {
            trackMat = "Metal";
            Instantiate(StraightPipe1200, transform.position, transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpPipe01");
            // Four straight pipes in this track are given fixed names, T9sp01 to T9sp04, and each
            // has its PipeStraight1200 child tagged "Up12002". This is the only branch that names
            // track pieces instead of hazards.
            object straightPipe6 = Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            RuntimeServices.SetProperty(straightPipe6, "name", "T9sp01");
            object straightPipe6Transform = UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(straightPipe6, "transform"), "Find", new object[] { "PipeStraight1200" }, typeof(MonoBehaviour));
            RuntimeServices.SetProperty(straightPipe6Transform, "tag", "Up12002");
            if (obsticles)
            {
                // _ is declared before the unnamed PipeMinesMid clone is placed and is then
                // assigned the PipeMinesSides clone, which is the one moved 180 back along local
                // z.
                object _;
                Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                _ = Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));
            }
            NextPointMove("StraightPipe1200");
            object straightPipe7 = Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // The second named straight, T9sp02, gets the same tag and the same mine arrangement
            // as T9sp01.
            RuntimeServices.SetProperty(straightPipe7, "name", "T9sp02");
            object straightPipe7Transform = UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(straightPipe7, "transform"), "Find", new object[] { "PipeStraight1200" }, typeof(MonoBehaviour));
            RuntimeServices.SetProperty(straightPipe7Transform, "tag", "Up12002");
            if (obsticles)
            {
                object _;
                Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                _ = Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));
            }
            NextPointMove("StraightPipe1200");
            Instantiate(UpPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpPipe02");
            // Five turns of mixed direction and length follow in a row with no hazards.
            Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_600");
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_1200");
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_1200");
            Instantiate(Lpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_600");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // Two RotHole clones share this straight. T9rHole1 stays at the point. T9rHole2 is
                // moved 180 back and then turned half a turn, so the move runs along the pipe's
                // original direction.
                object x = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T9rHole1");
                object RotHole2 = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(RotHole2, "name", "T9rHole2");
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(RotHole2, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(RotHole2, "transform"), "Rotate", new object[] { 0, 180, 0 }, typeof(MonoBehaviour));
            }
            NextPointMove("StraightPipe1200");
            Instantiate(Lpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // A third RotHole, T9rHole3, sits at the start of the next short left turn.
                object x = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T9rHole3");
            }
            NextPointMove("Lpipe90_600");
            Instantiate(Lpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_600");
            // A PipeUp600 lies between two short left turns, with no hazards.
            Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("PipeUp600");
            Instantiate(Lpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_600");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // This PipeWallMid is pushed 320 back along local z, further than the 180 offset
                // used for centre walls elsewhere.
                object x = Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(x, "transform"), "Translate", new object[] { 0, 0, -320 }, typeof(MonoBehaviour));
            }
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // The only ball hazard of track 9, T9ballB1.
                object x = Instantiate(pipeBalls, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T9ballB1");
            }
            NextPointMove("StraightPipe1200");
            Instantiate(DnPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // On the first descent piece, side walls are turned 180 degrees in place.
                object _ = Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_, "transform"), "Rotate", new object[] { 0, 180, 0 }, typeof(MonoBehaviour));
            }
            NextPointMove("DnPipe01");
            object straightPipe9 = Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // The third named straight, T9sp03, sits between the two halves of the descent, and
            // its PipeStraight1200 child is tagged like the others.
            RuntimeServices.SetProperty(straightPipe9, "name", "T9sp03");
            object straightPipe9Transform = UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(straightPipe9, "transform"), "Find", new object[] { "PipeStraight1200" }, typeof(MonoBehaviour));
            RuntimeServices.SetProperty(straightPipe9Transform, "tag", "Up12002");
            if (obsticles)
            {
                // Two side mine groups are placed 120 units apart, at local z 0 and -120.
                Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                object _ = Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_, "transform"), "Translate", new object[] { 0, 0, -120 }, typeof(MonoBehaviour));
            }
            NextPointMove("StraightPipe1200");
            object straightPipe10 = Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // The fourth named straight, T9sp04, gets two centre mine groups, also at 0 and -120.
            RuntimeServices.SetProperty(straightPipe10, "name", "T9sp04");
            object straightPipe10Transform = UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(straightPipe10, "transform"), "Find", new object[] { "PipeStraight1200" }, typeof(MonoBehaviour));
            RuntimeServices.SetProperty(straightPipe10Transform, "tag", "Up12002");
            if (obsticles)
            {
                Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                object _ = Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_, "transform"), "Translate", new object[] { 0, 0, -120 }, typeof(MonoBehaviour));
            }
            NextPointMove("StraightPipe1200");
            Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            // A side mine group sits at the start of DnPipe02, which completes the descent.
            if (obsticles) Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnPipe02");
            // A 360 pipe is followed by a run of straights and turns, and the only hazard in that
            // run is PipeSlow90L.
            Instantiate(Pipe360, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Pipe360");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(Lpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_600");
            Instantiate(StraightPipe600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe600");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeSlow90L shares the first of two consecutive 1200-length left pipe turns.
            if (obsticles) Instantiate(PipeSlow90L, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_1200");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_1200");
            Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_600");
            Instantiate(StraightPipe600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe600");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // Side walls are turned 180 degrees in place, and a centre wall is placed 180
                // units further back along the pipe.
                object _ = Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_, "transform"), "Rotate", new object[] { 0, 180, 0 }, typeof(MonoBehaviour));
                object _2 = Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(_2, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));
            }
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Track 9 ends on a straight with unrotated side walls. The NextPointMove after it is
            // the last one in this branch.
            if (obsticles) Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
        }
        // In track 10 trackMat starts at "Concrete", becomes "Tiles" for the U and pipe middle
        // stretch, and returns to "Concrete" for the final flat and thin pieces.
        if (trackNumber == 10)
        {
            trackMat = "Concrete";
            Instantiate(Thin1200, transform.position, transform.rotation);
            NextPointMove("Thin1200");
            Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // The walls sit at x = -17.59 and +17.59, 35.18 units apart. This is a slightly
                // wider spacing than the ±17 pairs in track 6.
                object x = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(x, "transform"), "Translate", new object[] { -17.59f, 0, 0 }, typeof(MonoBehaviour));
                object y = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(y, "transform"), "Translate", new object[] { 17.59f, 0, 0 }, typeof(MonoBehaviour));
            }
            NextPointMove("Thin90_R");
            Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Thin1200");
            Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Thin90_R");
            Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // This wall is outside any obsticles check, so it is built even with obstacles off. It
            // sits 17.59 units toward local negative x on the straight.
            object thinWallLeft = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
            UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(thinWallLeft, "transform"), "Translate", new object[] { -17.59f, 0, 0 }, typeof(MonoBehaviour));

            NextPointMove("Thin1200");
            Instantiate(Thin90_L, nextPoint.transform.position, nextPoint.transform.rotation);
            // The matching ungated wall on the next left turn sits at +17.59 on local x.
            object thinWallRight = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
            UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(thinWallRight, "transform"), "Translate", new object[] { 17.59f, 0, 0 }, typeof(MonoBehaviour));

            NextPointMove("Thin90_L");
            Instantiate(ThinDn01, nextPoint.transform.position, nextPoint.transform.rotation);
            // ThinWallDn shares the start of the two-piece thin descent.
            if (obsticles) Instantiate(ThinWallDn, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ThinDn01");
            Instantiate(ThinDn02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ThinDn02");
            Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectThinToWide1200");
            Instantiate(ConnectFlatToU, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectFlatToU");
            // trackMat becomes "Tiles" after the flat-to-U connector's NextPointMove, so the
            // connector itself was placed under "Concrete".
            trackMat = "Tiles";
            Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // Slammer2 clones in this track are named T10slamB1 to T10slamB4, spread over two
                // U turns, a U straight and the final 270-degree pipe turn.
                object x = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T10slamB1");
            }
            NextPointMove("Ru90_600");
            Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_600");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object x = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T10slamB2");
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // The Slammer and a Ramp01 share this straight, and the ramp is moved 20 back
                // along local z. Unlike the ungated ramps elsewhere, this one is built only when
                // obsticles is true.
                object x = Instantiate(Slammer, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T10slam1");
                object ramp = Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(ramp, "transform"), "Translate", new object[] { 0, 0, -20 }, typeof(MonoBehaviour));
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // The first Uballs clone of track 10, T10ballB1.
                object x = Instantiate(Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T10ballB1");
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // Two Uballs2 clones share this section: T10ballB2 at the point and T10ballB3
                // moved 180 back along local z.
                object x = Instantiate(Uballs2, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T10ballB2");
                object Uballs2_1 = Instantiate(Uballs2, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(Uballs2_1, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));
                RuntimeServices.SetProperty(Uballs2_1, "name", "T10ballB3");
            }
            NextPointMove("Ustraight1200");
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_1200");
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object x = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T10slamB3");
            }
            NextPointMove("Lu90_1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // A centre mine group stays at the point, and a side mine group is moved 180 back
                // along local z.
                Instantiate(UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                object minesSides = Instantiate(UMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(minesSides, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // Side mines and the T10laser1 lasers share the same straight, with no offsets.
                Instantiate(UMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                object x = Instantiate(ULasers, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T10laser1");
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // Two centre mine groups are placed 180 units apart along local z.
                Instantiate(UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                object minesMid = Instantiate(UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(minesMid, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Side mines sit at the start of the first of two consecutive right U turns.
            if (obsticles) Instantiate(UMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_1200");
            Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // A single moving wall, T10uWall01, goes on the straight before the climb.
                object x = Instantiate(UwallsMove, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T10uWall01");
            }
            NextPointMove("Ustraight1200");
            Instantiate(UpU01, nextPoint.transform.position, nextPoint.transform.rotation);
            // uCylindersUp sits at the start of UpU01, and UWallMid sits on the U-to-pipe
            // connector after the climb.
            if (obsticles) Instantiate(uCylindersUp, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpU01");
            Instantiate(UpU02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpU02");
            Instantiate(ConnectUtoPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectUtoPipe");
            Instantiate(StraightPipe600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // The four RotHole clones T10rHole1 to T10rHole4 are spread over three pipe
                // sections. rHole2 and rHole4 are turned half a turn, and rHole4 is also moved 180
                // back before being turned.
                object x = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T10rHole1");
            }
            NextPointMove("StraightPipe600");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object x = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(x, "transform"), "Rotate", new object[] { 0, 180, 0 }, typeof(MonoBehaviour));
                RuntimeServices.SetProperty(x, "name", "T10rHole2");
            }
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                object RotHole1 = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(RotHole1, "name", "T10rHole3");
                object RotHole2 = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(RotHole2, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(RotHole2, "transform"), "Rotate", new object[] { 0, 180, 0 }, typeof(MonoBehaviour));
                RuntimeServices.SetProperty(RotHole2, "name", "T10rHole4");
            }
            NextPointMove("StraightPipe1200");
            Instantiate(Lpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // The last Slammer2 of the track, T10slamB4, sits on the 270-degree left pipe.
                object x = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                RuntimeServices.SetProperty(x, "name", "T10slamB4");
            }
            NextPointMove("Lpipe270");
            Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectPipeToFlat");
            // trackMat switches back to "Concrete" after the pipe-to-flat connector's
            // NextPointMove and stays there to the end.
            trackMat = "Concrete";
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // endRamp is ungated and moved 180 back along local z on the first wide section.
            object endRamp = Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
            UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(endRamp, "transform"), "Translate", new object[] { 0, 0, -180 }, typeof(MonoBehaviour));

            NextPointMove("Wide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // FlatMines shares the second wide section's point and rotation.
            if (obsticles) Instantiate(FlatMines, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Wide1200");
            Instantiate(ConnectWideToThin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectWideToThin1200");
            Instantiate(ThinUp600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles)
            {
                // This pair is asymmetric: one wall is at -17.59 and the other at +2.864 on local
                // x, 20.454 units apart.
                object x = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(x, "transform"), "Translate", new object[] { -17.59f, 0, 0 }, typeof(MonoBehaviour));
                object y = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(y, "transform"), "Translate", new object[] { 2.864f, 0, 0 }, typeof(MonoBehaviour));
            }
            NextPointMove("ThinUp600");
        }

        // GeneratePoints2 runs after whichever branch matched, or after none. trackMat is left as
        // the last branch set it: "Dirt" for tracks 6 and 8, "Metal" for 7 and 9, "Concrete" for
        // 10, and unchanged for any other number.
        GeneratePoints2();
    }
}
