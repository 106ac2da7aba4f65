/*
 * Spawns the point objects for one of tracks 21 to 25. GeneratePoints5 branches on trackNumber and
 * first writes the number of objects that track gets into LapInfo.pointNumTotal. It then
 * instantiates that many copies of the pointIcon25, pointIcon50 and pointIcon100 prefabs at fixed
 * world positions and gives each one a name. After the branch it sets StartTimer.count to true, so
 * point setup comes before the timer flag is raised. The class is partial and a MonoBehaviour, so
 * trackNumber, the three prefabs and transform come from its other parts and from the GameObject
 * it is attached to.
 */
using UnityEngine;

public partial class TrackCreate : MonoBehaviour
{
	/// <summary>
	/// Each track has its own if block. The blocks are not chained with else, but their five
	/// constants differ, so a given trackNumber value matches at most one of them. A value outside
	/// 21 to 25 spawns nothing and leaves LapInfo.pointNumTotal at whatever it held before, yet
	/// still sets the timer flag at the end. The method is virtual, so a derived class can replace
	/// it; an override that does not call this version also skips the StartTimer.count assignment.
	/// </summary>
	public virtual void  GeneratePoints5()
	{
		// Track 21 spawns 30 objects: 18 from pointIcon25 (indices 1 to 18), 9 from pointIcon50
		// (19 to 27) and 3 from pointIcon100 (28 to 30). Since 18 + 9 + 3 = 30, the count matches
		// the total written just below.
		if (trackNumber == 21)
		{
			// The total is written before any object exists and must equal the number of
			// Instantiate calls in this block. Adding or removing a point means changing this
			// number and the trailing index in the names together, or the two drift apart.
			LapInfo.pointNumTotal = 30;
			
			// This Instantiate overload takes a position and a rotation but no parent, so the
			// clone sits at the scene root and the Vector3 is a world position. The rotation is
			// copied from this object's transform at call time, so these points take on whatever
			// orientation the TrackCreate object has. The cast to GameObject is needed because
			// this overload returns a plain Object.
			var	point01Clone = (GameObject) Instantiate(pointIcon25, new Vector3(-25, 3.5f, -214), transform.rotation);
			// Renaming replaces Unity's default clone name, which is the prefab name with
			// "(Clone)" appended. The pattern is t, the track number, Points, then an index; in
			// this block the index runs 1 to 30 without gaps.
			point01Clone.name = "t21Points1";

			var	point02Clone = (GameObject) Instantiate(pointIcon25, new Vector3(25, 3.5f, -369), transform.rotation);
			point02Clone.name = "t21Points2";
			
			var	point03Clone = (GameObject) Instantiate(pointIcon25, new Vector3(-190, 24.5f, -593), transform.rotation);
			point03Clone.name = "t21Points3";
			
			var	point04Clone = (GameObject) Instantiate(pointIcon25, new Vector3(31, 3.5f, -875), transform.rotation);
			point04Clone.name = "t21Points4";
			
			var	point05Clone = (GameObject) Instantiate(pointIcon25, new Vector3(542.7f, 13, -948), transform.rotation);
			point05Clone.name = "t21Points5";
			
			var	point06Clone = (GameObject) Instantiate(pointIcon25, new Vector3(545.8f, 3.5f, -539), transform.rotation);
			point06Clone.name = "t21Points6";
			
			var	point07Clone = (GameObject) Instantiate(pointIcon25, new Vector3(337, 3.5f, -171), transform.rotation);
			point07Clone.name = "t21Points7";
			
			// This point uses a fixed Quaternion.Euler(40, 0, 0) in place of transform.rotation.
			// That gives an absolute world rotation tilted 40 degrees about the X axis, which is
			// not combined with this object's own rotation. Its height of -175.6 also sits well
			// below the neighbouring points at 3.5 and -336.
			var	point08Clone = (GameObject) Instantiate(pointIcon25, new Vector3(364, -175.6f, 723), Quaternion.Euler(40, 0, 0));
			point08Clone.name = "t21Points8";
			
			var	point09Clone = (GameObject) Instantiate(pointIcon25, new Vector3(359, -336, 1157), transform.rotation);
			point09Clone.name = "t21Points9";
			
			var	point10Clone = (GameObject) Instantiate(pointIcon25, new Vector3(323, -349, 1892), transform.rotation);
			point10Clone.name = "t21Points10";
			
			var	point11Clone = (GameObject) Instantiate(pointIcon25, new Vector3(1115, -354, 2512), transform.rotation);
			point11Clone.name = "t21Points11";
			
			var	point12Clone = (GameObject) Instantiate(pointIcon25, new Vector3(645, -350.6f, 2924), transform.rotation);
			point12Clone.name = "t21Points12";
			
			// Euler(0, 0, 40) tilts this point 40 degrees about the Z axis instead of X. Like the
			// other fixed rotations, it ignores transform.rotation entirely.
			var	point13Clone = (GameObject) Instantiate(pointIcon25, new Vector3(220, -131, 2329), Quaternion.Euler(0, 0, 40));
			point13Clone.name = "t21Points13";
			
			var	point14Clone = (GameObject) Instantiate(pointIcon25, new Vector3(-166, -352, 2297), transform.rotation);
			point14Clone.name = "t21Points14";
			
			var	point15Clone = (GameObject) Instantiate(pointIcon25, new Vector3(264, 3.5f, 1816), transform.rotation);
			point15Clone.name = "t21Points15";
			
			var	point16Clone = (GameObject) Instantiate(pointIcon25, new Vector3(54, 25, 1218), transform.rotation);
			point16Clone.name = "t21Points16";
			
			var	point17Clone = (GameObject) Instantiate(pointIcon25, new Vector3(30.8f, 3.5f, 226), transform.rotation);
			point17Clone.name = "t21Points17";
			
			var	point18Clone = (GameObject) Instantiate(pointIcon25, new Vector3(-49, 30, 737), transform.rotation);
			point18Clone.name = "t21Points18";
			
			// From index 19 onward the prefab switches to pointIcon50. Points 19 and 20 mirror
			// each other across x = 0, at (-50, 57, 536) and (50, 57, 536), which places them 100
			// units apart.
			var	point19Clone = (GameObject) Instantiate(pointIcon50, new Vector3(-50, 57, 536), transform.rotation);
			point19Clone.name = "t21Points19";
			
			var	point20Clone = (GameObject) Instantiate(pointIcon50, new Vector3(50, 57, 536), transform.rotation);
			point20Clone.name = "t21Points20";
			
			var	point21Clone = (GameObject) Instantiate(pointIcon50, new Vector3(138, 39, -848), transform.rotation);
			point21Clone.name = "t21Points21";
			
			var	point22Clone = (GameObject) Instantiate(pointIcon50, new Vector3(301, 3.5f, -877.6f), transform.rotation);
			point22Clone.name = "t21Points22";
			
			var	point23Clone = (GameObject) Instantiate(pointIcon50, new Vector3(398, 42, -951), transform.rotation);
			point23Clone.name = "t21Points23";
			
			var	point24Clone = (GameObject) Instantiate(pointIcon50, new Vector3(-50, 50, 651), transform.rotation);
			point24Clone.name = "t21Points24";
			
			// This fixed rotation is 30 degrees about Z, a smaller tilt than the 40 degrees used
			// for point 13.
			var	point25Clone = (GameObject) Instantiate(pointIcon50, new Vector3(300, -61.6f, 2351), Quaternion.Euler(0, 0, 30));
			point25Clone.name = "t21Points25";
			
			var	point26Clone = (GameObject) Instantiate(pointIcon50, new Vector3(358, -304, 2828), transform.rotation);
			point26Clone.name = "t21Points26";
			
			var	point27Clone = (GameObject) Instantiate(pointIcon50, new Vector3(356.6f, -305, 1340), transform.rotation);
			point27Clone.name = "t21Points27";
			
			// The last three points of track 21 use pointIcon100. Points 28 and 30 differ mainly
			// in x, 354 against 0, and sit about one unit apart in y and z.
			var	point28Clone = (GameObject) Instantiate(pointIcon100, new Vector3(354, -280, 2930), transform.rotation);
			point28Clone.name = "t21Points28";
			
			var	point29Clone = (GameObject) Instantiate(pointIcon100, new Vector3(-50, 22, 427), transform.rotation);
			point29Clone.name = "t21Points29";
			
			var	point30Clone = (GameObject) Instantiate(pointIcon100, new Vector3(0, -279, 2931), transform.rotation);
			point30Clone.name = "t21Points30";
		}
		// Track 22 spawns 35 objects: 20 from pointIcon25 (1 to 20), 11 from pointIcon50 (21 to
		// 31) and 4 from pointIcon100 (32 to 35). The local variable names (pointA to pointZ, then
		// doubled letters) are never used after assignment and have no effect on the object name.
		// For example, pointVV is named t22Points27 from the string literal.
		if (trackNumber == 22)
		{
		// The 35 here equals 20 + 11 + 4, the number of Instantiate calls in this block.
		LapInfo.pointNumTotal = 35;
			var	pointA = (GameObject) Instantiate(pointIcon25, new Vector3(20, 4, -370), transform.rotation);
			pointA.name = "t22Points1";

			var	pointB = (GameObject) Instantiate(pointIcon25, new Vector3(-10, 4, -453), transform.rotation);
			pointB.name = "t22Points2";
			
			var	pointC = (GameObject) Instantiate(pointIcon25, new Vector3(-15, 4, -731), transform.rotation);
			pointC.name = "t22Points3";
			
			// Euler(10, 0, 0) gives a shallow 10 degree tilt about X, applied as an absolute world
			// rotation.
			var	pointD = (GameObject) Instantiate(pointIcon25, new Vector3(-17, 355, -1341), Quaternion.Euler(10, 0, 0));
			pointD.name = "t22Points4";
			
			var	pointE = (GameObject) Instantiate(pointIcon25, new Vector3(542, 364, -1802), transform.rotation);
			pointE.name = "t22Points5";
			
			var	pointF = (GameObject) Instantiate(pointIcon25, new Vector3(926, 364, -1831), transform.rotation);
			pointF.name = "t22Points6";
			
			var	pointG = (GameObject) Instantiate(pointIcon25, new Vector3(1177, 364, -1788), transform.rotation);
			pointG.name = "t22Points7";
			
			// The negative angle in Euler(0, 0, -40) tilts this point about Z in the opposite
			// direction from the +40 used on track 21.
			var	pointH = (GameObject) Instantiate(pointIcon25, new Vector3(1011, 622, -2175), Quaternion.Euler(0, 0, -40));
			pointH.name = "t22Points8";
			
			var	pointI = (GameObject) Instantiate(pointIcon25, new Vector3(449, 740, -2085), transform.rotation);
			pointI.name = "t22Points9";
			
			var	pointJ = (GameObject) Instantiate(pointIcon25, new Vector3(-11, 730, -1417), transform.rotation);
			pointJ.name = "t22Points10";
			
			var	pointK = (GameObject) Instantiate(pointIcon25, new Vector3(-183, 745, -862), transform.rotation);
			pointK.name = "t22Points11";
			
			var	pointL = (GameObject) Instantiate(pointIcon25, new Vector3(489, 725, -890), transform.rotation);
			pointL.name = "t22Points12";
			
			var	pointM = (GameObject) Instantiate(pointIcon25, new Vector3(809, 731, -924), transform.rotation);
			pointM.name = "t22Points13";
			
			var	pointN = (GameObject) Instantiate(pointIcon25, new Vector3(1158, 727, -916), transform.rotation);
			pointN.name = "t22Points14";
			
			var	pointO = (GameObject) Instantiate(pointIcon25, new Vector3(1073, 545, -530), transform.rotation);
			pointO.name = "t22Points15";
			
			var	pointP = (GameObject) Instantiate(pointIcon25, new Vector3(1059, 228, -8), transform.rotation);
			pointP.name = "t22Points16";
			
			var	pointQ = (GameObject) Instantiate(pointIcon25, new Vector3(1004, 11, 389), transform.rotation);
			pointQ.name = "t22Points17";
			
			var	pointR = (GameObject) Instantiate(pointIcon25, new Vector3(797, 4, 354), transform.rotation);
			pointR.name = "t22Points18";
			
			var	pointS = (GameObject) Instantiate(pointIcon25, new Vector3(541, 4, 364), transform.rotation);
			pointS.name = "t22Points19";
			
			var	pointT = (GameObject) Instantiate(pointIcon25, new Vector3(1063, 548, -727), transform.rotation);
			pointT.name = "t22Points20";
			
			// From index 21 the prefab switches to pointIcon50, one index later than on track 21.
			var	pointU = (GameObject) Instantiate(pointIcon50, new Vector3(54, 364, -1638), transform.rotation);
			pointU.name = "t22Points21";
			
			var	pointV = (GameObject) Instantiate(pointIcon50, new Vector3(1426, 366, -1792), transform.rotation);
			pointV.name = "t22Points22";
			
			var	pointW = (GameObject) Instantiate(pointIcon50, new Vector3(190, 773, -940), transform.rotation);
			pointW.name = "t22Points23";
			
			var	pointX = (GameObject) Instantiate(pointIcon50, new Vector3(1108, 409, -203), transform.rotation);
			pointX.name = "t22Points24";
			
			var	pointY = (GameObject) Instantiate(pointIcon50, new Vector3(1053, 195, 220), transform.rotation);
			pointY.name = "t22Points25";
			
			var	pointZ = (GameObject) Instantiate(pointIcon50, new Vector3(901, 773, -941), transform.rotation);
			pointZ.name = "t22Points26";
			
			var	pointVV = (GameObject) Instantiate(pointIcon50, new Vector3(1246, 725, -909), transform.rotation);
			pointVV.name = "t22Points27";
			
			var	pointUU = (GameObject) Instantiate(pointIcon50, new Vector3(-292, 739, -1343), transform.rotation);
			pointUU.name = "t22Points28";
			
			var	pointTT = (GameObject) Instantiate(pointIcon50, new Vector3(1050, 196, 433), transform.rotation);
			pointTT.name = "t22Points29";
			
			var	pointSS = (GameObject) Instantiate(pointIcon50, new Vector3(1075, 186, 151), transform.rotation);
			pointSS.name = "t22Points30";
			
			var	pointRR = (GameObject) Instantiate(pointIcon50, new Vector3(1113, 732, -873), transform.rotation);
			pointRR.name = "t22Points31";
			
			// Indices 32 to 35 use pointIcon100. Points 32 and 34 are both placed near y 790 to
			// 800, high above most of this track's points.
			var	pointQQ = (GameObject) Instantiate(pointIcon100, new Vector3(370, 791, -860), transform.rotation);
			pointQQ.name = "t22Points32";
			
			var	pointPP = (GameObject) Instantiate(pointIcon100, new Vector3(1102, 190, 393), transform.rotation);
			pointPP.name = "t22Points33";
			
			var	pointOO = (GameObject) Instantiate(pointIcon100, new Vector3(938, 800, -939), transform.rotation);
			pointOO.name = "t22Points34";
			
			// Only this point in the track 22 block uses a fixed rotation about X, Euler(40, 0,
			// 0); every other one here either copies transform.rotation or tilts about Z.
			var	pointNN = (GameObject) Instantiate(pointIcon100, new Vector3(1043, 365, -151), Quaternion.Euler(40, 0, 0));
			pointNN.name = "t22Points35";
		}
		// Track 23 uses the same 20 / 11 / 4 split as track 22, for 35 objects. Its first
		// position, (-25, 3.5, -214), repeats track 21's first point. The two never clash within
		// one call, because only one branch runs and the names differ by their t21 or t23 prefix.
		if (trackNumber == 23)
		{
		// The 35 matches the Instantiate calls below: 20 + 11 + 4.
		LapInfo.pointNumTotal = 35;
			var	pointA = (GameObject) Instantiate(pointIcon25, new Vector3(-25, 3.5f, -214), transform.rotation);
			pointA.name = "t23Points1";
			
			var	pointB = (GameObject) Instantiate(pointIcon25, new Vector3(12, 3.5f, -340), transform.rotation);
			pointB.name = "t23Points2";
			
			var	pointC = (GameObject) Instantiate(pointIcon25, new Vector3(-15, 3.5f, -1306), transform.rotation);
			pointC.name = "t23Points3";
			
			var	pointD = (GameObject) Instantiate(pointIcon25, new Vector3(-405, 11, -1261), transform.rotation);
			pointD.name = "t23Points4";
			
			var	pointE = (GameObject) Instantiate(pointIcon25, new Vector3(-313.7f, 11, -674), transform.rotation);
			pointE.name = "t23Points5";
			
			var	pointF = (GameObject) Instantiate(pointIcon25, new Vector3(-317.8f, 7.5f, -344), transform.rotation);
			pointF.name = "t23Points6";
			
			// Euler(30, 0, 0) tilts this point 30 degrees about X.
			var	pointG = (GameObject) Instantiate(pointIcon25, new Vector3(-363, -63.5f, 241), Quaternion.Euler(30, 0, 0));
			pointG.name = "t23Points7";
			
			var	pointH = (GameObject) Instantiate(pointIcon25, new Vector3(-327, -351, 648), transform.rotation);
			pointH.name = "t23Points8";
			
			// The -40 here tilts about X the opposite way from point 7's +30. Point 8 between them
			// sits lower, at y -351, while these two are at -63.5 and -150.7.
			var	pointI = (GameObject) Instantiate(pointIcon25, new Vector3(-351, -150.7f, 1101), Quaternion.Euler(-40, 0, 0));
			pointI.name = "t23Points9";
			
			var	pointJ = (GameObject) Instantiate(pointIcon25, new Vector3(-337, 3.5f, 1642), transform.rotation);
			pointJ.name = "t23Points10";
			
			var	pointK = (GameObject) Instantiate(pointIcon25, new Vector3(-395, 25, 2056), transform.rotation);
			pointK.name = "t23Points11";
			
			var	pointL = (GameObject) Instantiate(pointIcon25, new Vector3(-1069, 7, 2323), transform.rotation);
			pointL.name = "t23Points12";
			
			var	pointM = (GameObject) Instantiate(pointIcon25, new Vector3(-1081, 3.5f, 2861), transform.rotation);
			pointM.name = "t23Points13";
			
			var	pointN = (GameObject) Instantiate(pointIcon25, new Vector3(-754, 20, 2879), transform.rotation);
			pointN.name = "t23Points14";
			
			var	pointO = (GameObject) Instantiate(pointIcon25, new Vector3(-498, 12, 2519), transform.rotation);
			pointO.name = "t23Points15";
			
			var	pointP = (GameObject) Instantiate(pointIcon25, new Vector3(-104, 3.5f, 2519), transform.rotation);
			pointP.name = "t23Points16";
			
			var	pointQ = (GameObject) Instantiate(pointIcon25, new Vector3(218, -163, 2125.6f), transform.rotation);
			pointQ.name = "t23Points17";
			
			var	pointR = (GameObject) Instantiate(pointIcon25, new Vector3(-16, -140, 1065), transform.rotation);
			pointR.name = "t23Points18";
			
			// Euler(20, 0, 0) gives a 20 degree tilt about X at a height of -33.
			var	pointS = (GameObject) Instantiate(pointIcon25, new Vector3(19, -33, 721.6f), Quaternion.Euler(20, 0, 0));
			pointS.name = "t23Points19";
			
			var	pointT = (GameObject) Instantiate(pointIcon25, new Vector3(12, 3.5f, 342), transform.rotation);
			pointT.name = "t23Points20";
			
			// Indices 21 to 31 use pointIcon50. Points 21 and 22 stay at height 3.5, the level
			// shared by many of the pointIcon25 points on this track.
			var	pointU = (GameObject) Instantiate(pointIcon50, new Vector3(25, 3.5f, -536), transform.rotation);
			pointU.name = "t23Points21";
			
			var	pointV = (GameObject) Instantiate(pointIcon50, new Vector3(0, 3.5f, -1032), transform.rotation);
			pointV.name = "t23Points22";
			
			var	pointW = (GameObject) Instantiate(pointIcon50, new Vector3(-366, 45, -801), transform.rotation);
			pointW.name = "t23Points23";
			
			var	pointX = (GameObject) Instantiate(pointIcon50, new Vector3(-338, -354, 750), transform.rotation);
			pointX.name = "t23Points24";
			
			var	pointY = (GameObject) Instantiate(pointIcon50, new Vector3(-386, 3.5f, 1432), transform.rotation);
			pointY.name = "t23Points25";
			
			var	pointZ = (GameObject) Instantiate(pointIcon50, new Vector3(-632, 29, 2204), transform.rotation);
			pointZ.name = "t23Points26";
			
			var	pointVV = (GameObject) Instantiate(pointIcon50, new Vector3(-1039.6f, 58, 2883), transform.rotation);
			pointVV.name = "t23Points27";
			
			var	pointUU = (GameObject) Instantiate(pointIcon50, new Vector3(15, 11.5f, 2497), transform.rotation);
			pointUU.name = "t23Points28";
			
			var	pointTT = (GameObject) Instantiate(pointIcon50, new Vector3(580, -136, 1809), transform.rotation);
			pointTT.name = "t23Points29";
			
			var	pointSS = (GameObject) Instantiate(pointIcon50, new Vector3(-306, 58, -355), transform.rotation);
			pointSS.name = "t23Points30";
			
			var	pointRR = (GameObject) Instantiate(pointIcon50, new Vector3(3, 59, -122), transform.rotation);
			pointRR.name = "t23Points31";
			
			// The four pointIcon100 points, 32 to 35, all lie between z -1034 and -398.
			var	pointQQ = (GameObject) Instantiate(pointIcon100, new Vector3(-309, 80, -721), transform.rotation);
			pointQQ.name = "t23Points32";
			
			var	pointPP = (GameObject) Instantiate(pointIcon100, new Vector3(-10, 3.5f, -767), transform.rotation);
			pointPP.name = "t23Points33";
			
			var	pointOO = (GameObject) Instantiate(pointIcon100, new Vector3(3.5f, 30, -398), transform.rotation);
			pointOO.name = "t23Points34";
			
			var	pointNN = (GameObject) Instantiate(pointIcon100, new Vector3(-53, 3.5f, -1034), transform.rotation);
			pointNN.name = "t23Points35";
		}
		// Track 24 is the largest, with 40 objects: 22 from pointIcon25 (1 to 22), 13 from
		// pointIcon50 (23 to 35) and 5 from pointIcon100 (36 to 40). The index where the prefab
		// changes is therefore 23 here, not the 21 used by tracks 22, 23 and 25, so it cannot be
		// treated as a shared constant.
		if (trackNumber == 24)
		{
		// The total is 40 because 22 + 13 + 5 = 40.
		LapInfo.pointNumTotal = 40;
			var	pointA = (GameObject) Instantiate(pointIcon25, new Vector3(-4, 4, -214), transform.rotation);
			pointA.name = "t24Points1";
		
			var	pointB = (GameObject) Instantiate(pointIcon25, new Vector3(20, 4, -371), transform.rotation);
			pointB.name = "t24Points2";
			
			var	pointC = (GameObject) Instantiate(pointIcon25, new Vector3(19, 4, -548), transform.rotation);
			pointC.name = "t24Points3";
			
			var	pointD = (GameObject) Instantiate(pointIcon25, new Vector3(2, -356, -1488), transform.rotation);
			pointD.name = "t24Points4";
			
			var	pointE = (GameObject) Instantiate(pointIcon25, new Vector3(284, -356, -1805), transform.rotation);
			pointE.name = "t24Points5";
			
			var	pointF = (GameObject) Instantiate(pointIcon25, new Vector3(805, -356, -1823), transform.rotation);
			pointF.name = "t24Points6";
			
			var	pointG = (GameObject) Instantiate(pointIcon25, new Vector3(1213, -348, -1250), transform.rotation);
			pointG.name = "t24Points7";
			
			var	pointH = (GameObject) Instantiate(pointIcon25, new Vector3(703, -347, -852), transform.rotation);
			pointH.name = "t24Points8";
			
			var	pointI = (GameObject) Instantiate(pointIcon25, new Vector3(-206, -356, -575), transform.rotation);
			pointI.name = "t24Points9";
			
			var	pointJ = (GameObject) Instantiate(pointIcon25, new Vector3(106, -356, -362), transform.rotation);
			pointJ.name = "t24Points10";
			
			var	pointK = (GameObject) Instantiate(pointIcon25, new Vector3(325, -356, -379), transform.rotation);
			pointK.name = "t24Points11";
			
			var	pointL = (GameObject) Instantiate(pointIcon25, new Vector3(547, -340, 4), transform.rotation);
			pointL.name = "t24Points12";
			
			var	pointM = (GameObject) Instantiate(pointIcon25, new Vector3(135, -356, 205), transform.rotation);
			pointM.name = "t24Points13";
			
			var	pointN = (GameObject) Instantiate(pointIcon25, new Vector3(-180, -356, 154), transform.rotation);
			pointN.name = "t24Points14";
			
			// Euler(0, 0, -40) tilts this point 40 degrees about Z at a height of -234, between
			// the -356 level and the surface points near y 4.
			var	pointO = (GameObject) Instantiate(pointIcon25, new Vector3(-484, -234, 206), Quaternion.Euler(0, 0, -40));
			pointO.name = "t24Points15";
			
			var	pointP = (GameObject) Instantiate(pointIcon25, new Vector3(-969, 4, 153), transform.rotation);
			pointP.name = "t24Points16";
			
			var	pointQ = (GameObject) Instantiate(pointIcon25, new Vector3(-1139, 10, 866), transform.rotation);
			pointQ.name = "t24Points17";
			
			var	pointR = (GameObject) Instantiate(pointIcon25, new Vector3(-477, 4, 910), transform.rotation);
			pointR.name = "t24Points18";
			
			var	pointS = (GameObject) Instantiate(pointIcon25, new Vector3(11, 4, 558), transform.rotation);
			pointS.name = "t24Points19";
			
			var	pointT = (GameObject) Instantiate(pointIcon25, new Vector3(12, 4, 342), transform.rotation);
			pointT.name = "t24Points20";
			
			// Indices 21 and 22 are still pointIcon25 on this track. Point 21 uses Euler(-40, 0,
			// 0), a tilt about X, at a height of -98.
			var	pointU = (GameObject) Instantiate(pointIcon25, new Vector3(-21, -98, -1008), Quaternion.Euler(-40, 0, 0));
			pointU.name = "t24Points21";
			
			var	pointV = (GameObject) Instantiate(pointIcon25, new Vector3(-8, -344, -1329), transform.rotation);
			pointV.name = "t24Points22";
			
			// The switch to pointIcon50 happens at index 23. Point 24 below repeats point 21's
			// Euler(-40, 0, 0) tilt at a nearby position, at y -114 against -98.
			var	pointW = (GameObject) Instantiate(pointIcon50, new Vector3(-20, 4, -585), transform.rotation);
			pointW.name = "t24Points23";
			
			var	pointX = (GameObject) Instantiate(pointIcon50, new Vector3(20, -114, -1023), Quaternion.Euler(-40, 0, 0));
			pointX.name = "t24Points24";
			
			var	pointY = (GameObject) Instantiate(pointIcon50, new Vector3(1112, -356, -1818), transform.rotation);
			pointY.name = "t24Points25";
			
			var	pointZ = (GameObject) Instantiate(pointIcon50, new Vector3(903, -356, -1790), transform.rotation);
			pointZ.name = "t24Points26";
			
			var	pointVV = (GameObject) Instantiate(pointIcon50, new Vector3(-221, -349, -501), transform.rotation);
			pointVV.name = "t24Points27";
			
			var	pointUU = (GameObject) Instantiate(pointIcon50, new Vector3(695, -345, -949), transform.rotation);
			pointUU.name = "t24Points28";
			
			var	pointTT = (GameObject) Instantiate(pointIcon50, new Vector3(267, -340, -952), transform.rotation);
			pointTT.name = "t24Points29";
			
			var	pointSS = (GameObject) Instantiate(pointIcon50, new Vector3(217, -356, -373), transform.rotation);
			pointSS.name = "t24Points30";
			
			// Points 31 and 32 tilt about Z by -10 and -30 degrees. Their heights are -331 and
			// -64, and point 15 between them uses -40 at y -234.
			var	pointRR = (GameObject) Instantiate(pointIcon50, new Vector3(-335, -331, 190), Quaternion.Euler(0, 0, -10));
			pointRR.name = "t24Points31";
			
			var	pointQQ = (GameObject) Instantiate(pointIcon50, new Vector3(-658, -64, 169), Quaternion.Euler(0, 0, -30));
			pointQQ.name = "t24Points32";
			
			var	pointPP = (GameObject) Instantiate(pointIcon50, new Vector3(-1310, 20, 513), transform.rotation);
			pointPP.name = "t24Points33";
			
			var	pointOO = (GameObject) Instantiate(pointIcon50, new Vector3(-5, 4, 122), transform.rotation);
			pointOO.name = "t24Points34";
			
			var	pointNN = (GameObject) Instantiate(pointIcon50, new Vector3(173, -347, -312), transform.rotation);
			pointNN.name = "t24Points35";
			
			// Indices 36 to 40 use pointIcon100, five of them, one more than on the 35-point
			// tracks. Point 36 sits 87 units along x from point 35, at (260, -348, -313) against
			// (173, -347, -312).
			var	pointMM = (GameObject) Instantiate(pointIcon100, new Vector3(260, -348, -313), transform.rotation);
			pointMM.name = "t24Points36";
			
			var	pointLL = (GameObject) Instantiate(pointIcon100, new Vector3(-8, 4, 230), transform.rotation);
			pointLL.name = "t24Points37";
			
			var	pointKK = (GameObject) Instantiate(pointIcon100, new Vector3(16, 4, 150), transform.rotation);
			pointKK.name = "t24Points38";
			
			var	pointJJ = (GameObject) Instantiate(pointIcon100, new Vector3(718, -281, -850), transform.rotation);
			pointJJ.name = "t24Points39";
			
			var	pointHH = (GameObject) Instantiate(pointIcon100, new Vector3(1082, -280, -1850), transform.rotation);
			pointHH.name = "t24Points40";
		}
		// Track 25 again spawns 35 objects with the 20 / 11 / 4 split across pointIcon25,
		// pointIcon50 and pointIcon100.
		if (trackNumber == 25)
		{
		// The 35 equals 20 + 11 + 4 Instantiate calls.
		LapInfo.pointNumTotal = 35;
			var	pointA = (GameObject) Instantiate(pointIcon25, new Vector3(-2, 3.5f, -191), transform.rotation);
			pointA.name = "t25Points1";
			
			// Euler(-10, 0, 0) gives a slight tilt about X, at height -29.5.
			var	pointB = (GameObject) Instantiate(pointIcon25, new Vector3(-10.5f, -29.5f, -542), Quaternion.Euler(-10, 0, 0));
			pointB.name = "t25Points2";
			
			var	pointC = (GameObject) Instantiate(pointIcon25, new Vector3(0, -351.5f, -1004), transform.rotation);
			pointC.name = "t25Points3";
			
			var	pointD = (GameObject) Instantiate(pointIcon25, new Vector3(34.6f, -498, -1584), transform.rotation);
			pointD.name = "t25Points4";
			
			var	pointE = (GameObject) Instantiate(pointIcon25, new Vector3(-349, -535, -1442), transform.rotation);
			pointE.name = "t25Points5";
			
			// Euler(40, 0, 0) tilts this point about X. It sits at y -711.7, between point 5 at
			// -535 and point 7 at -895.
			var	pointF = (GameObject) Instantiate(pointIcon25, new Vector3(-327, -711.7f, -1062), Quaternion.Euler(40, 0, 0));
			pointF.name = "t25Points6";
			
			var	pointG = (GameObject) Instantiate(pointIcon25, new Vector3(-370, -895, -188), transform.rotation);
			pointG.name = "t25Points7";
			
			var	pointH = (GameObject) Instantiate(pointIcon25, new Vector3(255, -896.6f, 200), transform.rotation);
			pointH.name = "t25Points8";
			
			// Points 9, 11 and 12 tilt about Z by 30, -15 and -40 degrees. Each sign selects the
			// tilt direction around that axis.
			var	pointI = (GameObject) Instantiate(pointIcon25, new Vector3(849, -769, 183), Quaternion.Euler(0, 0, 30));
			pointI.name = "t25Points9";
			
			var	pointJ = (GameObject) Instantiate(pointIcon25, new Vector3(1637, -536.6f, -140), transform.rotation);
			pointJ.name = "t25Points10";
			
			var	pointK = (GameObject) Instantiate(pointIcon25, new Vector3(1100, -509, -544), Quaternion.Euler(0, 0, -15));
			pointK.name = "t25Points11";
			
			var	pointL = (GameObject) Instantiate(pointIcon25, new Vector3(828, -279, -525), Quaternion.Euler(0, 0, -40));
			pointL.name = "t25Points12";
			
			var	pointM = (GameObject) Instantiate(pointIcon25, new Vector3(545, -176, -560), transform.rotation);
			pointM.name = "t25Points13";
			
			var	pointN = (GameObject) Instantiate(pointIcon25, new Vector3(208, -173.6f, 388.7f), transform.rotation);
			pointN.name = "t25Points14";
			
			var	pointO = (GameObject) Instantiate(pointIcon25, new Vector3(166, -173, 923), transform.rotation);
			pointO.name = "t25Points15";
			
			var	pointP = (GameObject) Instantiate(pointIcon25, new Vector3(200, -67, 1329), transform.rotation);
			pointP.name = "t25Points16";
			
			var	pointQ = (GameObject) Instantiate(pointIcon25, new Vector3(-541, 8, 1239.6f), transform.rotation);
			pointQ.name = "t25Points17";
			
			var	pointR = (GameObject) Instantiate(pointIcon25, new Vector3(-176, 21, 507), transform.rotation);
			pointR.name = "t25Points18";
			
			var	pointS = (GameObject) Instantiate(pointIcon25, new Vector3(-355, 10, 519), transform.rotation);
			pointS.name = "t25Points19";
			
			var	pointT = (GameObject) Instantiate(pointIcon25, new Vector3(12, 5, 118), transform.rotation);
			pointT.name = "t25Points20";
			
			// Indices 21 to 31 use pointIcon50. Point 25 below tilts by 40 about Z and point 29 by
			// 40 about X.
			var	pointU = (GameObject) Instantiate(pointIcon50, new Vector3(1, 3.5f, -375), transform.rotation);
			pointU.name = "t25Points21";
			
			var	pointV = (GameObject) Instantiate(pointIcon50, new Vector3(-355, -895, -663), transform.rotation);
			pointV.name = "t25Points22";
			
			var	pointW = (GameObject) Instantiate(pointIcon50, new Vector3(-344, -894, -210), transform.rotation);
			pointW.name = "t25Points23";
			
			var	pointX = (GameObject) Instantiate(pointIcon50, new Vector3(-379, -892, -61), transform.rotation);
			pointX.name = "t25Points24";
			
			var	pointY = (GameObject) Instantiate(pointIcon50, new Vector3(970, -641, 163), Quaternion.Euler(0, 0, 40));
			pointY.name = "t25Points25";
			
			var	pointZ = (GameObject) Instantiate(pointIcon50, new Vector3(183, -130, 211), transform.rotation);
			pointZ.name = "t25Points26";
			
			var	pointVV = (GameObject) Instantiate(pointIcon50, new Vector3(202, -6, 1524), transform.rotation);
			pointVV.name = "t25Points27";
			
			var	pointUU = (GameObject) Instantiate(pointIcon50, new Vector3(-937, 26, 913), transform.rotation);
			pointUU.name = "t25Points28";
			
			var	pointTT = (GameObject) Instantiate(pointIcon50, new Vector3(15, -380, -1774), Quaternion.Euler(40, 0, 0));
			pointTT.name = "t25Points29";
			
			var	pointSS = (GameObject) Instantiate(pointIcon50, new Vector3(-338, -885, -799), transform.rotation);
			pointSS.name = "t25Points30";
			
			var	pointRR = (GameObject) Instantiate(pointIcon50, new Vector3(16, 6.6f, -356), transform.rotation);
			pointRR.name = "t25Points31";
			
			// Indices 32 to 35 use pointIcon100. Points 33 and 34, at (180, -144, 565) and (181,
			// -134, 540), are only 1, 10 and 25 units apart on the three axes.
			var	pointQQ = (GameObject) Instantiate(pointIcon100, new Vector3(-374, -890, 48), transform.rotation);
			pointQQ.name = "t25Points32";
			
			var	pointPP = (GameObject) Instantiate(pointIcon100, new Vector3(180, -144, 565), transform.rotation);
			pointPP.name = "t25Points33";
			
			var	pointOO = (GameObject) Instantiate(pointIcon100, new Vector3(181, -134, 540), transform.rotation);
			pointOO.name = "t25Points34";
			
			// This last point of track 25 tilts 10 degrees about Z, at (1164, -543, 177).
			var	pointNN = (GameObject) Instantiate(pointIcon100, new Vector3(1164, -543, 177), Quaternion.Euler(0, 0, 10));
			pointNN.name = "t25Points35";
		}

		// This line runs after whichever branch matched, and also when none did. It is reached
		// only after every Instantiate call in the chosen block has returned. If one of those
		// calls throws, the flag keeps its previous value, while LapInfo.pointNumTotal already
		// holds the new total.
		StartTimer.count = true;
	}
}
