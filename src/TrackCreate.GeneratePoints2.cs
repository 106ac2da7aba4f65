/*
 * Spawns the pickup objects for one of tracks 6 through 10, chosen by the class's trackNumber
 * value, then raises the static StartTimer.count flag. Each track block first writes into the
 * static LapInfo.pointNumTotal the number of pickups it is about to create. It then clones the
 * pointIcon prefabs at fixed world positions and renames each clone with a track prefix and a
 * running index. The blocks are separate if statements, but nothing inside them changes
 * trackNumber, so at most one block runs per call. The timer flag is set last, after every
 * Instantiate call of the chosen block has returned.
 */
using UnityEngine;

public partial class TrackCreate : MonoBehaviour{

	/// <summary>
	/// Because the method is virtual, a subclass override that skips this base version must set
	/// LapInfo.pointNumTotal and StartTimer.count itself, or both keep their old values. When
	/// trackNumber is outside 6 to 10, no block matches: nothing is spawned, pointNumTotal keeps
	/// whatever value it already held, and StartTimer.count is still set to true.
	/// </summary>
	public virtual void GeneratePoints2(){
		// Track 6 spawns 40 pickups: indices 1 to 22 from pointIcon25, 23 to 35 from pointIcon50
		// and 36 to 40 from pointIcon100, so 22 + 13 + 5 = 40.
		if(trackNumber == 6){
			// The total is written before any clone exists and must match the number of
			// Instantiate calls below. Adding or removing a pickup in this block without changing
			// 40 leaves the stored total out of step with the objects in the scene. If an
			// Instantiate call throws, for example because a prefab field is unassigned, the total
			// is already written while the remaining pickups and the timer flag are skipped.
			LapInfo.pointNumTotal = 40;

			// Positions are absolute world coordinates, not offsets from this object, because
			// Instantiate is called without a parent. Passing transform.rotation gives the clone
			// the same world rotation the TrackCreate object has at this moment, so that object's
			// rotation affects these pickups but its position does not.
			var lapPoints1 = Instantiate(pointIcon25,  new Vector3(40, 4, -276), transform.rotation);
			// Setting name replaces the default name Unity gives a clone, which ends in "(Clone)".
			// The "t6" prefix plus the index makes every name in this block distinct, and distinct
			// from the names the other blocks produce.
			lapPoints1.name = "t6Points1";
			var lapPoints2 = Instantiate(pointIcon25,  new Vector3(0, 26, -453), transform.rotation);
			lapPoints2.name = "t6Points2";
			var lapPoints3 = Instantiate(pointIcon25,  new Vector3(26, 4, -845), transform.rotation);
			lapPoints3.name = "t6Points3";
			var lapPoints4 = Instantiate(pointIcon25,  new Vector3(-47, 4, -1069), transform.rotation);
			lapPoints4.name = "t6Points4";
			var lapPoints5 = Instantiate(pointIcon25,  new Vector3(23, 4, -1265), transform.rotation);
			lapPoints5.name = "t6Points5";
			var lapPoints6 = Instantiate(pointIcon25,  new Vector3(-11, 4, -1864), transform.rotation);
			lapPoints6.name = "t6Points6";
			// The position sinks well below the earlier entries here, so the vertical coordinate
			// matters as much as the horizontal ones when moving pickups along this track.
			var lapPoints7 = Instantiate(pointIcon25,  new Vector3(-37, -176, -2529), transform.rotation);
			lapPoints7.name = "t6Points7";
			// This pickup gets a fixed world rotation instead of the object's rotation.
			// Quaternion.Euler takes degrees, so (-50, 0, 0) pitches it 50 degrees the negative
			// way about X, whatever the TrackCreate object's own rotation.
			var lapPoints8 = Instantiate(pointIcon25,  new Vector3(-18, -497, -3367), Quaternion.Euler(-50, 0, 0));
			lapPoints8.name = "t6Points8";
			var lapPoints9 = Instantiate(pointIcon25,  new Vector3(554, -803, -4573), transform.rotation);
			lapPoints9.name = "t6Points9";
			var lapPoints10 = Instantiate(pointIcon25,  new Vector3(1049, -803, -5400), transform.rotation);
			lapPoints10.name = "t6Points10";
			var lapPoints11 = Instantiate(pointIcon25,  new Vector3(1105, -803, -5983), transform.rotation);
			lapPoints11.name = "t6Points11";
			// This is a smaller pitch of -15 degrees than the -50 at index 8. Each Euler entry
			// sets its own absolute angle rather than adding to another one.
			var lapPoints12 = Instantiate(pointIcon25,  new Vector3(1827, -747, -6081), Quaternion.Euler(-15, 0,0));
			lapPoints12.name = "t6Points12";
			var lapPoints13 = Instantiate(pointIcon25,  new Vector3(1838, -622, -5036), transform.rotation);
			lapPoints13.name = "t6Points13";
			var lapPoints14 = Instantiate(pointIcon25,  new Vector3(1772, -624, -4340), transform.rotation);
			lapPoints14.name = "t6Points14";
			var lapPoints15 = Instantiate(pointIcon25,  new Vector3(362, -608, -2606), transform.rotation);
			lapPoints15.name = "t6Points15";
			var lapPoints16 = Instantiate(pointIcon25,  new Vector3(-714, -608, -2434), transform.rotation);
			lapPoints16.name = "t6Points16";
			var lapPoints17 = Instantiate(pointIcon25,  new Vector3(-1105, -616, -1789), transform.rotation);
			lapPoints17.name = "t6Points17";
			// This is the same -50 degree pitch as index 8, written out separately, so changing
			// one does not change the other.
			var lapPoints18 = Instantiate(pointIcon25,  new Vector3(-1114, -440, -980), Quaternion.Euler(-50, 0,0));
			lapPoints18.name = "t6Points18";
			var lapPoints19 = Instantiate(pointIcon25,  new Vector3(-1066, 4, 336), transform.rotation);
			lapPoints19.name = "t6Points19";
			var lapPoints20 = Instantiate(pointIcon25,  new Vector3(-1070, 4, 659), transform.rotation);
			lapPoints20.name = "t6Points20";
			var lapPoints21 = Instantiate(pointIcon25,  new Vector3(-493, 4, 1099), transform.rotation);
			lapPoints21.name = "t6Points21";
			var lapPoints22 = Instantiate(pointIcon25,  new Vector3(-1079, 4, -23), transform.rotation);
			lapPoints22.name = "t6Points22";


			// From here on the pointIcon50 prefab is used, and the index keeps counting from 23 so
			// the names continue the sequence rather than restarting.
			var lapPoints23 = Instantiate(pointIcon50,  new Vector3(0, 60, -706), transform.rotation);
			lapPoints23.name = "t6Points23";
			var lapPoints24 = Instantiate(pointIcon50,  new Vector3(-18, 4, -1383), transform.rotation);
			lapPoints24.name = "t6Points24";
			var lapPoints25 = Instantiate(pointIcon50,  new Vector3(40, 36, -2184), transform.rotation);
			lapPoints25.name = "t6Points25";
			var lapPoints26 = Instantiate(pointIcon50,  new Vector3(19, -357, -3245), Quaternion.Euler(-50, 0,0));
			lapPoints26.name = "t6Points26";
			var lapPoints27 = Instantiate(pointIcon50,  new Vector3(1134, -803, -5544), transform.rotation);
			lapPoints27.name = "t6Points27";
			var lapPoints28 = Instantiate(pointIcon50,  new Vector3(1046, -803, -5878), transform.rotation);
			lapPoints28.name = "t6Points28";
			var lapPoints29 = Instantiate(pointIcon50,  new Vector3(1756, -617, -5610), transform.rotation);
			lapPoints29.name = "t6Points29";
			var lapPoints30 = Instantiate(pointIcon50,  new Vector3(1800, -572, -4911), transform.rotation);
			lapPoints30.name = "t6Points30";
			var lapPoints31 = Instantiate(pointIcon50,  new Vector3(1854, -599, -4528), transform.rotation);
			lapPoints31.name = "t6Points31";
			var lapPoints32 = Instantiate(pointIcon50,  new Vector3(-323, -623, -2391), transform.rotation);
			lapPoints32.name = "t6Points32";
			var lapPoints33 = Instantiate(pointIcon50,  new Vector3(-1084, -624, -1653), transform.rotation);
			lapPoints33.name = "t6Points33";
			var lapPoints34 = Instantiate(pointIcon50,  new Vector3(-1060, -619, -1470), transform.rotation);
			lapPoints34.name = "t6Points34";
			var lapPoints35 = Instantiate(pointIcon50,  new Vector3(-1088, 4, 519), transform.rotation);
			lapPoints35.name = "t6Points35";



			// The last five track 6 pickups, indices 36 to 40, come from pointIcon100.
			var lapPoints36 = Instantiate(pointIcon100,  new Vector3(1800, -610, -4682), transform.rotation);
			lapPoints36.name = "t6Points36";
			var lapPoints37 = Instantiate(pointIcon100,  new Vector3(1749, -548, -4558), transform.rotation);
			lapPoints37.name = "t6Points37";
			var lapPoints38 = Instantiate(pointIcon100,  new Vector3(-1120, 28, -330), transform.rotation);
			lapPoints38.name = "t6Points38";
			var lapPoints39 = Instantiate(pointIcon100,  new Vector3(0, 30, -812), transform.rotation);
			lapPoints39.name = "t6Points39";
			var lapPoints40 = Instantiate(pointIcon100,  new Vector3(0, 52, -748), transform.rotation);
			lapPoints40.name = "t6Points40";


		}

		// Track 7 uses the same 22, 13 and 5 split over the three prefabs as track 6, again 40
		// clones in all.
		if (trackNumber == 7){
			// This must equal the 40 Instantiate calls in this block.
			LapInfo.pointNumTotal = 40;

			var lapPoints1 = Instantiate(pointIcon25,  new Vector3(-14, 7, -163), transform.rotation);
			lapPoints1.name = "t7Points1";
			var lapPoints2 = Instantiate(pointIcon25,  new Vector3(6, 5, -495), transform.rotation);
			lapPoints2.name = "t7Points2";
			var lapPoints3 = Instantiate(pointIcon25,  new Vector3(-36, 25, -735), transform.rotation);
			lapPoints3.name = "t7Points3";
			// Quaternion.Euler(0, 0, -50) rolls the pickup 50 degrees about the Z axis instead of
			// pitching it; with X and Y at zero it is a pure roll.
			var lapPoints4 = Instantiate(pointIcon25,  new Vector3(734, -189, -1089), Quaternion.Euler(0, 0, -50));
			lapPoints4.name = "t7Points4";
			var lapPoints5 = Instantiate(pointIcon25,  new Vector3(1435, -355, -687), transform.rotation);
			lapPoints5.name = "t7Points5";
			var lapPoints6 = Instantiate(pointIcon25,  new Vector3(741, -356, -356), transform.rotation);
			lapPoints6.name = "t7Points6";
			var lapPoints7 = Instantiate(pointIcon25,  new Vector3(226, -652, -339), Quaternion.Euler(0, 0, 30));
			lapPoints7.name = "t7Points7";
			var lapPoints8 = Instantiate(pointIcon25,  new Vector3(-337, -700, -393), transform.rotation);
			lapPoints8.name = "t7Points8";
			var lapPoints9 = Instantiate(pointIcon25,  new Vector3(-281, -716, 1), transform.rotation);
			lapPoints9.name = "t7Points9";
			var lapPoints10 = Instantiate(pointIcon25,  new Vector3(-113, -708, -24), transform.rotation);
			lapPoints10.name = "t7Points10";
			var lapPoints11 = Instantiate(pointIcon25,  new Vector3(-314, -712, 343), transform.rotation);
			lapPoints11.name = "t7Points11";
			var lapPoints12 = Instantiate(pointIcon25,  new Vector3(-625, -714, 372), transform.rotation);
			lapPoints12.name = "t7Points12";
			var lapPoints13 = Instantiate(pointIcon25,  new Vector3(-1095, -714, 1017), transform.rotation);
			lapPoints13.name = "t7Points13";
			var lapPoints14 = Instantiate(pointIcon25,  new Vector3(-1053, -687, 1222), Quaternion.Euler(-15, 0,0));
			lapPoints14.name = "t7Points14";
			// This uses -20 degrees about X, a steeper pitch than the -15 at index 14 just above.
			var lapPoints15 = Instantiate(pointIcon25,  new Vector3(-1092, -382, 1632), Quaternion.Euler(-20, 0,0));
			lapPoints15.name = "t7Points15";
			var lapPoints16 = Instantiate(pointIcon25,  new Vector3(-1057, -350, 1892), transform.rotation);
			lapPoints16.name = "t7Points16";
			var lapPoints17 = Instantiate(pointIcon25,  new Vector3(-1014, -12, 2001), Quaternion.Euler(0, 0, 20));
			lapPoints17.name = "t7Points17";
			var lapPoints18 = Instantiate(pointIcon25,  new Vector3(-1410, -136, 1963), Quaternion.Euler(0, 0, 20));
			lapPoints18.name = "t7Points18";
			// The roll sign flips here: -20 about Z leans the opposite way from the +20 used at
			// indices 17 and 18.
			var lapPoints19 = Instantiate(pointIcon25,  new Vector3(-1884, -192, 2334), Quaternion.Euler(0, 0, -20));
			lapPoints19.name = "t7Points19";
			var lapPoints20 = Instantiate(pointIcon25,  new Vector3(-660, 7, 1965), transform.rotation);
			lapPoints20.name = "t7Points20";
			var lapPoints21 = Instantiate(pointIcon25,  new Vector3(-48, 4, 1985), transform.rotation);
			lapPoints21.name = "t7Points21";
			var lapPoints22 = Instantiate(pointIcon25,  new Vector3(-31, 18, 355), transform.rotation);
			lapPoints22.name = "t7Points22";

			// Indices 23 to 35 of track 7 use pointIcon50.
			var lapPoints23 = Instantiate(pointIcon50,  new Vector3(-34, 21, -396), transform.rotation);
			lapPoints23.name = "t7Points23";
			var lapPoints24 = Instantiate(pointIcon50,  new Vector3(37, 26, -560), transform.rotation);
			lapPoints24.name = "t7Points24";
			var lapPoints25 = Instantiate(pointIcon50,  new Vector3(-387, -714, -366), transform.rotation);
			lapPoints25.name = "t7Points25";
			var lapPoints26 = Instantiate(pointIcon50,  new Vector3(-515, -714, -2), transform.rotation);
			lapPoints26.name = "t7Points26";
			var lapPoints27 = Instantiate(pointIcon50,  new Vector3(-390, -689, 400), transform.rotation);
			lapPoints27.name = "t7Points27";
			var lapPoints28 = Instantiate(pointIcon50,  new Vector3(-549, -665, 321), transform.rotation);
			lapPoints28.name = "t7Points28";
			var lapPoints29 = Instantiate(pointIcon50,  new Vector3(-751, -710, 340), transform.rotation);
			lapPoints29.name = "t7Points29";
			var lapPoints30 = Instantiate(pointIcon50,  new Vector3(-1063, -521, 1445), Quaternion.Euler(-50, 0, 0));
			lapPoints30.name = "t7Points30";
			var lapPoints31 = Instantiate(pointIcon50,  new Vector3(-1043, -333, 2174), transform.rotation);
			lapPoints31.name = "t7Points31";
			var lapPoints32 = Instantiate(pointIcon50,  new Vector3(-1673, -252, 2320), Quaternion.Euler(0, 0, -20));
			lapPoints32.name = "t7Points32";
			var lapPoints33 = Instantiate(pointIcon50,  new Vector3(-667, 48, 2020), transform.rotation);
			lapPoints33.name = "t7Points33";
			var lapPoints34 = Instantiate(pointIcon50,  new Vector3(-161, 28, 1943), transform.rotation);
			lapPoints34.name = "t7Points34";
			var lapPoints35 = Instantiate(pointIcon50,  new Vector3(126, 58, 1940), transform.rotation);
			lapPoints35.name = "t7Points35";



			// Indices 36 to 40 use pointIcon100.
			var lapPoints36 = Instantiate(pointIcon100,  new Vector3(-1122, -683, 1099), transform.rotation);
			lapPoints36.name = "t7Points36";
			var lapPoints37 = Instantiate(pointIcon100,  new Vector3(38, 79, -354), transform.rotation);
			lapPoints37.name = "t7Points37";
			var lapPoints38 = Instantiate(pointIcon100,  new Vector3(22, 44, 2019), transform.rotation);
			lapPoints38.name = "t7Points38";
			var lapPoints39 = Instantiate(pointIcon100,  new Vector3(-539, 80, 1941), transform.rotation);
			lapPoints39.name = "t7Points39";
			var lapPoints40 = Instantiate(pointIcon100,  new Vector3(0, 4, 878), transform.rotation);
			lapPoints40.name = "t7Points40";


		}

		// Track 8 does not group its prefabs; the three kinds are interleaved across the index
		// order. Counting them gives 18 pointIcon25, 9 pointIcon50 and 3 pointIcon100, 30 in all,
		// so an index alone does not tell which prefab a name belongs to.
		if (trackNumber == 8){
			// The total is 30 here, matching the 30 Instantiate calls below, not the 40 used by
			// tracks 6, 7 and 10.
			LapInfo.pointNumTotal = 30;

			// Fractional coordinates need the f suffix because Vector3 takes float arguments. A
			// bare literal like 286.6 is a double, which C# will not convert to float implicitly,
			// while whole numbers convert from int without a suffix.
			var lapPoints1 = Instantiate(pointIcon25,  new Vector3(47, 31, -286.6f), transform.rotation);
			lapPoints1.name = "t8Points1";
			var lapPoints2 = Instantiate(pointIcon25,  new Vector3(14.6f, 3.5f, -882.5f), transform.rotation);
			lapPoints2.name = "t8Points2";
			var lapPoints3 = Instantiate(pointIcon25,  new Vector3(-21, 10.3f, -1158.4f), transform.rotation);
			lapPoints3.name = "t8Points3";
			// Index 4 already uses pointIcon50, although its neighbours on both sides use
			// pointIcon25.
			var lapPoints4 = Instantiate(pointIcon50,  new Vector3(-59, 41, -541.8f), transform.rotation);
			lapPoints4.name = "t8Points4";
			// A positive X angle tilts the pickup the opposite way from the negative pitches used
			// elsewhere in this block, such as -16 at indices 10 and 11.
			var lapPoints5 = Instantiate(pointIcon25,  new Vector3(47, 78, -1313.6f), Quaternion.Euler(26, 0, 0));
			lapPoints5.name = "t8Points5";
			var lapPoints6 = Instantiate(pointIcon25,  new Vector3(-1, 363, -1784), transform.rotation);
			lapPoints6.name = "t8Points6";
			var lapPoints7 = Instantiate(pointIcon25,  new Vector3(-35, 382, -2153.4f), transform.rotation);
			lapPoints7.name = "t8Points7";
			var lapPoints8 = Instantiate(pointIcon50,  new Vector3(687, -124, -1575), transform.rotation);
			lapPoints8.name = "t8Points8";
			var lapPoints9 = Instantiate(pointIcon25,  new Vector3(-4, -176, -1638), transform.rotation);
			lapPoints9.name = "t8Points9";
			// Indices 10 and 11 share the same -16 degree pitch, each built with its own
			// Quaternion.Euler call.
			var lapPoints10 = Instantiate(pointIcon25,  new Vector3(-340, -123.5f, -999), Quaternion.Euler(-16, 0, 0));
			lapPoints10.name = "t8Points10";
			var lapPoints11 = Instantiate(pointIcon25,  new Vector3(-380, -28.6f, -698), Quaternion.Euler(-16, 0, 0));
			lapPoints11.name = "t8Points11";
			var lapPoints12 = Instantiate(pointIcon25,  new Vector3(-433, 4, 414), transform.rotation);
			lapPoints12.name = "t8Points12";
			var lapPoints13 = Instantiate(pointIcon25,  new Vector3(-904, 28.7f, 587), transform.rotation);
			lapPoints13.name = "t8Points13";
			var lapPoints14 = Instantiate(pointIcon25,  new Vector3(-909.7f, -147, 693), transform.rotation);
			lapPoints14.name = "t8Points14";
			var lapPoints15 = Instantiate(pointIcon25,  new Vector3(-335, -139.5f, 893), Quaternion.Euler(0, 0, 30));
			lapPoints15.name = "t8Points15";
			var lapPoints16 = Instantiate(pointIcon25,  new Vector3(-23.4f, -8.5f, 941.6f), Quaternion.Euler(0, 0, 30));
			lapPoints16.name = "t8Points16";
			var lapPoints17 = Instantiate(pointIcon50,  new Vector3(185, 60, 857), transform.rotation);
			lapPoints17.name = "t8Points17";
			var lapPoints18 = Instantiate(pointIcon50,  new Vector3(-1090, 35, 499), transform.rotation);
			lapPoints18.name = "t8Points18";
			var lapPoints19 = Instantiate(pointIcon50,  new Vector3(582.7f, 416, 1983.7f), transform.rotation);
			lapPoints19.name = "t8Points19";
			var lapPoints20 = Instantiate(pointIcon50,  new Vector3(1, 43.5f, 134), transform.rotation);
			lapPoints20.name = "t8Points20";
			var lapPoints21 = Instantiate(pointIcon100,  new Vector3(-722, 82, 591.7f), transform.rotation);
			lapPoints21.name = "t8Points21";
			var lapPoints22 = Instantiate(pointIcon100,  new Vector3(51.5f, 22, -597), transform.rotation);
			lapPoints22.name = "t8Points22";

			// Indices 23 to 30 continue after the pointIcon100 entries at 21 and 22 and mix the
			// three prefabs again, with index 28 the last pointIcon100 of the track.
			var lapPoints23 = Instantiate(pointIcon25,  new Vector3(539, 289, 1727), Quaternion.Euler(-30, 0, 0));
			lapPoints23.name = "t8Points23";
			var lapPoints24 = Instantiate(pointIcon25,  new Vector3(559, 378.7f, 2052), transform.rotation);
			lapPoints24.name = "t8Points24";
			var lapPoints25 = Instantiate(pointIcon50,  new Vector3(-19.8f, 123.6f, -1379), Quaternion.Euler(40, 0 ,0));
			lapPoints25.name = "t8Points25";
			var lapPoints26 = Instantiate(pointIcon50,  new Vector3(-1090, 49, 583), transform.rotation);
			lapPoints26.name = "t8Points26";
			var lapPoints27 = Instantiate(pointIcon25,  new Vector3(1.5f, 6.7f, 354.7f), transform.rotation);
			lapPoints27.name = "t8Points27";
			var lapPoints28 = Instantiate(pointIcon100,  new Vector3(581.6f, 79, 1262), transform.rotation);
			lapPoints28.name = "t8Points28";
			// This is -35 degrees about X. Track 8 mixes positive and negative pitches, so the
			// sign has to be checked entry by entry when changing an angle.
			var lapPoints29 = Instantiate(pointIcon25,  new Vector3(52.5f, 241, 745.8f), Quaternion.Euler(-35, 0 ,0));
			lapPoints29.name = "t8Points29";
			var lapPoints30 = Instantiate(pointIcon50,  new Vector3(1.2f, 236.5f, -1938), transform.rotation);
			lapPoints30.name = "t8Points30";
		}

		// Track 9 keeps its prefabs in runs: indices 1 to 18 use pointIcon25, 19 to 27 pointIcon50
		// and 28 to 30 pointIcon100. That is 18 + 9 + 3 = 30, the same per-prefab counts as track
		// 8.
		if (trackNumber == 9){
			// This matches the 30 clones created in this block.
			LapInfo.pointNumTotal = 30;

			var lapPoints1 = Instantiate(pointIcon25,  new Vector3(-34, 21.4f, -189.7f), transform.rotation);
			lapPoints1.name = "t9Points1";
			var lapPoints2 = Instantiate(pointIcon25,  new Vector3(29.7f, 21, -442), transform.rotation);
			lapPoints2.name = "t9Points2";
			// Positive X pitches from 10 to 50 degrees appear across this block. All are fixed
			// world rotations and ignore the TrackCreate object's own rotation.
			var lapPoints3 = Instantiate(pointIcon25,  new Vector3(-39, 203, -704.5f), Quaternion.Euler(50, 0, 0));
			lapPoints3.name = "t9Points3";
			var lapPoints4 = Instantiate(pointIcon25,  new Vector3(13, 593, -1082), Quaternion.Euler(50, 0, 0));
			lapPoints4.name = "t9Points4";
			var lapPoints5 = Instantiate(pointIcon25,  new Vector3(1, 836.5f, -1324), Quaternion.Euler(30, 0, 0));
			lapPoints5.name = "t9Points5";
			var lapPoints6 = Instantiate(pointIcon25,  new Vector3(21, 924, -1645), transform.rotation);
			lapPoints6.name = "t9Points6";
			var lapPoints7 = Instantiate(pointIcon25,  new Vector3(-574, 934, -1457), transform.rotation);
			lapPoints7.name = "t9Points7";
			var lapPoints8 = Instantiate(pointIcon25,  new Vector3(-470, 922, -1109), transform.rotation);
			lapPoints8.name = "t9Points8";
			var lapPoints9 = Instantiate(pointIcon25,  new Vector3(-414, 965, -849), transform.rotation);
			lapPoints9.name = "t9Points9";
			var lapPoints10 = Instantiate(pointIcon25,  new Vector3(-601, 944, -881), transform.rotation);
			lapPoints10.name = "t9Points10";
			var lapPoints11 = Instantiate(pointIcon25,  new Vector3(-58, 1073, -836.5f), transform.rotation);
			lapPoints11.name = "t9Points11";
			var lapPoints12 = Instantiate(pointIcon25,  new Vector3(168, 1082.7f, -336.7f), transform.rotation);
			lapPoints12.name = "t9Points12";
			var lapPoints13 = Instantiate(pointIcon25,  new Vector3(186, 1051, 229), Quaternion.Euler(10, 0, 0));
			lapPoints13.name = "t9Points13";
			// Only X is set, so this is a 20 degree pitch with no roll or turn, because Y and Z
			// stay zero.
			var lapPoints14 = Instantiate(pointIcon25,  new Vector3(142, 253, 1057), Quaternion.Euler(20, 0, 0));
			lapPoints14.name = "t9Points14";
			var lapPoints15 = Instantiate(pointIcon25,  new Vector3(37, 26, 718), transform.rotation);
			lapPoints15.name = "t9Points15";
			var lapPoints16 = Instantiate(pointIcon25,  new Vector3(32.5f, 18, 121), transform.rotation);
			lapPoints16.name = "t9Points16";
			var lapPoints17 = Instantiate(pointIcon25,  new Vector3(182, 753, 554), Quaternion.Euler(40, 0, 0));
			lapPoints17.name = "t9Points17";
			var lapPoints18 = Instantiate(pointIcon25,  new Vector3(170, 4.5f, 1349), transform.rotation);
			lapPoints18.name = "t9Points18";
			// Quaternion.Euler(0, 0, 15) rolls this pickup 15 degrees about Z rather than pitching
			// it.
			var lapPoints19 = Instantiate(pointIcon50,  new Vector3(-227, 1079, -799), Quaternion.Euler(0, 0, 15));
			lapPoints19.name = "t9Points19";
			var lapPoints20 = Instantiate(pointIcon50,  new Vector3(32, 196, -711), Quaternion.Euler(40, 0, 0));
			lapPoints20.name = "t9Points20";
			var lapPoints21 = Instantiate(pointIcon50,  new Vector3(-510, 902.5f, -494), transform.rotation);
			lapPoints21.name = "t9Points21";
			var lapPoints22 = Instantiate(pointIcon50,  new Vector3(-40, 57, 536), transform.rotation);
			lapPoints22.name = "t9Points22";
			var lapPoints23 = Instantiate(pointIcon50,  new Vector3(40, 60, 355.6f), transform.rotation);
			lapPoints23.name = "t9Points23";
			var lapPoints24 = Instantiate(pointIcon50,  new Vector3(172.6f, 1080.5f, -142), transform.rotation);
			lapPoints24.name = "t9Points24";
			var lapPoints25 = Instantiate(pointIcon50,  new Vector3(-372.6f, 923.7f, -443), transform.rotation);
			lapPoints25.name = "t9Points25";
			var lapPoints26 = Instantiate(pointIcon50,  new Vector3(-768, 939.7f, -444), transform.rotation);
			lapPoints26.name = "t9Points26";
			var lapPoints27 = Instantiate(pointIcon50,  new Vector3(220, 1135, -336), transform.rotation);
			lapPoints27.name = "t9Points27";
			// This uses the same 15 degree roll as index 19, but from pointIcon100.
			var lapPoints28 = Instantiate(pointIcon100,  new Vector3(-381, 1057.6f, -800), Quaternion.Euler(0, 0, 15));
			lapPoints28.name = "t9Points28";
			var lapPoints29 = Instantiate(pointIcon100,  new Vector3(-38.8f, 79, 355), transform.rotation);
			lapPoints29.name = "t9Points29";
			var lapPoints30 = Instantiate(pointIcon100,  new Vector3(219.6f, 1153, -339), transform.rotation);
			lapPoints30.name = "t9Points30";



		}

		// Track 10 returns to the 22, 13 and 5 split: indices 1 to 22 from pointIcon25, 23 to 35
		// from pointIcon50 and 36 to 40 from pointIcon100.
		if (trackNumber == 10){
			// This must equal the 40 Instantiate calls in this block.
			LapInfo.pointNumTotal = 40;

			var lapPoints1 = Instantiate(pointIcon25,  new Vector3(5, 4, -225), transform.rotation);
			lapPoints1.name = "t10Points1";
			var lapPoints2 = Instantiate(pointIcon25,  new Vector3(-673, 4, -729), transform.rotation);
			lapPoints2.name = "t10Points2";
			var lapPoints3 = Instantiate(pointIcon25,  new Vector3(-1539, -5, 361), transform.rotation);
			lapPoints3.name = "t10Points3";
			// Rolls of 30, 20, 30, 40 and 45 degrees about Z occur in this block, all positive, so
			// these pickups lean the same way. The one X rotation, at index 22, is a separate 15
			// degree pitch.
			var lapPoints4 = Instantiate(pointIcon25,  new Vector3(-1930, -295, 358), Quaternion.Euler(0, 0, 30));
			lapPoints4.name = "t10Points4";
			var lapPoints5 = Instantiate(pointIcon25,  new Vector3(-2428, -356, 374), transform.rotation);
			lapPoints5.name = "t10Points5";
			var lapPoints6 = Instantiate(pointIcon25,  new Vector3(-2706, -356, 331), transform.rotation);
			lapPoints6.name = "t10Points6";
			var lapPoints7 = Instantiate(pointIcon25,  new Vector3(-2580, -356, 747), transform.rotation);
			lapPoints7.name = "t10Points7";
			var lapPoints8 = Instantiate(pointIcon25,  new Vector3(-2224, -341, 669), transform.rotation);
			lapPoints8.name = "t10Points8";
			var lapPoints9 = Instantiate(pointIcon25,  new Vector3(-1854, -356, 737), transform.rotation);
			lapPoints9.name = "t10Points9";
			var lapPoints10 = Instantiate(pointIcon25,  new Vector3(-1550, -356, 707), transform.rotation);
			lapPoints10.name = "t10Points10";
			var lapPoints11 = Instantiate(pointIcon25,  new Vector3(-1662, -356, 1424), transform.rotation);
			lapPoints11.name = "t10Points11";
			var lapPoints12 = Instantiate(pointIcon25,  new Vector3(-2128, -352, 1480), transform.rotation);
			lapPoints12.name = "t10Points12";
			var lapPoints13 = Instantiate(pointIcon25,  new Vector3(-2586, -356, 1437), transform.rotation);
			lapPoints13.name = "t10Points13";
			var lapPoints14 = Instantiate(pointIcon25,  new Vector3(-2269, -356, 2168), transform.rotation);
			lapPoints14.name = "t10Points14";
			var lapPoints15 = Instantiate(pointIcon25,  new Vector3(-1628, -326, 2153), Quaternion.Euler(0, 0, 20));
			lapPoints15.name = "t10Points15";
			var lapPoints16 = Instantiate(pointIcon25,  new Vector3(-1316, -60, 2168), Quaternion.Euler(0, 0, 30));
			lapPoints16.name = "t10Points16";
			var lapPoints17 = Instantiate(pointIcon25,  new Vector3(-621, 10, 2137), transform.rotation);
			lapPoints17.name = "t10Points17";
			var lapPoints18 = Instantiate(pointIcon25,  new Vector3(-93, 7, 2175), transform.rotation);
			lapPoints18.name = "t10Points18";
			var lapPoints19 = Instantiate(pointIcon25,  new Vector3(23, -176, 1313), transform.rotation);
			lapPoints19.name = "t10Points19";
			var lapPoints20 = Instantiate(pointIcon25,  new Vector3(-48, -176, 1390), transform.rotation);
			lapPoints20.name = "t10Points20";
			var lapPoints21 = Instantiate(pointIcon25,  new Vector3(44, -176, 1089), transform.rotation);
			lapPoints21.name = "t10Points21";
			var lapPoints22 = Instantiate(pointIcon25,  new Vector3(-14, -93, 355), Quaternion.Euler(15, 0, 0));
			lapPoints22.name = "t10Points22";

			// Indices 23 to 35 use pointIcon50, and two of them, 27 and 34, carry Z rolls of 40
			// and 45 degrees.
			var lapPoints23 = Instantiate(pointIcon50,  new Vector3(-2165, -291, 719), transform.rotation);
			lapPoints23.name = "t10Points23";
			var lapPoints24 = Instantiate(pointIcon50,  new Vector3(-2117, -353, 684), transform.rotation);
			lapPoints24.name = "t10Points24";
			var lapPoints25 = Instantiate(pointIcon50,  new Vector3(-1807, -299, 1389), transform.rotation);
			lapPoints25.name = "t10Points25";
			var lapPoints26 = Instantiate(pointIcon50,  new Vector3(-2108, -356, 2182), transform.rotation);
			lapPoints26.name = "t10Points26";
			var lapPoints27 = Instantiate(pointIcon50,  new Vector3(-1489, -228, 2181), Quaternion.Euler(0, 0, 40));
			lapPoints27.name = "t10Points27";
			var lapPoints28 = Instantiate(pointIcon50,  new Vector3(-503, 18, 2129), transform.rotation);
			lapPoints28.name = "t10Points28";
			var lapPoints29 = Instantiate(pointIcon50,  new Vector3(35, 4, 2166), transform.rotation);
			lapPoints29.name = "t10Points29";
			var lapPoints30 = Instantiate(pointIcon50,  new Vector3(210, 7, 2150), transform.rotation);
			lapPoints30.name = "t10Points30";
			var lapPoints31 = Instantiate(pointIcon50,  new Vector3(0, -120, 1237), transform.rotation);
			lapPoints31.name = "t10Points31";
			var lapPoints32 = Instantiate(pointIcon50,  new Vector3(-9, -176, 1204), transform.rotation);
			lapPoints32.name = "t10Points32";
			var lapPoints33 = Instantiate(pointIcon50,  new Vector3(-205, 19, 2193), transform.rotation);
			lapPoints33.name = "t10Points33";
			var lapPoints34 = Instantiate(pointIcon50,  new Vector3(-1731, -100, 378), Quaternion.Euler(0, 0, 45));
			lapPoints34.name = "t10Points34";
			var lapPoints35 = Instantiate(pointIcon50,  new Vector3(-2528, -354, 1403), transform.rotation);
			lapPoints35.name = "t10Points35";



			// Indices 36 to 40 use pointIcon100, all with the object's own rotation.
			var lapPoints36 = Instantiate(pointIcon100,  new Vector3(-1893, -325, 720), transform.rotation);
			lapPoints36.name = "t10Points36";
			var lapPoints37 = Instantiate(pointIcon100,  new Vector3(-527, 69, 2199), transform.rotation);
			lapPoints37.name = "t10Points37";
			var lapPoints38 = Instantiate(pointIcon100,  new Vector3(0, -150, 1060), transform.rotation);
			lapPoints38.name = "t10Points38";
			var lapPoints39 = Instantiate(pointIcon100,  new Vector3(-153, 32, 2121), transform.rotation);
			lapPoints39.name = "t10Points39";
			var lapPoints40 = Instantiate(pointIcon100,  new Vector3(-2166, -280, 671), transform.rotation);
			lapPoints40.name = "t10Points40";
		}

		// This line is reached after whichever block ran, or directly when no block matched.
		// Because it comes after the spawning, the flag still holds its earlier value while the
		// clones are being created. If any Instantiate call throws, the flag is never set.
		StartTimer.count = true;
	}

}
