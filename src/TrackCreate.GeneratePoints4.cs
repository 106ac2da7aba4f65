/*
 * Places the collectible pickups for tracks 16 to 20 and then sets the start-timer flag.
 * GeneratePoints4 picks one hard-coded block by trackNumber, stores that track's pickup count in
 * LapInfo.pointNumTotal, and clones the pointIcon25, pointIcon50 and pointIcon100 prefabs at fixed
 * world positions. Each clone gets a unique name of the form tNPointsI through the Boo runtime.
 * The spawned objects are not kept in any field, so after this call they exist only in the scene.
 * StartTimer.count is set last, whether or not any block matched.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

public partial class TrackCreate : MonoBehaviour
{
    /// <summary>
    /// Virtual, so a subclass can replace the whole placement table. The blocks are separate ifs
    /// rather than else-ifs, but each compares trackNumber with a different constant and nothing
    /// inside changes it, so at most one block runs. For any trackNumber outside 16 to 20, nothing
    /// is spawned and LapInfo.pointNumTotal keeps its previous value, yet the timer flag at the end
    /// is still set.
    /// </summary>
    public virtual void GeneratePoints4()
    {
        // Track 16 block: 30 pickups, numbered 1 to 30 in the order they are created.
        if (trackNumber == 16)
        {
            // This total must equal the number of clones the block creates. Here that is 18 from
            // pointIcon25 (1 to 18), 9 from pointIcon50 (19 to 27) and 3 from pointIcon100 (28 to
            // 30): 18 + 9 + 3 = 30. Adding or removing a spawn line without changing this value
            // leaves the two out of step.
            LapInfo.pointNumTotal = 30;
            //NO.1
            var obj1 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-17, 3.5f, -342), transform.rotation);
            // The name is set on the returned clone through the Boo runtime by the string "name",
            // so a typo in that string is not caught at compile time. Every name is written out as
            // a literal rather than computed from a counter, so moving or copying a line does not
            // renumber anything. Each suffix must be edited by hand to stay unique within the
            // track.
            RuntimeServices.SetProperty(obj1, "name", "t16Points1");
            //NO.2
            var obj2 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(19, 3.5f, -624), transform.rotation);
            RuntimeServices.SetProperty(obj2, "name", "t16Points2");
            // From here on the //NO.n markers stop, but the numbering keeps going in the name
            // strings, which are the only record of each pickup's index.
            var obj3 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(245, 3.5f, -1078), transform.rotation);
            RuntimeServices.SetProperty(obj3, "name", "t16Points3");
            // Quaternion.Euler takes degrees and yields a fixed world rotation. Unlike the
            // transform.rotation cases, this clone keeps its orientation even if the TrackCreate
            // object is rotated. (0, 0, 50) is a 50 degree turn about the Z axis only.
            var obj4 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(1437, 184, -377.6f), Quaternion.Euler(0, 0, 50));
            RuntimeServices.SetProperty(obj4, "name", "t16Points4");

            // Same Z-only tilt as pickup 4, but 40 degrees instead of 50.
            var obj5 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(1690, 464, -721), Quaternion.Euler(0, 0, 40));
            RuntimeServices.SetProperty(obj5, "name", "t16Points5");
            var obj6 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(1221, 23, -1088), transform.rotation);
            RuntimeServices.SetProperty(obj6, "name", "t16Points6");
            var obj7 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(625, 3.5f, -1687), transform.rotation);
            RuntimeServices.SetProperty(obj7, "name", "t16Points7");
            var obj8 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-65, 3.8f, -1837), transform.rotation);
            RuntimeServices.SetProperty(obj8, "name", "t16Points8");

            var obj9 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-362, 6.6f, -1783), transform.rotation);
            RuntimeServices.SetProperty(obj9, "name", "t16Points9");
            // Several positions from here have strongly negative Y values, such as -176. Positions
            // are absolute coordinates in the scene, so these clones sit far below the ones placed
            // at a height of 3.5.
            var obj10 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-175, -176, -1721), transform.rotation);
            RuntimeServices.SetProperty(obj10, "name", "t16Points10");
            var obj11 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-139, -147, -889), transform.rotation);
            RuntimeServices.SetProperty(obj11, "name", "t16Points11");
            var obj12 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-925, -164, -63), transform.rotation);
            RuntimeServices.SetProperty(obj12, "name", "t16Points12");
            var obj13 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-889.5f, -176, 293), transform.rotation);
            RuntimeServices.SetProperty(obj13, "name", "t16Points13");
            // A rotation of -30 degrees about the X axis alone, with Y and Z left at zero. It
            // stays fixed in world space no matter how this object is rotated.
            var obj14 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-878, -41.5f, 1225), Quaternion.Euler(-30, 0, 0));
            RuntimeServices.SetProperty(obj14, "name", "t16Points14");

            var obj15 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-593, 9, 1641), transform.rotation);
            RuntimeServices.SetProperty(obj15, "name", "t16Points15");
            var obj16 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-42, 143, 1634), Quaternion.Euler(0, 0, 50));
            RuntimeServices.SetProperty(obj16, "name", "t16Points16");
            var obj17 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-299, 23.6f, 1294), transform.rotation);
            RuntimeServices.SetProperty(obj17, "name", "t16Points17");
            var obj18 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(13, 3.5f, 277), transform.rotation);
            RuntimeServices.SetProperty(obj18, "name", "t16Points18");
            // Numbers 19 to 27 switch to the pointIcon50 prefab. This one combines all three Euler
            // angles. Unity applies them about the world axes in the order Z, then X, then Y: 50
            // degrees about Z, then -10 about X, then 16 about Y.
            var obj19 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(1543, 302, -386), Quaternion.Euler(-10, 16, 50));
            RuntimeServices.SetProperty(obj19, "name", "t16Points19");
            var obj20 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(900, 3.5f, -1116), transform.rotation);
            RuntimeServices.SetProperty(obj20, "name", "t16Points20");

            var obj21 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-364, 52, -1758), transform.rotation);
            RuntimeServices.SetProperty(obj21, "name", "t16Points21");
            var obj22 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-204.6f, -168, -1613.6f), transform.rotation);
            RuntimeServices.SetProperty(obj22, "name", "t16Points22");
            var obj23 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-221, -130, -1023), transform.rotation);
            RuntimeServices.SetProperty(obj23, "name", "t16Points23");
            var obj24 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-941, -135, 594), transform.rotation);
            RuntimeServices.SetProperty(obj24, "name", "t16Points24");
            var obj25 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-858, -123, 724), transform.rotation);
            RuntimeServices.SetProperty(obj25, "name", "t16Points25");
            var obj26 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-941, 51, 1444), transform.rotation);
            RuntimeServices.SetProperty(obj26, "name", "t16Points26");
            var obj27 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-312.6f, -170, -412), transform.rotation);
            RuntimeServices.SetProperty(obj27, "name", "t16Points27");
            // The last three entries of track 16 use the pointIcon100 prefab, completing 18 + 9 +
            // 3 = 30 clones to match the total set at the top of the block.
            var obj28 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(-860, -101, 529), transform.rotation);
            RuntimeServices.SetProperty(obj28, "name", "t16Points28");
            var obj29 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(-140, -100, -1433), transform.rotation);
            RuntimeServices.SetProperty(obj29, "name", "t16Points29");
            var obj30 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(-140, -100, -719), transform.rotation);
            // Final pickup of track 16. Its suffix 30 equals LapInfo.pointNumTotal for this track.
            RuntimeServices.SetProperty(obj30, "name", "t16Points30");
        }
        // Track 17 block. It uses the same split as track 16: pointIcon25 for 1 to 18, pointIcon50
        // for 19 to 27 and pointIcon100 for 28 to 30.
        if (trackNumber == 17)
        {
            // 18 + 9 + 3 = 30 clones below, so the total again matches the block's spawn count.
            LapInfo.pointNumTotal = 30;
            // The first local is obj rather than obj1. The variable names do not matter, because
            // only the literal string decides the clone's name, here t17Points1.
            var obj = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(15, 3.5f, -184), transform.rotation);
            RuntimeServices.SetProperty(obj, "name", "t17Points1");
            // A tilt of -40 degrees about X, a steeper version of the -30 degree tilts used
            // elsewhere in this block.
            var obj2 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-18, -183, -548), Quaternion.Euler(-40, 0, 0));
            RuntimeServices.SetProperty(obj2, "name", "t17Points2");
            var obj3 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-71, -338, -1194), transform.rotation);
            RuntimeServices.SetProperty(obj3, "name", "t17Points3");
            var obj4 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-730, -356, -592.6f), transform.rotation);
            RuntimeServices.SetProperty(obj4, "name", "t17Points4");
            var obj5 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-367, -427, -967), Quaternion.Euler(-30, 0, 0));
            RuntimeServices.SetProperty(obj5, "name", "t17Points5");
            var obj6 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-335, -715, -1425), transform.rotation);
            RuntimeServices.SetProperty(obj6, "name", "t17Points6");
            var obj7 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-107, -695, -1839), transform.rotation);
            RuntimeServices.SetProperty(obj7, "name", "t17Points7");
            var obj8 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(586, -709, -1437), transform.rotation);
            RuntimeServices.SetProperty(obj8, "name", "t17Points8");
            // A positive 50 degree X rotation tilts the clone the opposite way from the negative X
            // tilts used on other pickups in this track.
            var obj9 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(176, -510, -1821), Quaternion.Euler(50, 0, 0));
            RuntimeServices.SetProperty(obj9, "name", "t17Points9");
            var obj10 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-555, -356, -2035), transform.rotation);
            RuntimeServices.SetProperty(obj10, "name", "t17Points10");
            // Another -30 degree X tilt. Pickups 5, 11 and 22 in this track all use the same
            // angle.
            var obj11 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-491, -279, -1563), Quaternion.Euler(-30, 0, 0));
            RuntimeServices.SetProperty(obj11, "name", "t17Points11");
            var obj12 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-525, 26, -814), transform.rotation);
            RuntimeServices.SetProperty(obj12, "name", "t17Points12");
            var obj13 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-559, 3.6f, -252), transform.rotation);
            RuntimeServices.SetProperty(obj13, "name", "t17Points13");
            var obj14 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-491, 14, 633), transform.rotation);
            RuntimeServices.SetProperty(obj14, "name", "t17Points14");

            var obj15 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-504, 4.6f, 140), transform.rotation);
            RuntimeServices.SetProperty(obj15, "name", "t17Points15");
            var obj16 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(31, 4, 395), transform.rotation);
            RuntimeServices.SetProperty(obj16, "name", "t17Points16");
            var obj17 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-21, 3.5f, 177), transform.rotation);
            RuntimeServices.SetProperty(obj17, "name", "t17Points17");
            // Pickup 18 is still a pointIcon25 clone. It is the last of the 18 that use that
            // prefab before the switch below.
            var obj18 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-315, -380, -895), transform.rotation);
            RuntimeServices.SetProperty(obj18, "name", "t17Points18");
            // Numbers 19 to 27 use pointIcon50. The mix of transform.rotation and fixed Euler
            // rotations continues here.
            var obj19 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-932, -353, -907), transform.rotation);
            RuntimeServices.SetProperty(obj19, "name", "t17Points19");
            var obj20 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-336, -589, -1130), Quaternion.Euler(-40, 0, 0));
            RuntimeServices.SetProperty(obj20, "name", "t17Points20");

            var obj21 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(1.6f, -665, -1852), transform.rotation);
            RuntimeServices.SetProperty(obj21, "name", "t17Points21");
            var obj22 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-528.6f, -66, -1324.6f), Quaternion.Euler(-30, 0, 0));
            RuntimeServices.SetProperty(obj22, "name", "t17Points22");
            var obj23 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-520, 53, -716), transform.rotation);
            RuntimeServices.SetProperty(obj23, "name", "t17Points23");
            var obj24 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-539, 48, -563), transform.rotation);
            RuntimeServices.SetProperty(obj24, "name", "t17Points24");
            var obj25 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-592, 57, 354), transform.rotation);
            RuntimeServices.SetProperty(obj25, "name", "t17Points25");
            var obj26 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-2, 40, 365), transform.rotation);
            RuntimeServices.SetProperty(obj26, "name", "t17Points26");
            var obj27 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-311.6f, -346, -733), transform.rotation);
            RuntimeServices.SetProperty(obj27, "name", "t17Points27");
            // Numbers 28 to 30 use pointIcon100. Their positions are literal world coordinates,
            // like every other entry.
            var obj28 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(-538, 19, -355), transform.rotation);
            RuntimeServices.SetProperty(obj28, "name", "t17Points28");

            var obj29 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(-490.6f, 80, 4.6f), transform.rotation);
            RuntimeServices.SetProperty(obj29, "name", "t17Points29");
            var obj30 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(-6, 19, 236), transform.rotation);
            // Last of track 17's 30 pickups, matching the total set at the top of the block.
            RuntimeServices.SetProperty(obj30, "name", "t17Points30");
        }
        // Track 18 block. It keeps the 18 / 9 / 3 split across the three prefabs, for 30 pickups
        // in all.
        if (trackNumber == 18)
        {
            // The value is 30 because the block below creates exactly 30 clones, t18Points1 to
            // t18Points30.
            LapInfo.pointNumTotal = 30;
            var obj = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(15, 3.5f, -208), transform.rotation);
            RuntimeServices.SetProperty(obj, "name", "t18Points1");
            var obj2 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(30, 3.5f, -474), transform.rotation);
            RuntimeServices.SetProperty(obj2, "name", "t18Points2");
            var obj3 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-27, 3.5f, -552), transform.rotation);
            RuntimeServices.SetProperty(obj3, "name", "t18Points3");
            // 31f and 31 give the same float, so the suffix on the X component changes nothing.
            var obj4 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(31f, 3.5f, -723.6f), transform.rotation);
            RuntimeServices.SetProperty(obj4, "name", "t18Points4");
            var obj5 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(16, 7, -1077), transform.rotation);
            RuntimeServices.SetProperty(obj5, "name", "t18Points5");
            var obj6 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-262, -173, -1274), transform.rotation);
            RuntimeServices.SetProperty(obj6, "name", "t18Points6");
            var obj7 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-576, -335, -1262), transform.rotation);
            RuntimeServices.SetProperty(obj7, "name", "t18Points7");
            // The Y value here is fractional (-304.6) and the clone is tilted -30 degrees about X.
            // Both come straight from the literals, with no snapping or rounding.
            var obj8 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-893, -304.6f, -1404), Quaternion.Euler(-30, 0, 0));
            RuntimeServices.SetProperty(obj8, "name", "t18Points8");
            // This block varies the X tilt between -20, -25, -30 and -40 degrees from pickup to
            // pickup, always with no Y or Z component.
            var obj9 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-880, -12, -1045), Quaternion.Euler(-20, 0, 0));
            RuntimeServices.SetProperty(obj9, "name", "t18Points9");
            var obj10 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-906, -349, -264), transform.rotation);
            RuntimeServices.SetProperty(obj10, "name", "t18Points10");
            var obj11 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-909, -301, 40), Quaternion.Euler(-25, 0, 0));
            RuntimeServices.SetProperty(obj11, "name", "t18Points11");
            var obj12 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-883, -28, 353), Quaternion.Euler(-30, 0, 0));
            RuntimeServices.SetProperty(obj12, "name", "t18Points12");
            var obj13 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-359, 4, 908), transform.rotation);
            RuntimeServices.SetProperty(obj13, "name", "t18Points13");
            var obj14 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-861, 9.6f, 745), transform.rotation);
            RuntimeServices.SetProperty(obj14, "name", "t18Points14");
            var obj15 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(35.8f, 21, 532), transform.rotation);
            RuntimeServices.SetProperty(obj15, "name", "t18Points15");
            var obj16 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(29, 3.5f, 178), transform.rotation);
            RuntimeServices.SetProperty(obj16, "name", "t18Points16");
            var obj17 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-47.8f, 18, -59), transform.rotation);
            RuntimeServices.SetProperty(obj17, "name", "t18Points17");
            var obj18 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(0, 3.5f, -590), transform.rotation);
            RuntimeServices.SetProperty(obj18, "name", "t18Points18");
            // From 19 to 27 the block uses pointIcon50 clones.
            var obj19 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-35, 3.5f, -713), transform.rotation);
            RuntimeServices.SetProperty(obj19, "name", "t18Points19");
            var obj20 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(51, 55, -185), transform.rotation);
            RuntimeServices.SetProperty(obj20, "name", "t18Points20");
            var obj21 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-876, 11, -891), transform.rotation);
            RuntimeServices.SetProperty(obj21, "name", "t18Points21");
            var obj22 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-917, -147, 201.6f), Quaternion.Euler(-40, 0, 0));
            RuntimeServices.SetProperty(obj22, "name", "t18Points22");
            var obj23 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-536, 56, 941), transform.rotation);
            RuntimeServices.SetProperty(obj23, "name", "t18Points23");
            var obj24 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-578, -331, -1541), transform.rotation);
            RuntimeServices.SetProperty(obj24, "name", "t18Points24");
            var obj25 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-358, -175.6f, -1258), transform.rotation);
            RuntimeServices.SetProperty(obj25, "name", "t18Points25");
            var obj26 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-50, 47, -166), transform.rotation);
            RuntimeServices.SetProperty(obj26, "name", "t18Points26");
            var obj27 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-861.6f, -331, -142), transform.rotation);
            RuntimeServices.SetProperty(obj27, "name", "t18Points27");
            // From 28 to 30 the block uses pointIcon100 clones, which brings the count to the 30
            // set at the top.
            var obj28 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(-54, 39, -484), transform.rotation);
            RuntimeServices.SetProperty(obj28, "name", "t18Points28");
            var obj29 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(-939.6f, 53.8f, 540), transform.rotation);
            RuntimeServices.SetProperty(obj29, "name", "t18Points29");
            var obj30 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(-359, 80, 939), transform.rotation);
            // Final track 18 entry. Only one tNPoints name set is created per call, because only
            // one block can match.
            RuntimeServices.SetProperty(obj30, "name", "t18Points30");
        }
        // Track 19 block. It is larger than tracks 16 to 18: 20 pointIcon25, 11 pointIcon50 and 4
        // pointIcon100 clones.
        if (trackNumber == 19)
        {
            // 35 = 20 + 11 + 4. These are the clones named t19Points1 to t19Points35 below.
            LapInfo.pointNumTotal = 35;
            // Every track 19 pickup except number 28 takes this object's current rotation. Number
            // 28 has a fixed -15 degree X tilt.
            var obj = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-36, 6, -273), transform.rotation);
            RuntimeServices.SetProperty(obj, "name", "t19Points1");
            var obj2 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(14, 4, -729), transform.rotation);
            RuntimeServices.SetProperty(obj2, "name", "t19Points2");
            var obj3 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(56, 4, -1876), transform.rotation);
            RuntimeServices.SetProperty(obj3, "name", "t19Points3");
            var obj4 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(0, 17, -1857), transform.rotation);
            RuntimeServices.SetProperty(obj4, "name", "t19Points4");
            var obj5 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(32, 4, -2268), transform.rotation);
            RuntimeServices.SetProperty(obj5, "name", "t19Points5");

            var obj6 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-29, 4, -2751), transform.rotation);
            RuntimeServices.SetProperty(obj6, "name", "t19Points6");
            var obj7 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-20, 4, -3244), transform.rotation);
            RuntimeServices.SetProperty(obj7, "name", "t19Points7");
            var obj8 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(457, 5, -3637), transform.rotation);
            RuntimeServices.SetProperty(obj8, "name", "t19Points8");
            var obj9 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(847, 4, -3566), transform.rotation);
            RuntimeServices.SetProperty(obj9, "name", "t19Points9");
            var obj10 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(635, 7, -3038), transform.rotation);
            RuntimeServices.SetProperty(obj10, "name", "t19Points10");
            var obj11 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(729, -176, -2732), transform.rotation);
            RuntimeServices.SetProperty(obj11, "name", "t19Points11");
            var obj12 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(750, -176, -1641), transform.rotation);
            RuntimeServices.SetProperty(obj12, "name", "t19Points12");
            var obj13 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(720, -176, -1434), transform.rotation);
            RuntimeServices.SetProperty(obj13, "name", "t19Points13");
            var obj14 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(716, 4, -195), transform.rotation);
            RuntimeServices.SetProperty(obj14, "name", "t19Points14");
            var obj15 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(755, 4, 438), transform.rotation);
            RuntimeServices.SetProperty(obj15, "name", "t19Points15");
            var obj16 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(712, 4, 812), transform.rotation);
            RuntimeServices.SetProperty(obj16, "name", "t19Points16");
            var obj17 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(450, 11, 1116), transform.rotation);
            RuntimeServices.SetProperty(obj17, "name", "t19Points17");
            var obj18 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(4, 4, 536), transform.rotation);
            RuntimeServices.SetProperty(obj18, "name", "t19Points18");
            var obj19 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(30, 4, 340), transform.rotation);
            RuntimeServices.SetProperty(obj19, "name", "t19Points19");
            // Pickup 20 is the last pointIcon25 clone in this track. Its position lies between
            // pickups 11 and 12 in the X and Z coordinates, not after 19, so the suffix reflects
            // the order of the list, not the order along a route.
            var obj20 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(754, -159, -2514), transform.rotation);
            RuntimeServices.SetProperty(obj20, "name", "t19Points20");

            // Numbers 21 to 31 use pointIcon50. That is 11 clones, two more than in tracks 16 to
            // 18.
            var obj21 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(0, 73, 88), transform.rotation);
            RuntimeServices.SetProperty(obj21, "name", "t19Points21");
            var obj22 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(0, 42, -1348), transform.rotation);
            RuntimeServices.SetProperty(obj22, "name", "t19Points22");
            var obj23 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(0, 72, -2178), transform.rotation);
            RuntimeServices.SetProperty(obj23, "name", "t19Points23");
            var obj24 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(0, 41, -2341), transform.rotation);
            RuntimeServices.SetProperty(obj24, "name", "t19Points24");
            var obj25 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(680, -130, -2204), transform.rotation);
            RuntimeServices.SetProperty(obj25, "name", "t19Points25");
            var obj26 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(27, 4, -2515), transform.rotation);
            RuntimeServices.SetProperty(obj26, "name", "t19Points26");
            var obj27 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(738, -172, -2104), transform.rotation);
            RuntimeServices.SetProperty(obj27, "name", "t19Points27");
            // The only fixed rotation in track 19: -15 degrees about X.
            var obj28 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(735, -126, -1007), Quaternion.Euler(-15, 0, 0));
            RuntimeServices.SetProperty(obj28, "name", "t19Points28");
            var obj29 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(769, 57, 724), transform.rotation);
            RuntimeServices.SetProperty(obj29, "name", "t19Points29");
            var obj30 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(0, 69, -1156), transform.rotation);
            RuntimeServices.SetProperty(obj30, "name", "t19Points30");
            var obj31 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(718, 61, 184), transform.rotation);
            RuntimeServices.SetProperty(obj31, "name", "t19Points31");

            // Numbers 32 to 35 use pointIcon100. That is four clones, one more than in the
            // 30-pickup tracks.
            var obj32 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(0, 20, -2453), transform.rotation);
            RuntimeServices.SetProperty(obj32, "name", "t19Points32");
            var obj33 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(0, 20, -1458), transform.rotation);
            RuntimeServices.SetProperty(obj33, "name", "t19Points33");
            var obj34 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(762, -134, -2005), transform.rotation);
            RuntimeServices.SetProperty(obj34, "name", "t19Points34");
            var obj35 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(528, 5, -3067), transform.rotation);
            // Last track 19 entry, suffix 35, equal to the total set for this track.
            RuntimeServices.SetProperty(obj35, "name", "t19Points35");
        }
        // Track 20 block. It uses the same 20 / 11 / 4 split as track 19, for 35 pickups.
        if (trackNumber == 20)
        {
            // 35 matches the clones t20Points1 to t20Points35 created below.
            LapInfo.pointNumTotal = 35;
            var obj = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(0, 4, -195), transform.rotation);
            RuntimeServices.SetProperty(obj, "name", "t20Points1");
            var obj2 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(0, 4, -430), transform.rotation);
            RuntimeServices.SetProperty(obj2, "name", "t20Points2");
            var obj3 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(368, -354, -550), transform.rotation);
            RuntimeServices.SetProperty(obj3, "name", "t20Points3");
            var obj4 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(1004, -276, -577), transform.rotation);
            RuntimeServices.SetProperty(obj4, "name", "t20Points4");
            // A small Z-only tilt of 10 degrees, fixed in world space.
            var obj5 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(1295, -205, -532), Quaternion.Euler(0, 0, 10));
            RuntimeServices.SetProperty(obj5, "name", "t20Points5");
            var obj6 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(1649, -164, -185), transform.rotation);
            RuntimeServices.SetProperty(obj6, "name", "t20Points6");
            var obj7 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(1624, -176, 2), transform.rotation);
            RuntimeServices.SetProperty(obj7, "name", "t20Points7");
            var obj8 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(1621, -159, 424), transform.rotation);
            RuntimeServices.SetProperty(obj8, "name", "t20Points8");
            var obj9 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(1588, -176, 631), transform.rotation);
            RuntimeServices.SetProperty(obj9, "name", "t20Points9");
            var obj10 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(1620, -176, 921), transform.rotation);
            RuntimeServices.SetProperty(obj10, "name", "t20Points10");
            var obj11 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(1670, -176, 1071), transform.rotation);
            RuntimeServices.SetProperty(obj11, "name", "t20Points11");
            var obj12 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(1595, -176, 1353), transform.rotation);
            RuntimeServices.SetProperty(obj12, "name", "t20Points12");
            var obj13 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(1259, -333, 2018), transform.rotation);
            RuntimeServices.SetProperty(obj13, "name", "t20Points13");
            // A negative Z angle tilts this clone the opposite way from pickup 5: -40 degrees
            // about Z.
            var obj14 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(895, -167, 1970), Quaternion.Euler(0, 0, -40));
            RuntimeServices.SetProperty(obj14, "name", "t20Points14");
            var obj15 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(418, 4, 1983), transform.rotation);
            RuntimeServices.SetProperty(obj15, "name", "t20Points15");
            var obj16 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(222, 7, 1995), transform.rotation);
            RuntimeServices.SetProperty(obj16, "name", "t20Points16");
            var obj17 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-534, 24, 1225), transform.rotation);
            RuntimeServices.SetProperty(obj17, "name", "t20Points17");
            var obj18 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-442, 25, 504), transform.rotation);
            RuntimeServices.SetProperty(obj18, "name", "t20Points18");
            var obj19 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(22, 12, 221), transform.rotation);
            RuntimeServices.SetProperty(obj19, "name", "t20Points19");
            // The suffix 20 comes after 19 in the list, but the position is in the X and Z range
            // of pickups 8 to 10. As in track 19, the numbering follows the order of the code, not
            // the layout.
            var obj20 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(1666, -176, 770), transform.rotation);
            RuntimeServices.SetProperty(obj20, "name", "t20Points20");
            // Numbers 21 to 31 use pointIcon50, 11 clones in all.
            var obj21 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(0, 4, -342), transform.rotation);
            RuntimeServices.SetProperty(obj21, "name", "t20Points21");
            var obj22 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(0, 4, -617), transform.rotation);
            RuntimeServices.SetProperty(obj22, "name", "t20Points22");
            var obj23 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(731, -324, -581), transform.rotation);
            RuntimeServices.SetProperty(obj23, "name", "t20Points23");
            var obj24 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(1450, -175, -549), transform.rotation);
            RuntimeServices.SetProperty(obj24, "name", "t20Points24");
            var obj25 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(1621, -130, 961), transform.rotation);
            RuntimeServices.SetProperty(obj25, "name", "t20Points25");
            var obj26 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(1575, -176, 1429), transform.rotation);
            RuntimeServices.SetProperty(obj26, "name", "t20Points26");
            var obj27 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-938, 32, 896), transform.rotation);
            RuntimeServices.SetProperty(obj27, "name", "t20Points27");
            var obj28 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(1574, -176, 1069), transform.rotation);
            RuntimeServices.SetProperty(obj28, "name", "t20Points28");
            var obj29 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(1590, -176, 1204), transform.rotation);
            RuntimeServices.SetProperty(obj29, "name", "t20Points29");
            var obj30 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(779, -332, -503), transform.rotation);
            RuntimeServices.SetProperty(obj30, "name", "t20Points30");

            var obj31 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(159, 5, 1984), transform.rotation);
            RuntimeServices.SetProperty(obj31, "name", "t20Points31");
            // Numbers 32 to 35 use pointIcon100. Several of them share the X and Z area of pickups
            // 10 to 12, at different heights.
            var obj32 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(1621, -155, 1063), transform.rotation);
            RuntimeServices.SetProperty(obj32, "name", "t20Points32");
            var obj33 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(1646, -176, 1204), transform.rotation);
            RuntimeServices.SetProperty(obj33, "name", "t20Points33");
            var obj34 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(1460, -146, -579), transform.rotation);
            RuntimeServices.SetProperty(obj34, "name", "t20Points34");
            var obj35 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(1625, -176, 1279), transform.rotation);
            // Last track 20 entry, suffix 35, equal to the total set for this track.
            RuntimeServices.SetProperty(obj35, "name", "t20Points35");
        }
        // This runs after the matched block has finished all of its Instantiate calls, which
        // complete immediately, and it runs for every trackNumber, including ones with no block
        // above. StartTimer.count is a static member, so the flag is shared across the game rather
        // than tied to this object.
        StartTimer.count = true;
    }
}
