/*
 * Spawns one of sixteen fixed layouts of prefab pieces, picked by the integer passed to
 * CreateTrack, and adds obstacle prefabs on top of them only while the obsticles flag is true.
 * Each layout places its first piece at this component's own transform. Every later piece goes at
 * the position and rotation of the shared nextPoint object, after a NextPointMove call that names
 * the piece just placed. Obstacles read that same nextPoint anchor before the call, and many are
 * then shifted with Translate or turned with Rotate in their own local frame. The Instantiate and
 * NextPointMove calls chain the pieces, so their order cannot be shuffled without moving pieces.
 */
using UnityEngine;

public partial class bo : MonoBehaviour
{
    /// <summary>
    /// Builds the layout numbered trackNumber by running the one matching if block. The blocks test
    /// distinct constants with ==, so at most one runs per call even though they are not chained
    /// with else. Values 1 to 16 each have a block. Any other value, such as 0, a negative number
    /// or 17, spawns nothing and never calls NextPointMove. Nothing is returned, and clones are
    /// created without a parent, so they sit at the scene root. Calling the method again spawns
    /// another full set of clones; nothing here removes earlier ones.
    /// </summary>
    public void CreateTrack(int trackNumber)
    {

        // Layout 1 goes from two Thin pieces through a Wide section into a long U section and back
        // out to flat and thin at the end. Track pieces and the Ramp03 on the first connector are
        // spawned whatever obsticles is. FlatMines, UMines90L, ULasers, UWallMid, the mine groups,
        // Ramp02, the Slammer and UWallSides appear only when the flag is true.
        if (trackNumber == 1) {
            // The first piece is anchored at this component's transform rather than at nextPoint.
            // Moving or turning the GameObject that holds this script therefore sets where and in
            // which direction layout 1 begins. If a Thin1200 prefab field is unassigned,
            // Instantiate throws before anything is spawned.
            Instantiate(Thin1200, transform.position, transform.rotation);
            // The argument is the name of the prefab field used for the piece just above. The next
            // Instantiate reads nextPoint only after this call returns, so whatever NextPointMove
            // does to nextPoint for "Thin1200" decides where the second Thin1200 is placed.
            NextPointMove("Thin1200");
            // From here on, each piece copies nextPoint's position and rotation at the moment it
            // is spawned. Its orientation therefore comes from nextPoint alone, not from the
            // transform of the previous clone. nextPoint must reference a live object; reading its
            // transform otherwise throws.
            Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Thin1200");
            // The connector and Ramp03 are both spawned before the NextPointMove for the
            // connector, so they read identical nextPoint values and share one anchor. Moving the
            // ramp line below the call would anchor the ramp wherever nextPoint sits afterwards.
            Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Ramp03 has no obsticles check around it, so it is present in obstacle-free runs as
            // well.
            Instantiate(Ramp03, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectThinToWide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // FlatMines takes the Wide piece's anchor with no offset. A single-statement if
            // without braces guards only this Instantiate; the NextPointMove on the next line runs
            // either way.
            if (obsticles) Instantiate(FlatMines, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Wide1200");
            // The second Wide1200 repeats the same pairing, so with obstacles on there are two
            // mined Wide pieces in a row, each with its own FlatMines clone at its own anchor.
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) Instantiate (FlatMines, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Wide1200");
            // ConnectFlatToU gets no obstacle. The U section that follows is where most of layout
            // 1's obstacles are placed.
            Instantiate(ConnectFlatToU, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectFlatToU");
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // UMines90L is spawned before the NextPointMove below. It must read the same nextPoint
            // values as Lu90_1200 so the mines line up with the turn piece they belong to.
            if (obsticles) Instantiate(UMines90L, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // Instantiate returns the clone, and laser1 holds it only long enough to rename
                // it. The variable goes out of scope at the closing brace, but the clone stays in
                // the scene.
                var laser1 = Instantiate(ULasers, nextPoint.transform.position, nextPoint.transform.rotation);
                // Renaming replaces Unity's default clone name, the prefab name followed by
                // "(Clone)", with "T1laser1". This lets the clone be told apart by name from other
                // ULasers clones such as "T1laser3" further on.
                laser1.name = "T1laser1";
            }
            NextPointMove("Ustraight1200");
            // UpU01 and UpU02 are placed back to back here, each followed by its own
            // NextPointMove, so the second half of the pair is anchored from wherever the first
            // half leaves nextPoint.
            Instantiate(UpU01, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpU01");
            Instantiate(UpU02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpU02");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ustraight1200");
            // Two Lu90_600 pieces in a row, each moving nextPoint before the next is placed, so
            // each turn starts from the anchor the previous one leaves behind.
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_600");
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_600");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // x is the UWallMid clone. The short name has no meaning beyond this block.
                var x = Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // Translate without a Space argument works along the clone's own axes, and those
                // match nextPoint's rotation. So -180 on z moves the wall 180 units against
                // nextPoint's forward direction. With nextPoint at the origin facing world +z, the
                // wall ends at (0, 0, -180). Facing world +x, it ends at (-180, 0, 0).
                x.transform.Translate(0, 0, -180);
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // Three mine clones are staggered along the straight. Each starts at the same
                // anchor and is offset from it, not from the previous mine. UMinesMid stays at the
                // anchor, UMinesSides moves 240 back and a second UMinesMid moves 360 back, so the
                // gaps are 240 and 120.
                var y = Instantiate(UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                var z = Instantiate(UMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                // Only z is changed, so z stays on the piece's centre line in x and y and moves
                // back 240 along nextPoint's local axis.
                z.transform.Translate(0, 0, -240);
                var mines = Instantiate(UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // The second UMinesMid clone ends 120 units behind the sides group and 360 behind
                // the first mid group.
                mines.transform.Translate(0, 0,-360);
            }
            NextPointMove("Ustraight1200");
            // A right turn after two left turns. The string matches the prefab field just used, as
            // in every step here.
            Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_1200");
            // DnU01 and DnU02 are placed one after the other, each with its own NextPointMove.
            // DnU02 therefore starts from the anchor that the DnU01 step leaves.
            Instantiate(DnU01, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnU01");
            Instantiate(DnU02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnU02");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // Unlike the Ramp03 at the start of this layout, this Ramp02 sits inside the
                // obsticles check and is skipped when the flag is false.
                var bg = Instantiate(Ramp02, nextPoint.transform.position, nextPoint.transform.rotation);
                // The ramp is pulled 50 units back along nextPoint's local z, so it sits partway
                // along the straight rather than at its anchor.
                bg.transform.Translate(0, 0, -50);
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // UWallMid here has no offset, unlike the UWallMid three pieces earlier, which was
            // moved 180 back. This one sits exactly at the straight's anchor.
            if (obsticles) Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // The Slammer clone is named "T1slam1". In this method every named Slammer clone
                // gets a name containing "slam" without a B, while every Slammer2 clone gets
                // "slamB".
                var slam1 = Instantiate(Slammer, nextPoint.transform.position, nextPoint.transform.rotation);
                slam1.name = "T1slam1";
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if(obsticles){
                // Named "T1laser3". Names are plain strings set per clone, and no "T1laser2" is
                // assigned in this layout.
                var laser3 = Instantiate(ULasers, nextPoint.transform.position, nextPoint.transform.rotation);
                laser3.name = "T1laser3";
            }
            NextPointMove("Ustraight1200");
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // UWallSides is placed on the left U turn and adjusted in two steps below.
                var wall = Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                // The wall moves 20 units back along nextPoint's axes first.
                wall.transform.Translate(0, 0, -20);
                // Then it turns 180 degrees about its own y axis, facing the opposite way without
                // changing position. The order matters: if Rotate ran first, the Translate would
                // follow the flipped axes and push the wall 20 units forward instead of back.
                wall.transform.Rotate(0,180,0);
            }
            NextPointMove("Lu90_1200");
            // Ustraight600 appears once in this layout, between two left turns, and is treated
            // like any other piece: spawned at nextPoint, then named in NextPointMove.
            Instantiate(Ustraight600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ustraight600");
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_600");
            // The layout leaves the U section through ConnectUtoFlat and narrows through
            // ConnectWideToThin600. The last NextPointMove still runs, so nextPoint ends up
            // wherever that call leaves it for the final piece.
            Instantiate(ConnectUtoFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectUtoFlat");
            Instantiate(ConnectWideToThin600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectWideToThin600");
        }
        // Layout 2 starts on three Wide pieces with two Ramp04 clones and FlatCylinders, then
        // enters a pipe section through ConnectFlatToPipe. The pipe section carries slow zones,
        // walls, balls and RotHole clones, and the layout ends back on flat ground with Wide600.
        if (trackNumber == 2){
            // As in every layout here, the opening piece uses this component's transform. The
            // Wide1200 step below is the first one to read nextPoint.
            Instantiate(Wide1200, transform.position, transform.rotation);
            NextPointMove("Wide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Instantiate returns the clone, so Translate is chained on it directly without a
            // variable. This Ramp04 moves 40 units to local +x and is spawned whatever obsticles
            // is.
            Instantiate(Ramp04, nextPoint.transform.position, nextPoint.transform.rotation).transform.Translate(40,0,0);
            // The second Ramp04 goes 40 units to local -x and 60 back, mirroring the first across
            // the centre line and sitting further along the piece.
            Instantiate(Ramp04, nextPoint.transform.position, nextPoint.transform.rotation).transform.Translate(-40,0,-60);
            NextPointMove("Wide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // FlatCylinders takes the third Wide piece's anchor, only when obstacles are on.
            if (obsticles) Instantiate(FlatCylinders, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Wide1200");
            // ConnectFlatToPipe changes the piece family. The pieces that follow come from the
            // pipe prefabs.
            Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectFlatToPipe");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // PipeSlowMid stays at the anchor, and PipeSlowSides is moved back below.
                Instantiate(PipeSlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
                var slow = Instantiate(PipeSlowSides, nextPoint.transform.position, nextPoint.transform.rotation);
                // Moving 200 back along nextPoint's local z places the sides group behind the mid
                // group on the same straight.
                slow.transform.Translate(0, 0, -200);
            }
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // PipeWallMid at the anchor, followed by a PipeSlowMid 200 units back.
                Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // The name slow is declared again here. C# allows this because each if block is
                // its own scope, and this variable is unrelated to the slow in the previous block.
                var slow = Instantiate(PipeSlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
                slow.transform.Translate(0, 0, -200);
            }
            NextPointMove("StraightPipe1200");
           
            Instantiate(Rpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeWallSides shares the Rpipe270 anchor with no offset.
            if (obsticles) Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe270");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // Two pipeBalls2 clones share the straight's anchor and get fixed names.
                var ball = Instantiate(pipeBalls2, nextPoint.transform.position, nextPoint.transform.rotation);
                ball.name = "T2ballB1";
                var ball2 = Instantiate(pipeBalls2, nextPoint.transform.position, nextPoint.transform.rotation);
                ball2.name = "T2ballB2";
                // The second ball, "T2ballB2", moves 180 back, so the pair is spaced 180 units
                // apart along the straight, measured on nextPoint's axes.
                ball2.transform.Translate(0, 0, -180);
            }
            NextPointMove("StraightPipe1200");
            // PipeUp600, Rpipe180 and a straight follow without obstacles; each still advances
            // nextPoint before the next piece.
            Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("PipeUp600");
            Instantiate(Rpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe180");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_600");
            // UpPipe01 and UpPipe02 are placed back to back here, each followed by its own
            // NextPointMove.
            Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpPipe01");
            Instantiate(UpPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpPipe02");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // A RotHole and a pipeBalls clone share the straight's anchor with no offsets.
                // Each gets its own name.
                var rotHole = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                rotHole.name = "T2rHole1";
                var ball = Instantiate(pipeBalls, nextPoint.transform.position, nextPoint.transform.rotation);
                ball.name = "T2ball1";
            }
                      
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // The variable j2 holds the second RotHole clone in this layout.
                var j2 = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                // +200 on local z moves this RotHole 200 units ahead of the anchor along
                // nextPoint's forward direction.
                j2.transform.Translate(0, 0, 200);
                // After the move, it turns 180 degrees about its own y axis, so it sits ahead of
                // the anchor and faces the opposite way from nextPoint.
                j2.transform.Rotate(0, 180, 0);
                // Named "T2rHole2". Setting the name after the transform changes has no effect on
                // position, since the name and transform are independent.
                j2.name = "T2rHole2";
                var ball = Instantiate(pipeBalls, nextPoint.transform.position, nextPoint.transform.rotation);
                ball.name = "T2ball2";
            }
            NextPointMove("StraightPipe1200");
            // A right turn, a straight and the DnPipe01/DnPipe02 pair follow, with obstacles only
            // after the pair.
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_1200");

            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(DnPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnPipe01");
            Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnPipe02");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // RotHole on the straight after the descent, named and then turned.
                var rotHole = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                // Names here do not follow spawn order: "T2rHole4" is created on this straight
                // before "T2rHole3" on the Pipe360 below.
                rotHole.name = "T2rHole4";
                // Turning 180 degrees about its own y axis leaves the position at the anchor and
                // reverses the facing.
                rotHole.transform.Rotate(0,180,0);
            }
            NextPointMove("StraightPipe1200");
            Instantiate(Pipe360, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // This RotHole is not rotated, so it keeps nextPoint's facing, unlike "T2rHole4"
                // just before it.
                var rotHole = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                rotHole.name = "T2rHole3";
            }
            NextPointMove("Pipe360");
            // The exit goes through a right turn, PipeUp600 and another right turn before
            // ConnectPipeToFlat, with no obstacles.
            Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_600");
            Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("PipeUp600");
            Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_600");
            Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectPipeToFlat");
            // Wide600 closes layout 2. Its NextPointMove runs even though nothing else is spawned
            // after it in this call.
            Instantiate(Wide600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Wide600");
        }
        // Layout 3 begins on U straights with ramps, slow zones, balls and slammers, then narrows
        // to Thin for a descent. It moves into pipes with a RotHole, PipeLasers and mine groups,
        // climbs back through Thin pieces and ends on a long U section with walls, balls, ramps
        // and slow zones.
        if (trackNumber == 3) {
            // The opening Ustraight1200 is anchored at this component's transform.
            Instantiate(Ustraight1200, transform.position, transform.rotation);
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // Here Ramp01 is inside the obsticles check, unlike the Ramp01 on the sixth piece
                // of this layout.
                Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
                var slow = Instantiate(USlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // USlowMid moves 120 units back along nextPoint's local z, so it sits behind the
                // ramp, which has no offset.
                slow.transform.Translate(0,0,-120);
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // USlowMid stays at the anchor, and USlowSides is placed 200 back.
                Instantiate(USlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
                var slow = Instantiate(USlowSides, nextPoint.transform.position, nextPoint.transform.rotation);
                slow.transform.Translate(0,0,-200);
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // Uballs on the fourth straight, named "T3ball1".
                var balls1 = Instantiate(Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
                balls1.name = "T3ball1";
            }
            NextPointMove("Ustraight1200");
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // A Slammer2 on the left turn, named "T3slamB1" in keeping with the slamB naming
                // used for every Slammer2 clone in this method.
                var slam = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                slam.name = "T3slamB1";
            }
            NextPointMove("Lu90_1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // A plain Slammer on the next straight, named "T3slam1".
                var slam = Instantiate(Slammer, nextPoint.transform.position, nextPoint.transform.rotation);
                slam.name = "T3slam1";
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // This Ramp01 has no obsticles check and no offset, so it is spawned at the straight's
            // anchor in every run.
            Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ustraight1200");
            // The layout switches from U to flat with ConnectUtoFlat, then narrows with
            // ConnectWideToThin1200 before the thin descent.
            Instantiate(ConnectUtoFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectUtoFlat");
            Instantiate(ConnectWideToThin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectWideToThin1200");
            Instantiate(ThinDn01, nextPoint.transform.position, nextPoint.transform.rotation);
            // ThinSlowDn shares the ThinDn01 anchor only when obstacles are on; ThinDn02 below
            // gets none.
            if (obsticles) Instantiate(ThinSlowDn, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ThinDn01");
            Instantiate(ThinDn02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ThinDn02");
            // The layout widens again and immediately enters a pipe through ConnectFlatToPipe.
            Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectThinToWide1200");
            Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectFlatToPipe");
            Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // A RotHole on UpPipe01, named "T3rHole1".
                var j = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                j.name = "T3rHole1";
            }
            NextPointMove("UpPipe01");
            // Lpipe180 is followed directly by DnPipe02, with no DnPipe01 between them in this
            // layout.
            Instantiate(Lpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe180");
            Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnPipe02");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // PipeLasers on the straight, named "T3laser1".
                var laser1 = Instantiate(PipeLasers, nextPoint.transform.position, nextPoint.transform.rotation);
                laser1.name = "T3laser1";
            }
            NextPointMove("StraightPipe1200");
            Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("PipeUp600");
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // Three mine clones on one straight, each offset from the same anchor.
                var mines1 = Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                // PipeMinesSides 150 back.
                mines1.transform.Translate(0,0,-150);
                var mines2 = Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                // A second PipeMinesSides 210 back, so the two sides groups are 60 units apart.
                mines2.transform.Translate(0,0,-210);
                var mines3 = Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // PipeMinesMid 300 back, 90 units beyond the second sides group.
                mines3.transform.Translate(0,0,-300);
            }
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // Spawn order differs from distance here: the sides group is created first at 200
                // back.
                var mines = Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                mines.transform.Translate(0,0,-200);
                var mines2 = Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // The mid group created after it sits closer, at 100 back. Offsets are measured
                // from the anchor, so the order of creation has no effect on where each clone ends
                // up.
                mines2.transform.Translate(0,0,-100);

            }
            NextPointMove("StraightPipe1200");
            Instantiate(Pipe360, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeWallMid on the Pipe360 piece at its anchor.
            if (obsticles) Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Pipe360");
            Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectPipeToFlat");
            // The pipe section ends in ConnectPipeToFlat and ConnectWideToThin1200, leading into a
            // thin climb.
            Instantiate(ConnectWideToThin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectWideToThin1200");
            Instantiate(ThinUp01, nextPoint.transform.position, nextPoint.transform.rotation);
            // ThinWallUp shares the ThinUp01 anchor and is the only obstacle on the climb.
            if (obsticles) Instantiate(ThinWallUp, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ThinUp01");
            Instantiate(ThinUp02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ThinUp02");
            Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectThinToWide1200");
            // ConnectFlatToU switches back to the U family for the closing section.
            Instantiate(ConnectFlatToU, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectFlatToU");
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            // UWallMid on the Lu90_600 turn.
            if (obsticles) Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_600");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // A UWallMid at the anchor plus two Uballs2 clones at different distances.
                Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
                var balls = Instantiate(Uballs2, nextPoint.transform.position, nextPoint.transform.rotation);
                balls.name = "T3ballB1";
                // "T3ballB1" is 100 back.
                balls.transform.Translate(0,0,-100);
                var balls7 = Instantiate(Uballs2, nextPoint.transform.position, nextPoint.transform.rotation);
                balls7.name = "T3ballB3";
                // "T3ballB3" is 180 back, 80 units beyond B1 on the same straight.
                balls7.transform.Translate(0,0,-180);
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // UWallSides is turned 180 degrees about its own y axis and stays at the anchor.
                // The UWallMid on the previous straight was not turned.
                var wall = Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                wall.transform.Rotate(0, 180, 0);
                var balls = Instantiate(Uballs2, nextPoint.transform.position, nextPoint.transform.rotation);
                balls.name = "T3ballB2";
                // "T3ballB2" is 100 back, matching B1's offset on the previous straight.
                balls.transform.Translate(0,0,-100);
                var balls2 = Instantiate(Uballs2, nextPoint.transform.position, nextPoint.transform.rotation);
                balls2.name = "T3ballB4";
                // "T3ballB4" is 180 back, matching B3. The even-numbered balls sit on this
                // straight and the odd-numbered ones on the previous straight.
                balls2.transform.Translate(0, 0, -180);
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // This straight uses plain Uballs, not Uballs2, named "T3ballB5".
                var ballss = Instantiate(Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
                ballss.name = "T3ballB5";
            }
            NextPointMove("Ustraight1200");
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            // UWallSides on the second Lu90_600, unrotated.
            if (obsticles) Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_600");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // circleRamp is spawned whatever obsticles is. It is kept in a variable only so it can
            // be moved.
            var circleRamp = Instantiate(Ramp04, nextPoint.transform.position, nextPoint.transform.rotation);
            // +14 on local x puts this Ramp04 to one side of the centre line.
            circleRamp.transform.Translate(14,0,0);
            if (obsticles){
                var d = Instantiate(UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // UMinesMid 120 back along the same straight as the ramp.
                d.transform.Translate(0, 0, -120);
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Also unconditional. This Ramp01 goes 14 to local -x and 60 back, on the opposite
            // side from the Ramp04 on the previous straight.
            var rampC = Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
            rampC.transform.Translate(-14, 0, -60);
            if (obsticles){
                // USlowSides 200 back.
                var s = Instantiate(USlowSides, nextPoint.transform.position, nextPoint.transform.rotation);
                s.transform.Translate(0, 0, -200);
                var ss = Instantiate(USlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // A USlowMid at the same 200 back, so the sides and mid groups overlap in
                // distance.
                ss.transform.Translate(0, 0, -200);
                var sss = Instantiate(USlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // A second USlowMid 320 back, 120 beyond the first pair.
                sss.transform.Translate(0, 0, -320);

            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if(obsticles){
                // Two USlowSides clones spaced 200 apart: 150 back and 350 back.
                var s = Instantiate(USlowSides, nextPoint.transform.position, nextPoint.transform.rotation);
                s.transform.Translate(0, 0, -150);
                var ss = Instantiate(USlowSides, nextPoint.transform.position, nextPoint.transform.rotation);
                ss.transform.Translate(0, 0, -350);
            }
            NextPointMove("Ustraight1200");
            // The final Ustraight1200 has no obstacles, and its NextPointMove is the last call for
            // layout 3.
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ustraight1200");
        }
        // Layout 4 starts on Thin pieces with a slow turn, mines and four ThinWall clones. It
        // climbs into a pipe section with a tilted pipeBalls clone and a RotHole, then narrows for
        // a thin turn and descent. Four gunnTurrent clones are spread over the following pipe
        // pieces, and it ends on Wide pieces with offset ramps and ThinWall clones.
        if (trackNumber == 4) {
            // The opening Thin1200 is anchored at this component's transform.
            Instantiate(Thin1200, transform.position, transform.rotation);
            NextPointMove("Thin1200");
            Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Thin1200");
            Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
            // ThinSlow90R shares the Thin90_R anchor.
            if (obsticles) Instantiate(ThinSlow90R, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Thin90_R");
            Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // Two ThinMine01 clones are placed as mirror images across the piece's centre
                // line.
                var mine1 = Instantiate(ThinMine01, nextPoint.transform.position, nextPoint.transform.rotation);
                // 16 to local +x and 180 back.
                mine1.transform.Translate(16, 0, -180);
                var mine2 = Instantiate(ThinMine01, nextPoint.transform.position, nextPoint.transform.rotation);
                // 16 to local -x and the same 180 back, so the pair is 32 units apart sideways.
                mine2.transform.Translate(-16, 0, -180);
            }
            NextPointMove("Thin1200");
            Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // Four ThinWall clones on ConnectThinToWide1200. The first stays at the anchor
                // with no offset.
                Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                var wall1 = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                // wall1 moves 47 to local +x and 200 back.
                wall1.transform.Translate(47, 0, -200);
                var wall2 = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                // wall2 stays centred but moves 220 back, 20 further than the side walls.
                wall2.transform.Translate(0, 0, -220);
                var wall3 = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                // wall3 mirrors wall1 at 47 to local -x and 200 back.
                wall3.transform.Translate(-47, 0, -200);
            }
            NextPointMove("ConnectThinToWide1200");
            Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // Two more ThinWall clones on ConnectFlatToPipe, 25 to each side of the centre
                // line and not moved along z. They sit on a connector, not a Thin piece.
                var wall1 = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                wall1.transform.Translate(25, 0, 0);
                var wall2 = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                wall2.transform.Translate(-25, 0, 0);
            }
            NextPointMove("ConnectFlatToPipe");
            // UpPipe01 and UpPipe02 are placed back to back, followed by a straight and PipeUp600.
            Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpPipe01");
            Instantiate(UpPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpPipe02");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
            if(obsticles){
                // PipeWallSides sits at the PipeUp600 anchor. The pipeBalls clone is lifted and
                // tilted below.
                Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                var ball = Instantiate(pipeBalls, nextPoint.transform.position, nextPoint.transform.rotation);
                ball.name = "T4ballB1";
                // The ball moves 34.5 up and 200 back along nextPoint's axes.
                ball.transform.Translate(0, 34.5f, -200);
                // Then it tilts 17.5 degrees about its own x axis. Because Translate runs first,
                // the offsets use the untilted axes; in the reverse order, the 200 back would
                // follow the tilted z axis and end at a different height.
                ball.transform.Rotate(17.5f, 0, 0);
            }
            NextPointMove("PipeUp600");
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // A RotHole on the right turn, named "T4rHole1".
                var rotHole = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                rotHole.name = "T4rHole1";
            }
            NextPointMove("Rpipe90_1200");
            // Three turns in a row (Lpipe90_600, Lpipe270, Rpipe90_600), each advancing nextPoint
            // before the next one.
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
            // The pipe section ends, and the layout narrows onto Thin pieces.
            Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectPipeToFlat");
            Instantiate(ConnectWideToThin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectWideToThin1200");
            Instantiate(Thin90_L, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // The first gunnTurrent, on Thin90_L. The space in "Instantiate (" is legal C# and
                // changes nothing.
                var gun1 = Instantiate (gunnTurrent, nextPoint.transform.position, nextPoint.transform.rotation);
                gun1.name = "T4Gun1";
            }
            NextPointMove("Thin90_L");
            Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Thin1200");
            // ThinDn01 and ThinDn02 are placed back to back with no obstacles, then the layout
            // widens and re-enters a pipe.
            Instantiate(ThinDn01, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ThinDn01");
            Instantiate(ThinDn02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ThinDn02");
            Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectThinToWide1200");
            Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectFlatToPipe");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // gun is scoped to this block; the next block declares gun1 again, which C# allows
                // because the blocks are separate scopes.
                var gun = Instantiate (gunnTurrent, nextPoint.transform.position, nextPoint.transform.rotation);
                gun.name = "T4Gun2";
            }
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // PipeWallMid moves 180 forward along nextPoint's local z, ahead of the anchor.
                var wall = Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
                wall.transform.Translate(0,0,180);
                // T4Gun3 stays at the anchor, so on this straight the gun sits 180 behind the
                // wall.
                var gun1 = Instantiate(gunnTurrent, nextPoint.transform.position, nextPoint.transform.rotation);
                gun1.name = "T4Gun3";
            }
            NextPointMove("StraightPipe1200");
            Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // The fourth turret in this layout, on Rpipe90_600.
                var turret = Instantiate(gunnTurrent, nextPoint.transform.position, nextPoint.transform.rotation);
                turret.name = "T4Gun4";
            }
            NextPointMove("Rpipe90_600");
            // Three obstacle-free straights, then a right turn, before the layout leaves the pipe.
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
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Ramp01 is spawned whatever obsticles is and moved 60 to local +x.
            var ramp1 = Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
            ramp1.transform.Translate(60, 0, 0);
            if (obsticles) {
                var sliders1 = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                // The ThinWall held in sliders1 appears only with obstacles, on the same +60 side
                // as the ramp and 200 back, so with the flag off the ramp remains alone.
                sliders1.transform.Translate(60, 0, -200);
            }
            NextPointMove("Wide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Ramp02 sits at the anchor with no offset and no obsticles check.
            Instantiate(Ramp02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Wide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Ramp04 goes 60 to local +x.
            var ramp3 = Instantiate(Ramp04, nextPoint.transform.position, nextPoint.transform.rotation);
            ramp3.transform.Translate(60, 0, 0);
            // Ramp01 goes 60 to local -x. Both ramps are unconditional.
            var ramp = Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
            ramp.transform.Translate(-60, 0, 0);
            if (obsticles){
                var sliders2 = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                // This wall is on the -60 side, 200 back, while on the first ramped Wide piece the
                // wall was on the +60 side.
                sliders2.transform.Translate(-60, 0, -200);
            }
            NextPointMove("Wide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // FlatCylinders on the last Wide piece.
            if (obsticles) Instantiate(FlatCylinders, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Wide1200");
            Instantiate(ConnectWideToThin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectWideToThin1200");
            // Thin600 closes layout 4 after the narrowing connector.
            Instantiate(Thin600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Thin600");
        }
        // Layout 5 starts in a pipe that dips and climbs, with PipeMinesMid, two Slammer2 clones
        // and a RotHole pair. After two mined right turns it switches to U pieces with mines, a
        // slammer and cylinders, passes a Ramp01 on ConnectUtoPipe, and ends on pipe straights
        // with walls.
        if (trackNumber == 5) {
            // The opening StraightPipe1200 is anchored at this component's transform.
            Instantiate(StraightPipe1200, transform.position, transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(DnPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeMinesMid shares the DnPipe01 anchor.
            if (obsticles) Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnPipe01");
            Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            if(obsticles) {
                // Slammer2 on DnPipe02, named "T5slamB1".
                var slam1 = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                slam1.name = "T5slamB1";
            }
            NextPointMove("DnPipe02");
            Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // Another Slammer2 on UpPipe01, so the slammers sit on either side of the low
                // point between the two descents and climbs.
                var slam2 = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                slam2.name = "T5slamB2";
            }
            NextPointMove("UpPipe01");
            Instantiate(UpPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpPipe02");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(Lpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // Two RotHole clones on the left turn.
                var hole1 = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                hole1.name = "T5rHole1";
                var hole2 = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                // The second moves 180 forward along nextPoint's local z and keeps its facing,
                // unlike "T2rHole2" in layout 2, which was also turned 180 degrees.
                hole2.transform.Translate(0, 0, 180);
                hole2.name = "T5rHole2";
            }
            NextPointMove("Lpipe90_600");
            Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_600");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            // UpPipe01 here is not followed by UpPipe02; the next piece is a right turn.
            Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpPipe01");
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeMines90R on each of two consecutive right turns, each at its own anchor.
            if (obsticles) Instantiate(PipeMines90R, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_1200");
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) Instantiate(PipeMines90R, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_1200");
            // DnPipe02 follows the second right turn directly, without a DnPipe01.
            Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnPipe02");
            Instantiate(Lpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe270");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            // ConnectPipeToU switches to the U family. Its PipeMinesMid still uses the pipe-family
            // obstacle, since it is placed on the connector.
            Instantiate(ConnectPipeToU, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectPipeToU");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // UMinesSides at the anchor.
                Instantiate(UMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                var mine1 = Instantiate(UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // UMinesMid 180 back.
                mine1.transform.Translate(0, 0, -180);
            }
            NextPointMove("Ustraight1200");
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // UMines90L on the first of two consecutive left turns; the second gets none.
            if (obsticles) Instantiate(UMines90L, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_1200");
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ustraight1200");
            Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_1200");
            Instantiate(DnU01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // Slammer2 "T5slamB3" and uCylindersDn share the DnU01 anchor.
                var slam3 = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                slam3.name = "T5slamB3";
                Instantiate(uCylindersDn, nextPoint.transform.position, nextPoint.transform.rotation);
            }
            NextPointMove("DnU01");
            Instantiate(DnU02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnU02");
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_1200");
            // Uup600 sits between the left turn and the UpU pair.
            Instantiate(Uup600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Uup600");
            Instantiate(UpU01, nextPoint.transform.position, nextPoint.transform.rotation);
            // uCylindersUp on UpU01, the climbing counterpart of the uCylindersDn on DnU01
            // earlier.
            if(obsticles) Instantiate(uCylindersUp, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpU01");
            Instantiate(UpU02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpU02");
            Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_1200");
            Instantiate(ConnectUtoPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            // Ramp01 is unconditional and moves 100 back along ConnectUtoPipe's local z.
            var ramp = Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
            ramp.transform.Translate(0,0,-100);
            NextPointMove("ConnectUtoPipe");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // PipeWallSides turned 180 degrees about its own y axis, at the anchor.
                var wall = Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                wall.transform.Rotate(0, 180, 0);
            }
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_600");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // The walls on the next straights alternate: PipeWallMid here, PipeWallSides unturned
            // next, and PipeWallSides turned 180 after that.
            if (obsticles) Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                var wall = Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                // The turn reverses this wall's facing without moving it, matching the first wall
                // of this section.
                wall.transform.Rotate(0, 180, 0);
            }
            NextPointMove("StraightPipe1200");
            Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeWallMid on PipeUp600.
            if (obsticles) Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("PipeUp600");
            // Lpipe270 and two straights end layout 5 with no obstacles.
            Instantiate(Lpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe270");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
        }
        // Layout 6 starts on Wide pieces with a ramp, passes through a short pipe loop, then runs
        // a thin section with slow zones and paired walls. Three turrets and cylinders follow on
        // the widening section, and a long U section carries slow zones, lasers and walls before
        // ending on two thin right turns.
        if (trackNumber == 6) {
            // The opening Wide1200 is anchored at this component's transform.
            Instantiate(Wide1200, transform.position, transform.rotation);
            NextPointMove("Wide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Ramp02 at the second Wide piece's anchor, spawned whatever obsticles is.
            Instantiate(Ramp02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Wide1200");
            // ConnectFlatToPipe, Pipe360 and ConnectPipeToFlat form a short pipe stretch between
            // two flat sections.
            Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectFlatToPipe");
            Instantiate(Pipe360, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Pipe360");
            Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectPipeToFlat");
            Instantiate(ConnectWideToThin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // Two ThinSlow02 clones on the narrowing connector.
                Instantiate(ThinSlow02, nextPoint.transform.position, nextPoint.transform.rotation);
                var slow = Instantiate(ThinSlow02, nextPoint.transform.position, nextPoint.transform.rotation);
                // The second moves 20 to local -x and 200 back, to one side of the first and
                // further along.
                slow.transform.Translate(-20, 0, -200);
            }
            NextPointMove("ConnectWideToThin1200");
            Instantiate(ThinDn01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                var slow = Instantiate(ThinSlow01, nextPoint.transform.position, nextPoint.transform.rotation);
                // ThinSlow01 moves 17 to local +x on ThinDn01.
                slow.transform.Translate(17, 0, 0);
            }
            NextPointMove("ThinDn01");
            Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // ThinWall at the anchor with no offset.
                Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                var wall = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                // The second wall moves 17 to local +x and 180 back.
                wall.transform.Translate(17, 0, -180); 
            }
            NextPointMove("Thin1200");
            Instantiate(ThinDn02, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // m and n form a pair of walls 17 to either side of the centre line on ThinDn02.
                var m = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                // m goes 17 to local +x.
                m.transform.Translate(17, 0, 0);
                var n = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                // n goes 17 to local -x, 34 units from m.
                n.transform.Translate(-17, 0, 0);
            }
            NextPointMove("ThinDn02");
            Instantiate(Thin90_L, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // The same ±17 wall pair repeated on the Thin90_L turn.
                var wall1 = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                wall1.transform.Translate(17, 0, 0);
                var wall2 = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                wall2.transform.Translate(-17, 0, 0);
            }
            NextPointMove("Thin90_L");
            // Thin90_R follows Thin90_L directly, without obstacles.
            Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Thin90_R");
            Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectThinToWide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // FlatCylinders at the first Wide piece's anchor.
            if (obsticles) Instantiate(FlatCylinders, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Wide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // On this Wide piece the FlatCylinders clone is moved and turned.
                var cylinders = Instantiate(FlatCylinders, nextPoint.transform.position, nextPoint.transform.rotation);
                // It moves 360 back along nextPoint's local z.
                cylinders.transform.Translate(0, 0, -360);
                // Then it turns 180 degrees about its own y axis. This order keeps the 360 offset
                // on nextPoint's axes.
                cylinders.transform.Rotate(0, 180, 0);
                // gunnTurrent "T6Gun1" stays at the same anchor.
                var gun = Instantiate(gunnTurrent, nextPoint.transform.position, nextPoint.transform.rotation);
                gun.name = "T6Gun1";
            }
            NextPointMove("Wide1200");
            Instantiate(ConnectFlatToU, nextPoint.transform.position, nextPoint.transform.rotation);
            if(obsticles){
                // "T6Gun2" on ConnectFlatToU.
                var gun1 = Instantiate(gunnTurrent, nextPoint.transform.position, nextPoint.transform.rotation);
                gun1.name = "T6Gun2";
            }
            NextPointMove("ConnectFlatToU");
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            if(obsticles) {
                // "T6Gun3" on the first Lu90_600. Three turrets are spread over three consecutive
                // pieces.
                var gun2 = Instantiate(gunnTurrent, nextPoint.transform.position, nextPoint.transform.rotation);
                gun2.name = "T6Gun3";
            }
            NextPointMove("Lu90_600");
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_600");
            // Uup600 precedes the U straights.
            Instantiate(Uup600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Uup600");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Ramp01 unconditional at the straight's anchor.
            Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // USlowSides and USlowMid both at the anchor.
                Instantiate(USlowSides, nextPoint.transform.position, nextPoint.transform.rotation);
                Instantiate(USlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
                var slow1 = Instantiate(USlowSides, nextPoint.transform.position, nextPoint.transform.rotation);
                // Another USlowSides 180 back.
                slow1.transform.Translate(0, 0, -180);
                var slow2 = Instantiate(USlowSides, nextPoint.transform.position, nextPoint.transform.rotation);
                // A third USlowSides 360 back, so sides groups repeat every 180 units across the
                // straight.
                slow2.transform.Translate(0, 0, -360);
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // ULasers on the next straight, named "T6laser1".
                var laser1 = Instantiate(ULasers, nextPoint.transform.position, nextPoint.transform.rotation);
                laser1.name = "T6laser1";
            }
            NextPointMove("Ustraight1200");
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // UWallSides at the anchor, unturned.
                Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                var mid = Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // UWallMid 180 back.
                mid.transform.Translate(0, 0, -180);
            }
            NextPointMove("Ustraight1200");
            // Ru90_600 breaks up the run of U straights with a right turn.
            Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_600");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                var slow = Instantiate(USlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // USlowMid 180 back.
                slow.transform.Translate(0, 0, -180);
                var wall = Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                // UWallSides turned 180 degrees about its own y axis at the anchor; the previous
                // straight's UWallSides was not turned.
                wall.transform.Rotate(0, 180, 0);
            }
            NextPointMove("Ustraight1200");
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // USlow90L on the left turn.
            if (obsticles) Instantiate(USlow90L, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                var mid = Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // UWallMid 180 back.
                mid.transform.Translate(0, 0, -180);
                var second = Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                // UWallSides moves 360 back first.
                second.transform.Translate(0, 0, -360);
                // Then it turns 180 degrees about its own y axis. The order keeps the offset on
                // nextPoint's axes rather than on the flipped ones.
                second.transform.Rotate(0, 180, 0);
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_600");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ustraight1200");
            // In this layout UpU01 and UpU02 are separated by a Ustraight1200, so each is anchored
            // from a different nextPoint step.
            Instantiate(UpU01, nextPoint.transform.position, nextPoint.transform.rotation);
            // UWallMid on UpU01.
            if (obsticles) Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpU01");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                var wall = Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                // UWallSides turned on the straight between the two climbs.
                wall.transform.Rotate(0, 180, 0);
            }
            NextPointMove("Ustraight1200");
            Instantiate(UpU02, nextPoint.transform.position, nextPoint.transform.rotation);
            // UWallSides unturned on UpU02.
            if (obsticles) Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpU02");
            Instantiate(ConnectUtoFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectUtoFlat");
            Instantiate(ConnectWideToThin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectWideToThin1200");
            // Two Thin90_R turns in a row, then a widening connector, end layout 6.
            Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Thin90_R");
            Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Thin90_R");
            Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectThinToWide1200");
        }
        // Layout 7 runs entirely on pipe pieces: straights with balls, two dips with slammers, a
        // right turn with lasers, a climb with three RotHole clones, a tilted ball, and straights
        // with mine groups at the end.
        if (trackNumber == 7) {
            Instantiate(StraightPipe1200, transform.position, transform.rotation); //t7
            if (obsticles){
                // Obstacles on the first piece also use this component's transform, matching the
                // first piece, which is anchored there rather than at nextPoint.
                var ball = Instantiate(pipeBalls2, transform.position, transform.rotation);
                // The pipeBalls2 clone moves 260 back along this component's local z.
                ball.transform.Translate(0, 0, -260);
                ball.name = "T7ballB1";
            }
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // A pipeBalls clone at the second straight's anchor, named "T7ballB2".
                var balls = Instantiate(pipeBalls, nextPoint.transform.position, nextPoint.transform.rotation);
                balls.name = "T7ballB2";
            }
            NextPointMove("StraightPipe1200");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_1200");
            Instantiate(DnPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // Four Slammer2 clones are spread over two DnPipe01/DnPipe02 pairs, named
                // "T7slamB1" to "T7slamB4" in spawn order.
                var slam = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                slam.name = "T7slamB1";
            }
            NextPointMove("DnPipe01");
            Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeWallSides on DnPipe02 at its anchor.
            if (obsticles) Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnPipe02");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if(obsticles){
                // "T7slamB2" sits on the left turn between the two descents.
                var slam = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                slam.name = "T7slamB2";
            }
            NextPointMove("Lpipe90_1200");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeWallMid on the second consecutive left turn.
            if (obsticles) Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_1200");
            Instantiate(DnPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // "T7slamB3" on the second DnPipe01.
                var slam = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                slam.name = "T7slamB3";
            }
            NextPointMove("DnPipe01");
            Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // "T7slamB4" on the second DnPipe02.
                var slam = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                slam.name = "T7slamB4";
            }
            NextPointMove("DnPipe02");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeWallSides on the straight after the second descent.
            if (obsticles) Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // PipeLasers after the right turn, named "T7laser1".
                var lasers = Instantiate(PipeLasers, nextPoint.transform.position, nextPoint.transform.rotation);
                lasers.name = "T7laser1";
            }
            NextPointMove("StraightPipe1200");
            Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // RotHole clones on three consecutive pieces (UpPipe01, UpPipe02, Lpipe90_600),
                // named "T7rHole1" to "T7rHole3", all at their pieces' anchors with no offsets.
                var rotHole = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                rotHole.name = "T7rHole1";
            }
            NextPointMove("UpPipe01");
            Instantiate(UpPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            if(obsticles){
                var rotHole = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                rotHole.name = "T7rHole2";
            }
            NextPointMove("UpPipe02");
            Instantiate(Lpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                var rotHole = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                rotHole.name = "T7rHole3";
            }
            NextPointMove("Lpipe90_600");
            Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // The pipeBalls clone on PipeUp600 is lifted, moved back and tilted.
                var ball1 = Instantiate(pipeBalls, nextPoint.transform.position, nextPoint.transform.rotation);
                // It moves 31 up and 190 back along nextPoint's axes.
                ball1.transform.Translate(0,31,-190);
                // Then it tilts 17.18 degrees about its own x axis. Layout 4 uses 34.5 up, 200
                // back and 17.5 degrees for a pipeBalls clone on the same PipeUp600 piece.
                ball1.transform.Rotate(17.18f,0,0);
                ball1.name = "T7ballB3";
            }
            NextPointMove("PipeUp600");
            // Lpipe180, a straight, PipeUp600 and a right turn carry no obstacles.
            Instantiate(Lpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe180");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("PipeUp600");
            Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_600");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // Two PipeMinesSides clones, 180 and 220 back, so they are 40 units apart.
                var mines1 = Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                mines1.transform.Translate(0, 0, -180);
                var mines2 = Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                mines2.transform.Translate(0, 0, -220);
            }
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // PipeMinesMid at the anchor.
                Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                var mines = Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // A second PipeMinesMid 180 back. The final straight's NextPointMove ends layout
                // 7.
                mines.transform.Translate(0, 0, -180);
            }
            NextPointMove("StraightPipe1200");
        }
        // Layout 8 starts on Wide pieces with ramps and a line of ThinMine02 clones. It climbs
        // through U into pipes and switches through flat and thin pieces to U and back to pipe.
        // Along the way are walls, mines, a RotHole, and ULasers on the last U straight, and it
        // ends on ConnectUtoFlat with a ramp.
        if ( trackNumber == 8) {
            // The opening Wide1200 is anchored at this component's transform.
            Instantiate(Wide1200, transform.position, transform.rotation);
            var ramp1 = Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
            ramp1.transform.Translate(50, 0, -180);
            NextPointMove("Wide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // Five ThinMine02 clones are spaced evenly along one side of the Wide piece, all
                // at 58 to local +x.
                var mines1 = Instantiate(ThinMine02, nextPoint.transform.position, nextPoint.transform.rotation);
                // The first sits at z 0.
                mines1.transform.Translate(58, 0, 0);
                var mines2 = Instantiate(ThinMine02, nextPoint.transform.position, nextPoint.transform.rotation);
                // Each next mine goes 90 further back: 0, 90, 180, 270, then 360.
                mines2.transform.Translate(58, 0, -90);
                var mines3 = Instantiate(ThinMine02, nextPoint.transform.position, nextPoint.transform.rotation);
                mines3.transform.Translate(58, 0, -180);
                var d = Instantiate(ThinMine02, nextPoint.transform.position, nextPoint.transform.rotation);
                d.transform.Translate(58, 0, -270);
                var e = Instantiate(ThinMine02, nextPoint.transform.position, nextPoint.transform.rotation);
                // The fifth at 360 back makes four gaps of 90 units.
                e.transform.Translate(58, 0, -360);
            }
            // Ramp01 is unconditional and moves 60 to local -x, on the opposite side from the mine
            // line.
            var ramp2 = Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
            ramp2.transform.Translate(-60, 0, 0);
            NextPointMove("Wide1200");
            Instantiate(ConnectFlatToU, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectFlatToU");
            // uCylindersUp on UpU01.
            Instantiate(UpU01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) Instantiate(uCylindersUp, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpU01");
            Instantiate(UpU02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpU02");
            // ConnectUtoPipe switches straight from U to pipe.
            Instantiate(ConnectUtoPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectUtoPipe");
            Instantiate(Rpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeWallSides on the Rpipe270 anchor.
            if (obsticles) Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe270");
            Instantiate(DnPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnPipe01");
            Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeWallMid on DnPipe02.
            if (obsticles) Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnPipe02");
            Instantiate(Lpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe180");
            // The layout passes from pipe to flat to thin through two connectors in a row.
            Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectPipeToFlat");
            Instantiate(ConnectWideToThin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectWideToThin1200");
            Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
            // ThinMine90R on the thin right turn.
            if (obsticles) Instantiate(ThinMine90R, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Thin90_R");
            // ThinUp600 climbs before the layout widens again.
            Instantiate(ThinUp600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ThinUp600");
            Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectThinToWide1200");
            Instantiate(ConnectFlatToU, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectFlatToU");
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // UMines90L on the U left turn.
            if (obsticles) Instantiate(UMines90L, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_1200");
            Instantiate(ConnectUtoPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectUtoPipe");
            Instantiate(Lpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // RotHole on Lpipe270, turned 180 degrees about its own y axis and named
                // "T8rHole1".
                var rotHole = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                rotHole.transform.Rotate(0, 180, 0);
                rotHole.name = "T8rHole1";
            }
            NextPointMove("Lpipe270");
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeMines90R on the right turn.
            if (obsticles) Instantiate(PipeMines90R, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_1200");
            Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("PipeUp600");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_1200");
            Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            // Walls on three consecutive pieces: PipeWallSides on UpPipe01, PipeWallMid on
            // UpPipe02 and PipeWallSides on Lpipe90_600, each at its piece's anchor.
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
            // ConnectPipeToU switches to U for the last straight and descent.
            Instantiate(ConnectPipeToU, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectPipeToU");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // ULasers named "T8laser1".
                var laser1 = Instantiate(ULasers, nextPoint.transform.position, nextPoint.transform.rotation);
                laser1.name = "T8laser1";
            }
            NextPointMove("Ustraight1200");
            Instantiate(DnU01, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnU01");
            Instantiate(DnU02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnU02");
            Instantiate(ConnectUtoFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            // Ramp01 is unconditional at ConnectUtoFlat's anchor and is spawned before that
            // piece's NextPointMove, so both share the anchor.
            Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectUtoFlat");
        }
        // Layout 9 runs entirely on pipe pieces. It stands out for renaming four straights and
        // retagging a child of each, and adds mines, RotHole clones, walls, balls and PipeSlow90L
        // along the way.
        if (trackNumber == 9) {
            // The opening StraightPipe1200 is anchored at this component's transform.
            Instantiate(StraightPipe1200, transform.position, transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpPipe01");
            // The straight is kept in sp1 so it can be renamed and have a child retagged.
            var sp1 = Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            sp1.name = "T9sp01";
            // Transform.Find with a plain name looks only at direct children of the clone for one
            // named "PipeStraight1200". If there is none, it returns null and the tag assignment
            // on the next line throws.
            var tag1 = sp1.transform.Find("PipeStraight1200");
            // The tag "Up1200" must already be defined in the project's tag list, or assigning it
            // throws. Only this clone's child is retagged; the prefab asset and other straight
            // clones keep their own tag.
            tag1.tag = "Up1200";
            if(obsticles){
                // PipeMinesMid at the anchor.
                Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                var mines = Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                // PipeMinesSides 180 back.
                mines.transform.Translate(0, 0, -180);

            }
            NextPointMove("StraightPipe1200");
            // The second renamed straight, "T9sp02". Together with sp1 it sits between UpPipe01
            // and UpPipe02.
            var sp2 = Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            sp2.name = "T9sp02";
            var tag2 = sp2.transform.Find("PipeStraight1200");
            // Same retag as sp1, with the same requirements on the child name and the tag.
            tag2.tag = "Up1200";
            if(obsticles){
                Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                var mines = Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                // The same mines layout as the previous straight: mid at the anchor and sides 180
                // back.
                mines.transform.Translate(0, 0, -180);

            }
            NextPointMove("StraightPipe1200");
            Instantiate(UpPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpPipe02");
            // Five turns in a row (two right, then two left after a 600 right), each advancing
            // nextPoint.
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
            if(obsticles){
                // Two RotHole clones on one straight.
                var holes = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                // holes stays at the anchor, named "T9rHole1".
                holes.name = "T9rHole1";
                var holes2 = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                holes2.name = "T9rHole2";
                // holes2 moves 180 back first.
                holes2.transform.Translate(0, 0, -180);
                // Then it turns 180 degrees about its own y axis, so the pair sits 180 apart and
                // faces opposite ways.
                holes2.transform.Rotate(0, 180, 0);
            }
            NextPointMove("StraightPipe1200");
            Instantiate(Lpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // "T9rHole3" on the next left turn, unrotated.
                var rotHole = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                rotHole.name = "T9rHole3";
            }
            NextPointMove("Lpipe90_600");
            // Lpipe90_600, PipeUp600 and another Lpipe90_600 follow without obstacles.
            Instantiate(Lpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_600");
            Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("PipeUp600");
            Instantiate(Lpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_600");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // PipeWallSides at the anchor.
                Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                var wall = Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // PipeWallMid 180 back.
                wall.transform.Translate(0, 0, -180);
            }
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // pipeBalls named "T9ballB1".
                var balls = Instantiate(pipeBalls, nextPoint.transform.position, nextPoint.transform.rotation);
                balls.name = "T9ballB1";
            }
            NextPointMove("StraightPipe1200");
            Instantiate(DnPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // PipeWallSides on DnPipe01, turned 180 degrees about its own y axis.
                var wall = Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                wall.transform.Rotate(0, 180, 0);
            }
            NextPointMove("DnPipe01");
            // The third renamed and retagged straight. This one and sp4 sit between DnPipe01 and
            // DnPipe02 and still receive the tag "Up1200".
            var sp3 = Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            sp3.name = "T9sp03";
            var tag3 = sp3.transform.Find("PipeStraight1200");
            // The same Find and tag requirements as for sp1 apply.
            tag3.tag = "Up1200";
            if (obsticles) {
                // Two PipeMinesSides clones: one at the anchor, one 120 back.
                Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                var mines = Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                mines.transform.Translate(0, 0, -120);
            }
            NextPointMove("StraightPipe1200");
            // The fourth retagged straight, "T9sp04".
            var sp4 = Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            sp4.name = "T9sp04";
            var tag4 = sp4.transform.Find("PipeStraight1200");
            tag4.tag = "Up1200";
            if (obsticles) {
                // Two PipeMinesMid clones, at the anchor and 120 back, mirroring the sides pair on
                // sp3.
                Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                var mines = Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                mines.transform.Translate(0, 0, -120);
            }
            NextPointMove("StraightPipe1200");
            Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            // Without braces, this if guards only the single Instantiate that follows; the
            // NextPointMove for DnPipe02 runs in every case.
            if (obsticles)
                Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnPipe02");
            // Pipe360, a straight, a left turn and a StraightPipe600 carry no obstacles.
            Instantiate(Pipe360, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Pipe360");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(Lpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_600");
            Instantiate(StraightPipe600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe600");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeSlow90L on each of two consecutive Lpipe90_1200 turns.
            if (obsticles) Instantiate(PipeSlow90L, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_1200");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) Instantiate(PipeSlow90L, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_1200");
            Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_600");
            Instantiate(StraightPipe600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe600");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if(obsticles){
                // PipeWallSides turned 180 degrees at the anchor.
                var wall1 = Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                wall1.transform.Rotate(0,180, 0);
                var wall2 = Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // PipeWallMid 180 back.
                wall2.transform.Translate (0, 0, -180);
            }
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeWallSides unturned on the last straight. Its NextPointMove ends layout 9.
            if(obsticles) Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
        }
        // Layout 10 winds through thin turns with wall pairs and a descent, then runs a U section
        // of turns with three Slammer2 clones and a climb. It ends on Thin pieces with a ramp and
        // several ThinSlow01 clones.
        if (trackNumber == 10) {
            // The opening Thin1200 is anchored at this component's transform.
            Instantiate(Thin1200, transform.position, transform.rotation);
            NextPointMove("Thin1200");
            Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // Two ThinWall clones on Thin90_R, 17.59 to each side of the centre line.
                var left = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                // left is 17.59 to local -x.
                left.transform.Translate(-17.59f, 0, 0);
                var right = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                // right is 17.59 to local +x, 35.18 units from left.
                right.transform.Translate(17.59f, 0, 0);
            }
            NextPointMove("Thin90_R");
            Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Thin90_R");
            Instantiate(Thin90_L, nextPoint.transform.position, nextPoint.transform.rotation);
            // cup is spawned whatever obsticles is, at 17.59 to local +x on the Thin90_L turn.
            var cup = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
            cup.transform.Translate(17.59f, 0, 0);
            NextPointMove("Thin90_L");
            Instantiate(ThinDn01, nextPoint.transform.position, nextPoint.transform.rotation);
            // ThinWallDn on ThinDn01.
            if (obsticles) Instantiate(ThinWallDn, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ThinDn01");
            Instantiate(ThinDn02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ThinDn02");
            Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectThinToWide1200");
            // ConnectFlatToU moves from flat to the U family.
            Instantiate(ConnectFlatToU, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectFlatToU");
            Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // Three Slammer2 clones follow on three separate pieces, named "T10slamB1" to
                // "T10slamB3".
                var slam1 = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                slam1.name = "T10slamB1";
            }
            NextPointMove("Ru90_600");
            // Ru90_600 follows Ru90_600 directly, with no obstacle.
            Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_600");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // "T10slamB2" on the straight between the turns.
                var slam1 = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                slam1.name = "T10slamB2";
            }
            NextPointMove("Ustraight1200");
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_600");
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // "T10slamB3" on the second Lu90_600.
                var slam3 = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                slam3.name = "T10slamB3";
            }
            NextPointMove("Lu90_600");
            // Four U turns follow with no obstacles: two Ru90_1200, one Ru90_600, one Lu90_600.
            Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_1200");
            Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_1200");
            Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_600");
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_600");
            Instantiate(UpU01, nextPoint.transform.position, nextPoint.transform.rotation);
            // uCylindersUp on UpU01.
            if (obsticles) Instantiate(uCylindersUp, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpU01");
            Instantiate(UpU02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpU02");
            Instantiate(ConnectUtoFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            // UWallMid on ConnectUtoFlat.
            if (obsticles) Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectUtoFlat");
            Instantiate(ConnectWideToThin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectWideToThin1200");
            Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // left2 is 17.59 to local -x.
                var left2 = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                left2.transform.Translate(-17.59f, 0, 0);
                var right = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                // right is 2.864 to local +x, so this pair is not symmetric about the centre line,
                // unlike the ±17.59 pair on the first Thin90_R.
                right.transform.Translate(2.864f, 0, 0);
            }
            NextPointMove("Thin90_R");
            Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // rampClimb is Ramp03, spawned whatever obsticles is.
            var rampClimb = Instantiate(Ramp03, nextPoint.transform.position, nextPoint.transform.rotation);
            // It moves 120 back.
            rampClimb.transform.Translate(0, 0, -120);
            if (obsticles) {
                var slow1 = Instantiate(ThinSlow01, nextPoint.transform.position, nextPoint.transform.rotation);
                // ThinSlow01 moves 240 back, 120 beyond the ramp.
                slow1.transform.Translate(0, 0, -240);
            }
            NextPointMove("Thin1200");
            Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // Four ThinSlow01 clones on the last Thin1200: one at the anchor, the rest offset
                // below.
                Instantiate (ThinSlow01, nextPoint.transform.position, nextPoint.transform.rotation);
                var slow1 = Instantiate(ThinSlow01, nextPoint.transform.position, nextPoint.transform.rotation);
                // slow1 is centred, 120 back.
                slow1.transform.Translate(0, 0, -120);
                var slow2 = Instantiate(ThinSlow01, nextPoint.transform.position, nextPoint.transform.rotation);
                // slow2 is 18.6 to local +x, 240 back.
                slow2.transform.Translate(18.6f, 0, -240);
                var slow3 = Instantiate(ThinSlow01, nextPoint.transform.position, nextPoint.transform.rotation);
                // slow3 is 18.6 to local -x, 240 back, pairing with slow2 across the centre line.
                slow3.transform.Translate(-18.6f, 0, -240); 
            }
            // This NextPointMove ends layout 10.
            NextPointMove("Thin1200");
        }
        // Layout 11 starts on four Wide pieces with ramps, walls and a WideSlowField. It passes
        // through a pipe section with RotHole clones, a U section with a slammer and lasers,
        // another pipe section with balls, a slammer and walls, and a final U section, and ends on
        // Wide600.
        if (trackNumber == 11) {
            Instantiate(Wide1200, transform.position, transform.rotation);
            // Both Ramp02 clones use this component's transform, the same anchor as the first Wide
            // piece, and are spawned whatever obsticles is.
            var rampLeft = Instantiate(Ramp02, transform.position, transform.rotation);
            // rampLeft goes 60 to local -x and 10 back.
            rampLeft.transform.Translate(-60, 0, -10);
            var rampRight = Instantiate(Ramp02, transform.position, transform.rotation);
            // rampRight goes 60 to local +x and 10 back, mirroring rampLeft.
            rampRight.transform.Translate(60, 0, -10);
            NextPointMove("Wide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Ramp04 at the second Wide piece's anchor, unconditional.
            Instantiate(Ramp04, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                var r = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                // r goes 60 to local +x, 200 back.
                r.transform.Translate(60, 0, -200);
                var wall = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                // wall goes 60 to local -x, 200 back, mirroring r.
                wall.transform.Translate(-60, 0, -200);
            }
            NextPointMove("Wide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // WideSlowField on the third Wide piece.
            if(obsticles) Instantiate(WideSlowField, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Wide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Wide1200");
            Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectFlatToPipe");
            Instantiate(Rpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe270");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // RotHole on the straight after Rpipe270.
                var r = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                // It moves 180 back first.
                r.transform.Translate(0, 0, -180);
                // Then it turns 180 degrees about its own y axis, keeping the offset on
                // nextPoint's axes.
                r.transform.Rotate(0, 180, 0);
                r.name = "T11rHole1";
            }
            NextPointMove("StraightPipe1200");
            Instantiate(PipeUp600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // A second RotHole at PipeUp600's anchor, unrotated.
                var rotHole = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                rotHole.name = "T11rHole2";
            }
            NextPointMove("PipeUp600");
            Instantiate(Lpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe180");
            // ConnectPipeToU switches to U, followed by Uup600.
            Instantiate(ConnectPipeToU, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectPipeToU");
            Instantiate(Uup600, nextPoint.transform.position, nextPoint.transform.rotation);
            // UWallMid on Uup600.
            if (obsticles) Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Uup600");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // The clone's name is set directly on the value Instantiate returns, so no
                // variable is declared. The name is "T11slam1".
                Instantiate(Slammer, nextPoint.transform.position, nextPoint.transform.rotation).name = "T11slam1";
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // ULasers named "T11laser1".
                var laser = Instantiate(ULasers, nextPoint.transform.position, nextPoint.transform.rotation);
                laser.name = "T11laser1";
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_600");
            Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_1200");
            // ConnectUtoPipe returns to pipe after two right turns.
            Instantiate(ConnectUtoPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            // UWallSides is placed on ConnectUtoPipe. Like the PipeWallSides on ConnectPipeToU
            // further on, this connector takes an obstacle from the family it leaves.
            if (obsticles) Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectUtoPipe");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // A single-line if with the name set on the returned clone: "T11ballB1".
            if (obsticles) Instantiate(pipeBalls, nextPoint.transform.position, nextPoint.transform.rotation).name = "T11ballB1";
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // A plain Slammer, not Slammer2, inside a pipe straight, named "T11slam2".
            if (obsticles) Instantiate(Slammer, nextPoint.transform.position, nextPoint.transform.rotation).name = "T11slam2";
            NextPointMove("StraightPipe1200");
            Instantiate(Pipe360, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Pipe360");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                var wall = Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // PipeWallMid 180 back on the straight after Pipe360.
                wall.transform.Translate(0, 0, -180);
            }
            NextPointMove("StraightPipe1200");
            Instantiate(Rpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe180");
            Instantiate(DnPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnPipe01");
            Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeWallMid on DnPipe02.
            if (obsticles) Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnPipe02");
            Instantiate(ConnectPipeToU, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // PipeWallSides on ConnectPipeToU, turned 180 degrees about its own y axis.
                var wall = Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                wall.transform.Rotate(0, 180, 0);

            }
            NextPointMove("ConnectPipeToU");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                var wall = Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                // UWallSides moves 14 forward along nextPoint's local z, a small shift ahead of
                // the anchor.
                wall.transform.Translate(0, 0, 14);
                // Uballs at the anchor, named "T11ballB2".
                var balls = Instantiate(Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
                balls.name = "T11ballB2";
            }

            NextPointMove("Ustraight1200");
            Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // UWallSides turned 180 degrees on the right turn.
                var wall = Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                wall.transform.Rotate(0, 180, 0);
            }
            NextPointMove("Ru90_1200");
            // The U climb and three more right-leaning pieces carry no obstacles before the exit.
            Instantiate(UpU01, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpU01");
            Instantiate(UpU02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpU02");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ustraight1200");
            Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ustraight1200");
            Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_600");
            // ConnectUtoFlat and Wide600 close layout 11.
            Instantiate(ConnectUtoFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectUtoFlat");
            Instantiate(Wide600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Wide600");
        }
        // Layout 12 starts on a Wide piece, then spends most of its length in pipe pieces with
        // mines, walls and RotHole clones. It passes through a short U section with a ramp, walls
        // and balls, returns to pipes with more walls and mines, and ends with two Slammer2 clones
        // at the exit.
        if (trackNumber == 12) {
            // The opening Wide1200 is anchored at this component's transform.
            Instantiate(Wide1200, transform.position, transform.rotation);
            NextPointMove("Wide1200");
            Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectFlatToPipe");
            Instantiate(UpPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeMinesSides on UpPipe01.
            if (obsticles) Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpPipe01");
            Instantiate(UpPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeMinesMid on UpPipe02.
            if (obsticles) Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpPipe02");
            // Two Lpipe90_600 turns and a StraightPipe600 have no obstacles.
            Instantiate(Lpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_600");
            Instantiate(Lpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_600");
            Instantiate(StraightPipe600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe600");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeWallSides on the first Lpipe90_1200.
            if (obsticles) Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_1200");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // RotHole on the second consecutive Lpipe90_1200, named "T12rHole1".
                var holez = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                holez.name = "T12rHole1";
            }
            NextPointMove("Lpipe90_1200");
            Instantiate(StraightPipe600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe600");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeMines90L on the third Lpipe90_1200.
            if (obsticles) Instantiate(PipeMines90L, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if(obsticles) {
                var mines = Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                // PipeMinesSides 180 back.
                mines.transform.Translate(0, 0, -180);
            }
            NextPointMove("StraightPipe1200");
            Instantiate(Lpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeMinesMid on the Lpipe90_600 anchor. The extra space after the if is
            // insignificant.
            if (obsticles)  Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_600");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                var mines = Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                // PipeMinesSides 180 back, the same offset as on the straight before the turn.
                mines.transform.Translate(0, 0, -180);
            }
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // PipeMinesMid at the anchor.
                Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                var mines = Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                // PipeMinesSides 180 back.
                mines.transform.Translate(0, 0, -180);
            }
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // RotHole on StraightPipe600, unrotated.
                var rotHole = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                rotHole.name = "T12rHole2";
            }
            NextPointMove("StraightPipe600");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // The next RotHole, on Lpipe90_1200, is turned 180 degrees about its own y axis.
                var rotHole = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                rotHole.transform.Rotate(0, 180, 0);
                rotHole.name = "T12rHole3";
            }
            NextPointMove("Lpipe90_1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // PipeMinesMid at the anchor, PipeMinesSides 180 back.
                Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                var mines = Instantiate(PipeMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                mines.transform.Translate(0, 0, -180);
            }
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe600");
            Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeMinesMid on Rpipe90_600.
            if (obsticles) Instantiate(PipeMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_600");
            Instantiate(ConnectPipeToU, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectPipeToU");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // a1 is Ramp01, spawned whatever obsticles is.
            var a1 = Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
            // It moves 15 to local +x on the first U straight.
            a1.transform.Translate (15,0,0);
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                var wall = Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // UWallMid moves 60 forward along nextPoint's local z.
                wall.transform.Translate(0, 0, 60);
                // Uballs at the anchor, named "T12ballB1".
                var balls = Instantiate(Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
                balls.name = "T12ballB1";
            }
            NextPointMove("Ustraight1200");
            // ConnectUtoPipe returns to pipe for the rest of the layout.
            Instantiate(ConnectUtoPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectUtoPipe");
            Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_600");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeWallMid on Rpipe90_1200.
            if (obsticles) Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_1200");
            Instantiate(StraightPipe600, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // PipeWallSides turned 180 degrees on StraightPipe600.
                var wall = Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                wall.transform.Rotate(0, 180, 0);
            }
            NextPointMove("StraightPipe600");
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // Another PipeWallSides turned 180 degrees, on the next Rpipe90_1200.
                var wall = Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                wall.transform.Rotate(0, 180, 0);
            }
            NextPointMove("Rpipe90_1200");
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeMines90R on the following Rpipe90_1200.
            if (obsticles) Instantiate(PipeMines90R, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_1200");
            Instantiate(StraightPipe600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe600");
            Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeWallMid on Rpipe90_600.
            if (obsticles) Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_600");
            Instantiate(Rpipe90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_600");
            Instantiate(DnPipe01, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnPipe01");
            Instantiate(DnPipe02, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // Slammer2 on DnPipe02, named "T12slamB1".
                var slam = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                slam.name = "T12slamB1";
            }
            NextPointMove("DnPipe02");
            Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // Slammer2 on ConnectPipeToFlat, named "T12slamB2".
                var slam = Instantiate(Slammer2, nextPoint.transform.position, nextPoint.transform.rotation);
                slam.name = "T12slamB2";
            }
            // The NextPointMove for ConnectPipeToFlat ends layout 12.
            NextPointMove("ConnectPipeToFlat");
        }
        // Layout 13 starts on U straights with balls, walls, slow zones, mines and a ramp, then
        // winds through U turns, a descent and a climb. It narrows through five ThinWall clones
        // into a thin turn, enters pipes with walls and two PipeLasers, and ends on a Wide piece
        // with a WideSlowField and ConnectFlatToU.
        if (trackNumber == 13) {
            // The opening Ustraight1200 is anchored at this component's transform.
            Instantiate(Ustraight1200, transform.position, transform.rotation);
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // UWallMid at the anchor with four Uballs2 clones around it.
                Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // ball1 stays at the anchor, facing along nextPoint.
                var ball1 = Instantiate(Uballs2, nextPoint.transform.position, nextPoint.transform.rotation);
                ball1.name = "T13ballB1";
                var ball2 = Instantiate(Uballs2, nextPoint.transform.position, nextPoint.transform.rotation);
                // ball2 moves 260 back, also facing along nextPoint.
                ball2.transform.Translate(0, 0, -260);
                ball2.name = "T13ballB2";

                var ball3 = Instantiate(Uballs2, nextPoint.transform.position, nextPoint.transform.rotation);
                // ball3 moves 108 back.
                ball3.transform.Translate(0, 0, -108);
                // ball3 then turns 180 degrees about its own y axis, so it faces opposite to ball1
                // and ball2.
                ball3.transform.Rotate(0, 180, 0);
                ball3.name = "T13ballB3";
                var ball4 = Instantiate(Uballs2, nextPoint.transform.position, nextPoint.transform.rotation);
                // ball4 moves 311 back.
                ball4.transform.Translate(0, 0, -311);
                // ball4 turns 180 degrees after the move, as ball3 does. Along the straight the
                // forward-facing balls sit at 0 and 260, and the reversed ones at 108 and 311.
                ball4.transform.Rotate(0,180,0);
                ball4.name = "T13ballB4";
            }
            // rampa sits outside the obsticles check and is spawned in every run.
            var rampa = Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
            // It moves 120 back along the same straight as the balls.
            rampa.transform.Translate(0, 0, -120);
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                var wall = Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                // UWallSides turned 180 degrees at the anchor.
                wall.transform.Rotate(0, 180, 0);
                var slow = Instantiate(USlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // USlowMid 180 back.
                slow.transform.Translate(0, 0, -180);
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // UMinesSides at the anchor.
                Instantiate(UMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                var mines = Instantiate(UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // UMinesMid 180 back.
                mines.transform.Translate(0, 0, -180);
            }
            NextPointMove("Ustraight1200");

            Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            // USlowSides on Ru90_600.
            if (obsticles) Instantiate(USlowSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_600");
            Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_600");
            Instantiate(DnU01, nextPoint.transform.position, nextPoint.transform.rotation);
            // uCylindersDn on DnU01.
            if (obsticles) Instantiate(uCylindersDn, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnU01");
            Instantiate(DnU02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnU02");
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_600");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // USlowSides at the anchor and UMinesMid 180 back.
                Instantiate(USlowSides, nextPoint.transform.position, nextPoint.transform.rotation);
                var mines = Instantiate(UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                mines.transform.Translate(0, 0, -180);
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            // UMinesSides on Ru90_600.
            if (obsticles) Instantiate(UMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_600");
            Instantiate(Ustraight600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ustraight600");
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // USlow90L on Lu90_1200, which sits between two Ustraight600 pieces.
            if (obsticles) Instantiate(USlow90L, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_1200");
            Instantiate(Ustraight600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ustraight600");
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_600");
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_600");
            Instantiate(UpU01, nextPoint.transform.position, nextPoint.transform.rotation);
            // uCylindersUp on UpU01.
            if (obsticles) Instantiate(uCylindersUp, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpU01");
            Instantiate(UpU02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpU02");
            Instantiate(Uup600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Uup600");
            Instantiate(ConnectUtoFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectUtoFlat");
            Instantiate(ConnectWideToThin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // Five ThinWall clones on ConnectWideToThin1200, arranged in three rows.
                var s1 = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                // s1 goes 48 to local -x, 50 back.
                s1.transform.Translate(-48, 0, -50);
                var s2 = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                // s2 goes 48 to local +x, 50 back, mirroring s1.
                s2.transform.Translate(48, 0, -50);
                var s3 = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                // s3 goes 20 to local -x, 100 back.
                s3.transform.Translate(-20, 0, -100);
                var s4 = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                // s4 goes 20 to local +x, 100 back.
                s4.transform.Translate(20, 0, -100);
                var s5 = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                // s5 is centred at 200 back. The sideways offsets shrink from 48 to 20 to 0 as the
                // rows move back.
                s5.transform.Translate(0, 0, -200);
            }
            NextPointMove("ConnectWideToThin1200");
            Instantiate(Thin90_L, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Thin90_L");
            // ConnectThinToWide600 widens after the thin turn, then the layout enters a pipe.
            Instantiate(ConnectThinToWide600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectThinToWide600");
            Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectFlatToPipe");
            Instantiate(Lpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeWallMid on Lpipe90_1200.
            if (obsticles) Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe90_1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if(obsticles){
                // Two PipeLasers clones on consecutive straights, named "T13laser1" and
                // "T13laser2".
                var lasers = Instantiate(PipeLasers, nextPoint.transform.position, nextPoint.transform.rotation);
                lasers.name = "T13laser1";
            }
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                var lasers = Instantiate(PipeLasers, nextPoint.transform.position, nextPoint.transform.rotation);
                lasers.name = "T13laser2";
            }
            NextPointMove("StraightPipe1200");
            Instantiate(Rpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeWallMid on Rpipe270.
            if (obsticles) Instantiate(PipeWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe270");
            Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectPipeToFlat");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // WideSlowField on the Wide piece after the pipe section.
            if (obsticles) Instantiate(WideSlowField, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Wide1200");
            // ConnectFlatToU ends layout 13, and its NextPointMove is the last call.
            Instantiate(ConnectFlatToU, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectFlatToU");
        }
        // Layout 14 starts on Wide pieces with ramps and FlatLasers, passes through pipe turns
        // with RotHole clones and slow zones, returns to Wide pieces with ramps and a
        // WideMineField, then narrows past two turrets into a thin climb. It ends in a pipe
        // section with walls, two slammers and a slow turn.
        if (trackNumber == 14){
            // The opening Wide1200 is anchored at this component's transform.
            Instantiate(Wide1200, transform.position, transform.rotation);
            // rampStart uses this component's transform as well and is spawned whatever obsticles
            // is.
            var rampStart = Instantiate(Ramp02, transform.position, transform.rotation);
            // It moves 30 to local -x and 100 back.
            rampStart.transform.Translate(-30, 0, -100);
            NextPointMove("Wide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // FlatLasers named "T14laser1".
                var laser = Instantiate(FlatLasers, nextPoint.transform.position, nextPoint.transform.rotation);
                laser.name = "T14laser1";
            }
            NextPointMove("Wide1200");
            Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectFlatToPipe");
            Instantiate(Lpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // RotHole on Lpipe180, unrotated.
                var rotHole = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                rotHole.name = "T14rHole1";
            }
            NextPointMove("Lpipe180");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("StraightPipe1200");
            Instantiate(Rpipe180, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // RotHole on Rpipe180, turned 180 degrees about its own y axis. The two RotHole
                // clones sit on opposite-handed 180 turns and face opposite ways.
                var rotHole = Instantiate(RotHole, nextPoint.transform.position, nextPoint.transform.rotation);
                rotHole.transform.Rotate(0, 180, 0);
                rotHole.name = "T14rHole2";
            }
            NextPointMove("Rpipe180");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                var slow1 = Instantiate(PipeSlowSides, nextPoint.transform.position, nextPoint.transform.rotation);
                // PipeSlowSides 150 back.
                slow1.transform.Translate(0, 0, -150);
                var slow2 = Instantiate(PipeSlowMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // PipeSlowMid 360 back, 210 beyond the sides group.
                slow2.transform.Translate(0, 0, -360);
            }
            NextPointMove("StraightPipe1200");
            Instantiate(Lpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe270");
            Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectPipeToFlat");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            var b1 = Instantiate(Ramp02, transform.position, transform.rotation);
            b1.transform.Translate(30,0,-100);
            // a1 is Ramp02, unconditional, 30 to local +x and 100 back on the Wide piece after the
            // pipe section.
            var a1 = Instantiate(Ramp02, nextPoint.transform.position, nextPoint.transform.rotation);
            a1.transform.Translate(30, 0, -100);
            NextPointMove("Wide1200");
            Instantiate(Wide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // WideMineField on the following Wide piece.
            if (obsticles) Instantiate(WideMineField, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Wide1200");
            Instantiate(ConnectWideToThin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // gunnTurrent "T14Gun1" on ConnectWideToThin1200.
                var gun = Instantiate (gunnTurrent, nextPoint.transform.position, nextPoint.transform.rotation);
                gun.name = "T14Gun1";
            }
            NextPointMove("ConnectWideToThin1200");
            Instantiate(Thin90_R, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // "T14Gun2" on Thin90_R.
                var gun = Instantiate (gunnTurrent, nextPoint.transform.position, nextPoint.transform.rotation);
                gun.name = "T14Gun2";
            }
            NextPointMove("Thin90_R");
            Instantiate(ThinUp01, nextPoint.transform.position, nextPoint.transform.rotation);
            // ThinWallUp on ThinUp01.
            if (obsticles) Instantiate(ThinWallUp, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ThinUp01");
            Instantiate(ThinUp02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ThinUp02");
            Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                var wall = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                // A single ThinWall 17.8 to local +x on ConnectThinToWide1200.
                wall.transform.Translate(17.8f, 0, 0);
            }
            NextPointMove("ConnectThinToWide1200");
            Instantiate(ConnectFlatToPipe, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectFlatToPipe");
            Instantiate(Lpipe270, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeWallSides on Lpipe270.
            if (obsticles) Instantiate(PipeWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lpipe270");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // Two plain Slammer clones on consecutive straights, named "T14slam1" and
                // "T14slam2".
                var slam = Instantiate(Slammer, nextPoint.transform.position, nextPoint.transform.rotation);
                slam.name = "T14slam1";
            }
            NextPointMove("StraightPipe1200");
            Instantiate(StraightPipe1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                var slam = Instantiate(Slammer, nextPoint.transform.position, nextPoint.transform.rotation);
                slam.name = "T14slam2";
            }
            NextPointMove("StraightPipe1200");
            Instantiate(Rpipe90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // PipeSlow90R on Rpipe90_1200.
            if (obsticles) Instantiate(PipeSlow90R, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Rpipe90_1200");
            // ConnectPipeToFlat ends layout 14.
            Instantiate(ConnectPipeToFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectPipeToFlat");
        }
        // Layout 15 starts on Thin pieces with walls, including four ThinWall clones on ThinUp600
        // that are spawned in every run. It descends and turns into a long U section with
        // cylinders, balls, walls and mines, and ends narrowing through ConnectWideToThin1200 with
        // a ramp.
        if (trackNumber == 15) {
            // The opening Thin1200 is anchored at this component's transform.
            Instantiate(Thin1200, transform.position, transform.rotation);
            NextPointMove("Thin1200");
            Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                var wall1 = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                // wall1 is 17.8 to local +x.
                wall1.transform.Translate(17.8f, 0, 0);
                var wall2 = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                // wall2 is 17.8 to local -x, 35.6 units from wall1.
                wall2.transform.Translate(-17.8f,0,0);
                var g = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                // g is centred, 180 back.
                g.transform.Translate(0, 0, -180);

            }
            NextPointMove("Thin1200");
            Instantiate(ThinUp600, nextPoint.transform.position, nextPoint.transform.rotation);
            // The four ThinWall clones on ThinUp600 are outside any obsticles check, so they
            // appear in every run. wall goes 17.8 to local +x.
            var wall = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
            wall.transform.Translate(17.8f, 0, 0);
            var d = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
            // d goes 17.8 to local -x.
            d.transform.Translate(-17.8f, 0,0);
            var e = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
            // e moves 34 up and 200 back along nextPoint's axes.
            e.transform.Translate(0, 34, -200);
            // Then e tilts 14.7 degrees about its own x axis. The move runs first, so its offsets
            // use the untilted axes.
            e.transform.Rotate(14.7f,0,0);
            var f = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
            // f moves 17.8 to local -x, 94.7 up and 400 back.
            f.transform.Translate(-17.8f, 94.7f,-400);
            // f then tilts 18.3 degrees about its own x axis, again after the move. It sits higher
            // and further along than e, with a steeper tilt.
            f.transform.Rotate(18.3f, 0, 0);
            NextPointMove("ThinUp600");
            Instantiate(ThinDn01, nextPoint.transform.position, nextPoint.transform.rotation);
            // ThinWallDn on ThinDn01.
            if (obsticles) Instantiate(ThinWallDn, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ThinDn01");
            Instantiate(ThinDn02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ThinDn02");
            Instantiate(Thin90_L, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Thin90_L");
            Instantiate(ConnectThinToWide1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // A ±17.8 wall pair on ConnectThinToWide1200, the same spacing as on the second
                // Thin1200.
                var wall1 = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                wall1.transform.Translate(17.8f, 0, 0);
                var wall2 = Instantiate(ThinWall, nextPoint.transform.position, nextPoint.transform.rotation);
                wall2.transform.Translate(-17.8f, 0, 0);
            }
            NextPointMove("ConnectThinToWide1200");
            Instantiate(ConnectFlatToU, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectFlatToU");
            Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            // UWallMid on the first of two Ru90_600 turns.
            if (obsticles) Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_600");
            Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_600");
            Instantiate(DnU01, nextPoint.transform.position, nextPoint.transform.rotation);
            // uCylindersDn on DnU01.
            if (obsticles) Instantiate(uCylindersDn, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnU01");
            Instantiate(DnU02, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("DnU02");
            Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // Uballs "T15ballB1" plus a UWallMid, both at the anchor.
                var balls2 = Instantiate(Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
                balls2.name = "T15ballB1";
                Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if(obsticles){
                // Uballs "T15ballB2" plus an unturned UWallSides at the anchor.
                var balls3 = Instantiate(Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
                balls3.name = "T15ballB2";
                Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
            }
            NextPointMove("Ustraight1200");
            Instantiate(Lu90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles){
                // UWallSides turned 180 degrees on Lu90_1200.
                var u = Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
                u.transform.Rotate(0, 180, 0);
            }
            NextPointMove("Lu90_1200");
            Instantiate(Ru90_1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // UMinesMid at the anchor.
                Instantiate(UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                var mines1 = Instantiate(UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                // A second UMinesMid 100 back.
                mines1.transform.Translate(0, 0, -100);
                var mines2 = Instantiate(UMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                // UMinesSides 340 back.
                mines2.transform.Translate(0, 0, -340);
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // The next straight reverses the pattern: UMinesSides at the anchor and 100 back,
                // then UMinesMid at 340 back.
                Instantiate(UMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                var mines1 = Instantiate(UMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
                mines1.transform.Translate(0, 0, -100);
                var mines2 = Instantiate(UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
                mines2.transform.Translate(0, 0, -340);
            }
            NextPointMove("Ustraight1200");
            Instantiate(UpU01, nextPoint.transform.position, nextPoint.transform.rotation);
            // UMinesMid on UpU01.
            if (obsticles) Instantiate(UMinesMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpU01");
            Instantiate(UpU02, nextPoint.transform.position, nextPoint.transform.rotation);
            // UWallMid on UpU02.
            if (obsticles) Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("UpU02");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if(obsticles){
                // Uballs "T15ballB3" alone on this straight.
                var balls = Instantiate(Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
                balls.name = "T15ballB3";
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ustraight1200, nextPoint.transform.position, nextPoint.transform.rotation);
            if (obsticles) {
                // Uballs "T15ballB4" with a UWallMid at the same anchor.
                var balls = Instantiate(Uballs, nextPoint.transform.position, nextPoint.transform.rotation);
                balls.name = "T15ballB4";
                Instantiate(UWallMid, nextPoint.transform.position, nextPoint.transform.rotation);
            }
            NextPointMove("Ustraight1200");
            Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            // UWallSides on Ru90_600.
            if (obsticles) Instantiate(UWallSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_600");
            Instantiate(Uup600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Uup600");
            Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            // UMinesSides on the Ru90_600 after Uup600.
            if (obsticles) Instantiate(UMinesSides, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_600");
            Instantiate(Ru90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Ru90_600");
            Instantiate(Lu90_600, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Lu90_600");
            Instantiate(ConnectUtoFlat, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectUtoFlat");
            // ConnectUtoFlat leads into ConnectWideToThin1200.
            Instantiate(ConnectWideToThin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            // Ramp01 at ConnectWideToThin1200's anchor, spawned whatever obsticles is, before that
            // piece's NextPointMove.
            Instantiate(Ramp01, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("ConnectWideToThin1200");
        }
        // Layout 16 has two Thin1200 pieces and no obstacle code, so the obsticles flag makes no
        // difference to it.
        if (trackNumber == 16) {
            // The first Thin1200 is anchored at this component's transform.
            Instantiate(Thin1200, transform.position, transform.rotation);
            NextPointMove("Thin1200");
            // The second Thin1200 is placed at nextPoint after the first NextPointMove, and the
            // final NextPointMove ends the layout.
            Instantiate(Thin1200, nextPoint.transform.position, nextPoint.transform.rotation);
            NextPointMove("Thin1200");
        }
    }
}
