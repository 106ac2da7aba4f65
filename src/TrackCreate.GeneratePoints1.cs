/*
 * Spawns the collectible point icons for whichever of five tracks the trackNumber field selects,
 * then sets the static flag StartTimer.count. GeneratePoints1 tests trackNumber against 1 through
 * 5 in separate if blocks. A matching block stores 30 in the static LapInfo.pointNumTotal, then
 * instantiates 30 copies of the pointIcon25, pointIcon50 and pointIcon100 prefabs at fixed world
 * coordinates and renames each one after its track and index, such as "t3Points12". The prefab
 * fields and trackNumber belong to the partial TrackCreate class. The two static members live on
 * LapInfo and StartTimer, where other code can read them after this method runs.
 */
using System;
using UnityEngine;


[Serializable]
public partial class TrackCreate : MonoBehaviour
{
    /// <summary>
    /// Each layout is written out as literals: the position, the rotation and the prefab for every
    /// icon. Moving an icon means editing its Vector3 in place. When trackNumber is none of 1 to 5,
    /// no block runs, nothing is spawned, and LapInfo.pointNumTotal keeps whatever value it already
    /// had, yet StartTimer.count is still set to true. Each call creates a new set of objects and
    /// nothing here destroys icons from an earlier call, so calling it twice leaves two objects
    /// with each name. Being virtual, a subclass may replace the whole method.
    /// </summary>
    public virtual void GeneratePoints1()
	{
		// if track is selected, create point icons
		if (trackNumber == 1)
		{
			// The total is written before any icon exists, and it is a literal rather than a count
			// of the objects spawned. It has to be kept equal to the number of Instantiate calls
			// in this block by hand: here 30 calls, t1Points1 through t1Points30. Adding or
			// removing an icon without changing this value leaves the total out of step with the
			// scene.
			LapInfo.pointNumTotal = 30;
			// Instantiate with a position and a rotation places the copy in world space with no
			// parent. transform.rotation is the current rotation of this TrackCreate object, read
			// again at each call, so most icons take on that object's orientation. Only icons
			// given an explicit Quaternion.Euler ignore it.
			var t1Points1 = Instantiate(pointIcon50, new Vector3(0, 32.2f, -937), transform.rotation);
			// Assigning name replaces the default clone name Unity gives, which is the prefab name
			// plus "(Clone)". The string follows "t" + track + "Points" + index, so every name
			// within one track is different. The local variable exists only to make this
			// assignment.
			t1Points1.name = "t1Points1";
			var t1Points2 = Instantiate(pointIcon25, new Vector3(20, 3.5f, -1330), transform.rotation);
			t1Points2.name = "t1Points2";
			var t1Points3 = Instantiate(pointIcon25, new Vector3(0, 3.5f, -1125), transform.rotation);
			t1Points3.name = "t1Points3";
			var t1Points4 = Instantiate(pointIcon25, new Vector3(0, 21f, -805), transform.rotation);
			t1Points4.name = "t1Points4";
			var t1Points5 = Instantiate(pointIcon25, new Vector3(0, 3.5f, -1621), transform.rotation);
			t1Points5.name = "t1Points5";
			// Quaternion.Euler(0, 0, 35) rolls the icon 35 degrees about the z axis instead of
			// using this object's rotation, and t1Points7 uses the same roll. Unlike
			// transform.rotation, these fixed angles stay the same if the TrackCreate object is
			// rotated.
			var t1Points6 = Instantiate(pointIcon25, new Vector3(830, 15.5f, -2486), Quaternion.Euler(0, 0, 35));
			t1Points6.name = "t1Points6";
			var t1Points7 = Instantiate(pointIcon25, new Vector3(1047, 172.6f, -2572), Quaternion.Euler(0, 0, 35));
			t1Points7.name = "t1Points7";
			var t1Points8 = Instantiate(pointIcon25, new Vector3(1617, 363, -2165), transform.rotation);
			t1Points8.name = "t1Points8";
			var t1Points9 = Instantiate(pointIcon25, new Vector3(756, 6.6f, -417), transform.rotation);
			t1Points9.name = "t1Points9";
			var t1Points10 = Instantiate(pointIcon25, new Vector3(698, 3.5f, -232), transform.rotation);
			t1Points10.name = "t1Points10";
			var t1Points11 = Instantiate(pointIcon25, new Vector3(687, 5, 373), transform.rotation);
			t1Points11.name = "t1Points11";
			// The three prefabs are interleaved rather than grouped. On this track 18 calls use
			// pointIcon25, 9 use pointIcon50 and 3 use pointIcon100, and the same 18, 9 and 3
			// split holds in each of the other four blocks. Changing which prefab field an entry
			// passes to Instantiate changes that split.
			var t1Points12 = Instantiate(pointIcon50, new Vector3(1617, 429, -2106), transform.rotation);
			t1Points12.name = "t1Points12";
			// The index in a name is only the order of the calls and implies nothing about the
			// prefab. t1Points13 is a pointIcon100 placed between two pointIcon50 entries.
			var t1Points13 = Instantiate(pointIcon100, new Vector3(1450, 442, -2467), transform.rotation);
			t1Points13.name = "t1Points13";
			var t1Points14 = Instantiate(pointIcon50, new Vector3(737, 21, -742), transform.rotation);
			t1Points14.name = "t1Points14";
			var t1Points15 = Instantiate(pointIcon25, new Vector3(703, 3.7f, -717), transform.rotation);
			t1Points15.name = "t1Points15";
			var t1Points16 = Instantiate(pointIcon25, new Vector3(746, 3.7f, -88), transform.rotation);
			t1Points16.name = "t1Points16";
			var t1Points17 = Instantiate(pointIcon50, new Vector3(667, 57, 373), transform.rotation);
			t1Points17.name = "t1Points17";
			var t1Points18 = Instantiate(pointIcon50, new Vector3(773, 57, 373), transform.rotation);
			t1Points18.name = "t1Points18";
			var t1Points19 = Instantiate(pointIcon25, new Vector3(703, 3.7f, 497), transform.rotation);
			t1Points19.name = "t1Points19";
			var t1Points20 = Instantiate(pointIcon50, new Vector3(360, 57, 772.7f), transform.rotation);
			t1Points20.name = "t1Points20";
			var t1Points21 = Instantiate(pointIcon25, new Vector3(174, 3.7f, 702), transform.rotation);
			t1Points21.name = "t1Points21";
			var t1Points22 = Instantiate(pointIcon100, new Vector3(-53, 81.5f, 538), transform.rotation);
			t1Points22.name = "t1Points22";
			var t1Points23 = Instantiate(pointIcon100, new Vector3(855, 442, -2078), transform.rotation);
			t1Points23.name = "t1Points23";
			var t1Points24 = Instantiate(pointIcon50, new Vector3(247, 63, 773), transform.rotation);
			t1Points24.name = "t1Points24";
			var t1Points25 = Instantiate(pointIcon25, new Vector3(0, 3.7f, -1993), transform.rotation);
			t1Points25.name = "t1Points25";
			var t1Points26 = Instantiate(pointIcon25, new Vector3(-42, 3.7f, -1759), transform.rotation);
			t1Points26.name = "t1Points26";
			var t1Points27 = Instantiate(pointIcon25, new Vector3(42, 3.7f, -1759), transform.rotation);
			t1Points27.name = "t1Points27";
			var t1Points28 = Instantiate(pointIcon25, new Vector3(55, 3.7f, -2350), transform.rotation);
			t1Points28.name = "t1Points28";
			var t1Points29 = Instantiate(pointIcon50, new Vector3(480, 66, -2574), transform.rotation);
			t1Points29.name = "t1Points29";
			var t1Points30 = Instantiate(pointIcon50, new Vector3(772, 55, -135.5f), transform.rotation);
			t1Points30.name = "t1Points30";
		}
		// if track is selected, create point icons
		if (trackNumber == 2)
		{
			// The value is again 30, matching the 30 Instantiate calls that follow (t2Points1 to
			// t2Points30). The blocks are separate if statements, not else-if, but each compares
			// the same field with a different constant and this method never assigns trackNumber,
			// so one value runs only its matching block.
			LapInfo.pointNumTotal = 30;
			var t2Points1 = Instantiate(pointIcon25, new Vector3(40, 23, -465), transform.rotation);
			t2Points1.name = "t2Points1";
			var t2Points2 = Instantiate(pointIcon25, new Vector3(30, 3.5f, -843), transform.rotation);
			t2Points2.name = "t2Points2";
			var t2Points3 = Instantiate(pointIcon25, new Vector3(-30, 3.5f, -843), transform.rotation);
			t2Points3.name = "t2Points3";
			var t2Points4 = Instantiate(pointIcon50, new Vector3(-32, 28, -626), transform.rotation);
			t2Points4.name = "t2Points4";
			var t2Points5 = Instantiate(pointIcon25, new Vector3(0, 3.5f, -973), transform.rotation);
			t2Points5.name = "t2Points5";
			var t2Points6 = Instantiate(pointIcon25, new Vector3(-40, 41, -1453), transform.rotation);
			t2Points6.name = "t2Points6";
			var t2Points7 = Instantiate(pointIcon25, new Vector3(723, 6, -1811), transform.rotation);
			t2Points7.name = "t2Points7";
			var t2Points8 = Instantiate(pointIcon50, new Vector3(1083, 55, -1758), transform.rotation);
			t2Points8.name = "t2Points8";
			// Negative heights such as -173.6 are used as given. Instantiate places the copy at
			// exactly these coordinates, with no snapping to terrain and no range check.
			var t2Points9 = Instantiate(pointIcon25, new Vector3(901, -173.6f, -1758), transform.rotation);
			t2Points9.name = "t2Points9";
			// Quaternion.Euler(-16, 0, 0) pitches the icon 16 degrees about the x axis in the
			// negative direction. The next two entries use -19 and -15 the same way, each a
			// separate fixed angle.
			var t2Points10 = Instantiate(pointIcon25, new Vector3(939, -138, -1346), Quaternion.Euler(-16, 0, 0));
			t2Points10.name = "t2Points10";
			var t2Points11 = Instantiate(pointIcon25, new Vector3(858, -64.6f, -1102), Quaternion.Euler(-19, 0, 0));
			t2Points11.name = "t2Points11";
			var t2Points12 = Instantiate(pointIcon25, new Vector3(892, -2.5f, -783), Quaternion.Euler(-15, 0, 0));
			t2Points12.name = "t2Points12";
			var t2Points13 = Instantiate(pointIcon25, new Vector3(1286, 15.6f, -782.5f), transform.rotation);
			t2Points13.name = "t2Points13";
			var t2Points14 = Instantiate(pointIcon25, new Vector3(987, 34.4f, -1297), transform.rotation);
			t2Points14.name = "t2Points14";
			// A negative z angle rolls the other way from the +35 used on track 1; t2Points15 and
			// t2Points16 both use -35 degrees.
			var t2Points15 = Instantiate(pointIcon25, new Vector3(723, 185, -1261), Quaternion.Euler(0, 0, -35));
			t2Points15.name = "t2Points15";
			var t2Points16 = Instantiate(pointIcon25, new Vector3(453.6f, 390, -1220), Quaternion.Euler(0, 0, -35));
			t2Points16.name = "t2Points16";
			var t2Points17 = Instantiate(pointIcon50, new Vector3(7, 368, -1245), transform.rotation);
			t2Points17.name = "t2Points17";
			var t2Points18 = Instantiate(pointIcon50, new Vector3(-282, 364, -1258), transform.rotation);
			t2Points18.name = "t2Points18";
			var t2Points19 = Instantiate(pointIcon50, new Vector3(-478, 427, -1217), transform.rotation);
			t2Points19.name = "t2Points19";
			var t2Points20 = Instantiate(pointIcon50, new Vector3(-756.6f, 390, -1297), transform.rotation);
			t2Points20.name = "t2Points20";
			var t2Points21 = Instantiate(pointIcon100, new Vector3(-159, 416, -1302), transform.rotation);
			t2Points21.name = "t2Points21";
			var t2Points22 = Instantiate(pointIcon100, new Vector3(-721, 439, -1299.8f), transform.rotation);
			t2Points22.name = "t2Points22";
			var t2Points23 = Instantiate(pointIcon25, new Vector3(-1081, 360, -467), transform.rotation);
			t2Points23.name = "t2Points23";
			// At 46 degrees this is the steepest x tilt in the method. Unity applies Euler angles
			// in z, x, y order, which matters only when more than one angle is nonzero, and every
			// fixed rotation in this method sets just one.
			var t2Points24 = Instantiate(pointIcon25, new Vector3(-1114, 156, -123.6f), Quaternion.Euler(46, 0, 0));
			t2Points24.name = "t2Points24";
			var t2Points25 = Instantiate(pointIcon50, new Vector3(-1065, 10, 165), transform.rotation);
			t2Points25.name = "t2Points25";
			var t2Points26 = Instantiate(pointIcon50, new Vector3(-1117, 30, 551), transform.rotation);
			t2Points26.name = "t2Points26";
			var t2Points27 = Instantiate(pointIcon25, new Vector3(-898, -171.6f, 736), transform.rotation);
			t2Points27.name = "t2Points27";
			// The only pointIcon100 copy in the method that gets a fixed rotation, a 15 degree
			// roll about z. Every other pointIcon100 copy follows transform.rotation.
			var t2Points28 = Instantiate(pointIcon100, new Vector3(-495, 1.4f, 759), Quaternion.Euler(0, 0, 15));
			t2Points28.name = "t2Points28";
			var t2Points29 = Instantiate(pointIcon25, new Vector3(-124, 29, 748), transform.rotation);
			t2Points29.name = "t2Points29";
			var t2Points30 = Instantiate(pointIcon50, new Vector3(41, 65, 533), transform.rotation);
			t2Points30.name = "t2Points30";
		}
		// if track is selected, create point icons
		if (trackNumber == 3)
		{
			// Same order for track 3: the total of 30 first, then icons named t3Points1 to
			// t3Points30. Coordinates here reach further out, with x up to 3323 for t3Points9.
			LapInfo.pointNumTotal = 30;
			var t3Points1 = Instantiate(pointIcon25, new Vector3(47, 11, -465), transform.rotation);
			t3Points1.name = "t3Points1";
			var t3Points2 = Instantiate(pointIcon25, new Vector3(14.6f, 3.5f, -914), transform.rotation);
			t3Points2.name = "t3Points2";
			var t3Points3 = Instantiate(pointIcon25, new Vector3(-21, 11, -1579), transform.rotation);
			t3Points3.name = "t3Points3";
			var t3Points4 = Instantiate(pointIcon50, new Vector3(-2.7f, 12, -726), transform.rotation);
			t3Points4.name = "t3Points4";
			var t3Points5 = Instantiate(pointIcon25, new Vector3(1452, 3.5f, -1791), transform.rotation);
			t3Points5.name = "t3Points5";
			var t3Points6 = Instantiate(pointIcon25, new Vector3(817, 31, -1800), transform.rotation);
			t3Points6.name = "t3Points6";
			var t3Points7 = Instantiate(pointIcon25, new Vector3(2423, -346.7f, -1820), transform.rotation);
			t3Points7.name = "t3Points7";
			var t3Points8 = Instantiate(pointIcon50, new Vector3(3262.8f, -341, -1830.7f), transform.rotation);
			t3Points8.name = "t3Points8";
			var t3Points9 = Instantiate(pointIcon25, new Vector3(3323, -345, -1420.7f), transform.rotation);
			t3Points9.name = "t3Points9";
			var t3Points10 = Instantiate(pointIcon25, new Vector3(1869, -147.5f, -1353), transform.rotation);
			t3Points10.name = "t3Points10";
			var t3Points11 = Instantiate(pointIcon25, new Vector3(1811, -172.6f, -359), transform.rotation);
			t3Points11.name = "t3Points11";
			var t3Points12 = Instantiate(pointIcon25, new Vector3(1839.4f, -138, -730), transform.rotation);
			t3Points12.name = "t3Points12";
			var t3Points13 = Instantiate(pointIcon25, new Vector3(2123.6f, -291, -464.2f), transform.rotation);
			t3Points13.name = "t3Points13";
			var t3Points14 = Instantiate(pointIcon25, new Vector3(1815.5f, -353.6f, 341), transform.rotation);
			t3Points14.name = "t3Points14";
			// Only two icons in this block have fixed rotations, pitched -42 and -32 degrees about
			// x. Every other t3 entry follows this object's rotation.
			var t3Points15 = Instantiate(pointIcon25, new Vector3(1816, -167, 724), Quaternion.Euler(-42, 0, 0));
			t3Points15.name = "t3Points15";
			var t3Points16 = Instantiate(pointIcon25, new Vector3(1780.8f, -74.5f, 820.6f), Quaternion.Euler(-32, 0, 0));
			t3Points16.name = "t3Points16";
			var t3Points17 = Instantiate(pointIcon50, new Vector3(1853.8f, 55.7f, 1803.8f), transform.rotation);
			t3Points17.name = "t3Points17";
			var t3Points18 = Instantiate(pointIcon50, new Vector3(905, 59.4f, 1927), transform.rotation);
			t3Points18.name = "t3Points18";
			var t3Points19 = Instantiate(pointIcon50, new Vector3(2975.5f, -301.8f, -1482), transform.rotation);
			t3Points19.name = "t3Points19";
			var t3Points20 = Instantiate(pointIcon50, new Vector3(1816.6f, -26, 903.7f), transform.rotation);
			t3Points20.name = "t3Points20";
			// On tracks 2, 3 and 4 the pointIcon100 copies sit at indexes 21, 22 and 28. On track
			// 1 they are 13, 22 and 23, and on track 5 they are 28, 29 and 30. So the same index
			// can come from different prefabs on different tracks.
			var t3Points21 = Instantiate(pointIcon100, new Vector3(551, 81.5f, -1851.7f), transform.rotation);
			t3Points21.name = "t3Points21";
			var t3Points22 = Instantiate(pointIcon100, new Vector3(-51.7f, 81, 1079), transform.rotation);
			t3Points22.name = "t3Points22";
			var t3Points23 = Instantiate(pointIcon25, new Vector3(901.6f, 6.8f, 1946), transform.rotation);
			t3Points23.name = "t3Points23";
			var t3Points24 = Instantiate(pointIcon25, new Vector3(14.5f, 26, 1326), transform.rotation);
			t3Points24.name = "t3Points24";
			var t3Points25 = Instantiate(pointIcon50, new Vector3(-12.5f, 21.6f, 751), transform.rotation);
			t3Points25.name = "t3Points25";
			var t3Points26 = Instantiate(pointIcon50, new Vector3(176, 58, 2032), transform.rotation);
			t3Points26.name = "t3Points26";
			var t3Points27 = Instantiate(pointIcon25, new Vector3(-31.6f, 4.5f, 157), transform.rotation);
			t3Points27.name = "t3Points27";
			var t3Points28 = Instantiate(pointIcon100, new Vector3(644.6f, 24.8f, 2031.7f), transform.rotation);
			t3Points28.name = "t3Points28";
			var t3Points29 = Instantiate(pointIcon25, new Vector3(-13.7f, 6.5f, 999), transform.rotation);
			t3Points29.name = "t3Points29";
			var t3Points30 = Instantiate(pointIcon50, new Vector3(49, 18, -1409.8f), transform.rotation);
			t3Points30.name = "t3Points30";
		}
		// if track is selected, create point icons
		if (trackNumber == 4)
		{
			// Track 4 follows the same order. If a prefab field is unassigned, Instantiate throws
			// on the first entry that uses it, and the method stops before the later icons and
			// before StartTimer.count is set.
			LapInfo.pointNumTotal = 30;
			var t4Points1 = Instantiate(pointIcon25, new Vector3(-23, 3.5f, -249.5f), transform.rotation);
			t4Points1.name = "t4Points1";
			var t4Points2 = Instantiate(pointIcon25, new Vector3(-19, 3.5f, -743), transform.rotation);
			t4Points2.name = "t4Points2";
			var t4Points3 = Instantiate(pointIcon25, new Vector3(-186, 3.5f, -1011), transform.rotation);
			t4Points3.name = "t4Points3";
			var t4Points4 = Instantiate(pointIcon50, new Vector3(-1091.5f, 3.5f, -1087), transform.rotation);
			t4Points4.name = "t4Points4";
			var t4Points5 = Instantiate(pointIcon25, new Vector3(-889, 3.5f, -1056), transform.rotation);
			t4Points5.name = "t4Points5";
			var t4Points6 = Instantiate(pointIcon25, new Vector3(-1264, 23, -1138), transform.rotation);
			t4Points6.name = "t4Points6";
			// This track rolls two icons about z, by -30 here and by -14 for t4Points8. Each angle
			// is a literal for that icon alone and is not computed from the positions.
			var t4Points7 = Instantiate(pointIcon25, new Vector3(-1793, 176.8f, -1076.6f), Quaternion.Euler(0, 0, -30));
			t4Points7.name = "t4Points7";
			var t4Points8 = Instantiate(pointIcon50, new Vector3(-2739, 438, -1038.7f), Quaternion.Euler(0, 0, -14));
			t4Points8.name = "t4Points8";
			var t4Points9 = Instantiate(pointIcon25, new Vector3(-3433.7f, 571.6f, -1070), transform.rotation);
			t4Points9.name = "t4Points9";
			var t4Points10 = Instantiate(pointIcon25, new Vector3(-3595.6f, 571.6f, -599.7f), transform.rotation);
			t4Points10.name = "t4Points10";
			var t4Points11 = Instantiate(pointIcon25, new Vector3(-3591, 365, -534), transform.rotation);
			t4Points11.name = "t4Points11";
			var t4Points12 = Instantiate(pointIcon25, new Vector3(-2447, 365, -355.7f), transform.rotation);
			t4Points12.name = "t4Points12";
			var t4Points13 = Instantiate(pointIcon25, new Vector3(-1626.6f, 365, 223.6f), transform.rotation);
			t4Points13.name = "t4Points13";
			var t4Points14 = Instantiate(pointIcon25, new Vector3(-1655.5f, 3.5f, 1276.8f), transform.rotation);
			t4Points14.name = "t4Points14";
			var t4Points15 = Instantiate(pointIcon25, new Vector3(-1641, 10, 2444), transform.rotation);
			t4Points15.name = "t4Points15";
			var t4Points16 = Instantiate(pointIcon25, new Vector3(-1166, 31.6f, 2660), transform.rotation);
			t4Points16.name = "t4Points16";
			var t4Points17 = Instantiate(pointIcon50, new Vector3(-3272, 546, -1092), transform.rotation);
			t4Points17.name = "t4Points17";
			var t4Points18 = Instantiate(pointIcon50, new Vector3(-1546, 56.6f, 2714.6f), transform.rotation);
			t4Points18.name = "t4Points18";
			var t4Points19 = Instantiate(pointIcon50, new Vector3(-856.5f, 53.7f, 2656.8f), transform.rotation);
			t4Points19.name = "t4Points19";
			var t4Points20 = Instantiate(pointIcon50, new Vector3(-4.6f, 39, 1418), transform.rotation);
			t4Points20.name = "t4Points20";
			var t4Points21 = Instantiate(pointIcon100, new Vector3(-358, 78, 2738), transform.rotation);
			t4Points21.name = "t4Points21";
			var t4Points22 = Instantiate(pointIcon100, new Vector3(-2757, 483, -1120), transform.rotation);
			t4Points22.name = "t4Points22";
			var t4Points23 = Instantiate(pointIcon25, new Vector3(-919.6f, 8, 2719), transform.rotation);
			t4Points23.name = "t4Points23";
			var t4Points24 = Instantiate(pointIcon25, new Vector3(-165.5f, 29, 2686.9f), transform.rotation);
			t4Points24.name = "t4Points24";
			var t4Points25 = Instantiate(pointIcon50, new Vector3(-3257, 565, -1042), transform.rotation);
			t4Points25.name = "t4Points25";
			var t4Points26 = Instantiate(pointIcon50, new Vector3(45.5f, 22, 1775), transform.rotation);
			t4Points26.name = "t4Points26";
			// Euler(18, 0, 0) is this track's only tilt about the x axis.
			var t4Points27 = Instantiate(pointIcon25, new Vector3(-1597.5f, 315, 574), Quaternion.Euler(18, 0, 0));
			t4Points27.name = "t4Points27";
			var t4Points28 = Instantiate(pointIcon100, new Vector3(-59, 51, 1058), transform.rotation);
			t4Points28.name = "t4Points28";
			var t4Points29 = Instantiate(pointIcon25, new Vector3(34, 3.5f, 718), transform.rotation);
			t4Points29.name = "t4Points29";
			var t4Points30 = Instantiate(pointIcon50, new Vector3(-1649, 381, -197), transform.rotation);
			t4Points30.name = "t4Points30";
		}
		// if track is selected, create point icons
		if (trackNumber == 5)
		{
			// Track 5 groups its entries by prefab: t5Points1 to 18 use pointIcon25, 19 to 27 use
			// pointIcon50, and 28 to 30 use pointIcon100. That is still the 18, 9 and 3 split of
			// the other tracks, and 30 calls in all to match the literal total.
			LapInfo.pointNumTotal = 30;
			var t5Points1 = Instantiate(pointIcon25, new Vector3(19.6f, 9, -244), transform.rotation);
			t5Points1.name = "t5Points1";
			// Seven entries in this block, the same number as in the track 2 block, use fixed
			// rotations. They mix x pitches of -40, 40 and 30 degrees with z rolls of -10 and -30.
			var t5Points2 = Instantiate(pointIcon25, new Vector3(8, -110, -660f), Quaternion.Euler(-40, 0, 0));
			t5Points2.name = "t5Points2";
			var t5Points3 = Instantiate(pointIcon25, new Vector3(7.6f, -39, -1597.2f), Quaternion.Euler(40, 0, 0));
			t5Points3.name = "t5Points3";
			var t5Points4 = Instantiate(pointIcon25, new Vector3(-35, 22, -1875.5f), transform.rotation);
			t5Points4.name = "t5Points4";
			var t5Points5 = Instantiate(pointIcon25, new Vector3(257.4f, 5.5f, -2369), transform.rotation);
			t5Points5.name = "t5Points5";
			var t5Points6 = Instantiate(pointIcon25, new Vector3(341.6f, 110.7f, -3163.5f), Quaternion.Euler(30, 0, 0));
			t5Points6.name = "t5Points6";
			var t5Points7 = Instantiate(pointIcon25, new Vector3(-361, -155.6f, -3096), transform.rotation);
			t5Points7.name = "t5Points7";
			var t5Points8 = Instantiate(pointIcon25, new Vector3(-55.6f, -156.8f, -3024.6f), transform.rotation);
			t5Points8.name = "t5Points8";
			var t5Points9 = Instantiate(pointIcon25, new Vector3(365.4f, -175.5f, -3091), transform.rotation);
			t5Points9.name = "t5Points9";
			var t5Points10 = Instantiate(pointIcon25, new Vector3(923.7f, -147.5f, -2339), transform.rotation);
			t5Points10.name = "t5Points10";
			var t5Points11 = Instantiate(pointIcon25, new Vector3(9.6f, -239.8f, -1744f), Quaternion.Euler(30, 0, 0));
			t5Points11.name = "t5Points11";
			var t5Points12 = Instantiate(pointIcon25, new Vector3(28.8f, -326.4f, -1221), transform.rotation);
			t5Points12.name = "t5Points12";
			// A small -10 degree roll about z, the smallest fixed angle in the method.
			var t5Points13 = Instantiate(pointIcon25, new Vector3(-593, -492.7f, -932), Quaternion.Euler(0, 0, -10));
			t5Points13.name = "t5Points13";
			var t5Points14 = Instantiate(pointIcon25, new Vector3(-2201, 34.6f, -186), transform.rotation);
			t5Points14.name = "t5Points14";
			var t5Points15 = Instantiate(pointIcon25, new Vector3(-1618, 5, 709), transform.rotation);
			t5Points15.name = "t5Points15";
			var t5Points16 = Instantiate(pointIcon25, new Vector3(-41, 35, 213.6f), transform.rotation);
			t5Points16.name = "t5Points16";
			var t5Points17 = Instantiate(pointIcon25, new Vector3(-1117.4f, 5, 713.5f), transform.rotation);
			t5Points17.name = "t5Points17";
			var t5Points18 = Instantiate(pointIcon25, new Vector3(-1527, -49.5f, -845.4f), Quaternion.Euler(0, 0, -30));
			t5Points18.name = "t5Points18";
			var t5Points19 = Instantiate(pointIcon50, new Vector3(-23.5f, -176.7f, -2002.7f), transform.rotation);
			t5Points19.name = "t5Points19";
			var t5Points20 = Instantiate(pointIcon50, new Vector3(-24.4f, -399, -1576), Quaternion.Euler(40, 0, 0));
			t5Points20.name = "t5Points20";
			var t5Points21 = Instantiate(pointIcon50, new Vector3(402, 58.5f, -2820), transform.rotation);
			t5Points21.name = "t5Points21";
			var t5Points22 = Instantiate(pointIcon50, new Vector3(52, -481, -1256.6f), transform.rotation);
			t5Points22.name = "t5Points22";
			var t5Points23 = Instantiate(pointIcon50, new Vector3(-2161.6f, 51, -185), transform.rotation);
			t5Points23.name = "t5Points23";
			var t5Points24 = Instantiate(pointIcon50, new Vector3(-1565.8f, 51.6f, 760.8f), transform.rotation);
			t5Points24.name = "t5Points24";
			var t5Points25 = Instantiate(pointIcon50, new Vector3(-1102.8f, -301.5f, -847.6f), transform.rotation);
			t5Points25.name = "t5Points25";
			var t5Points26 = Instantiate(pointIcon50, new Vector3(-307.6f, 98, 760), transform.rotation);
			t5Points26.name = "t5Points26";
			var t5Points27 = Instantiate(pointIcon50, new Vector3(714, -117.5f, -2286), transform.rotation);
			t5Points27.name = "t5Points27";
			var t5Points28 = Instantiate(pointIcon100, new Vector3(40, 80, 359), transform.rotation);
			t5Points28.name = "t5Points28";
			var t5Points29 = Instantiate(pointIcon100, new Vector3(-1082, -279, -953), transform.rotation);
			t5Points29.name = "t5Points29";
			var t5Points30 = Instantiate(pointIcon100, new Vector3(363, -101, -3110.7f), transform.rotation);
			t5Points30.name = "t5Points30";
		}
		// Runs after the if blocks for every value of trackNumber, including values with no
		// matching block, so the flag is set even when no icons were made. It is assigned only
		// after every Instantiate call of the chosen block has returned.
		StartTimer.count = true;
	}
}
