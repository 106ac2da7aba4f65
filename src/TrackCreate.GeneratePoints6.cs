/*
 * Creates a hand-placed set of named copies of three template objects (pointIcon25, pointIcon50,
 * pointIcon100) for whichever of tracks 26 to 30 trackNumber selects. It writes the clone count to
 * LapInfo.pointNumTotal and then sets StartTimer.count. Each track block works the same way: it
 * writes the total first, then clones the templates one at a time at fixed world positions, naming
 * each clone t{track}Points{n}, with n running from 1 up to that total. Most clones copy this
 * component's current rotation, and a few get a fixed Euler rotation instead. Nothing is cached or
 * checked, so a second call for the same track creates a second set of clones with the same names.
 */
using UnityEngine;
using Boo.Lang.Runtime;

public partial class TrackCreate : MonoBehaviour
{
	/// <summary>
	/// Its only inputs are trackNumber and the three template fields. Its effects are the new scene
	/// objects plus two static assignments. Because it is virtual, a subclass can override it and
	/// replace the whole placement.
	/// </summary>
	public virtual void GeneratePoints6()
	{
		// The five track checks are separate if statements, not an else-if chain. No block changes
		// trackNumber, so at most one of them runs per call. For a value outside 26 to 30, no
		// block runs: no objects are created and LapInfo.pointNumTotal keeps whatever value it
		// already had.
		if (trackNumber == 26)
		{
			// This total equals the number of clones created in this block: 22 from pointIcon25,
			// 13 from pointIcon50 and 5 from pointIcon100, so 22 + 13 + 5 = 40. Adding or removing
			// a clone below means changing this number to keep them equal.
			LapInfo.pointNumTotal = 40;
			// With a position and rotation but no parent, Instantiate places the clone in world
			// space at exactly this point. transform.rotation is read at call time, so the clone
			// copies whatever rotation this component's object has right now. The result is held
			// as plain object, so member access on it below cannot be checked at compile time.
			object o = Instantiate(pointIcon25, new Vector3(-30, 4, -535), transform.rotation);
			// SetProperty looks up the "name" property by string while the game runs, because the
			// variable is typed object. A misspelled property name would only show up when this
			// line executes. Here the first clone of track 26 is named t26Points1.
			RuntimeServices.SetProperty(o, "name", "t26Points1");
			object o2 = Instantiate(pointIcon25, new Vector3(38, 4, -478), transform.rotation);
			RuntimeServices.SetProperty(o2, "name", "t26Points2");
			object o3 = Instantiate(pointIcon25, new Vector3(-32, 4, -788), transform.rotation);
			RuntimeServices.SetProperty(o3, "name", "t26Points3");
			object o4 = Instantiate(pointIcon25, new Vector3(29, 16, -1130), transform.rotation);
			RuntimeServices.SetProperty(o4, "name", "t26Points4");
			object o5 = Instantiate(pointIcon25, new Vector3(40, 4, -1631), transform.rotation);
			RuntimeServices.SetProperty(o5, "name", "t26Points5");
			object o6 = Instantiate(pointIcon25, new Vector3(-12, 4, -1466), transform.rotation);
			RuntimeServices.SetProperty(o6, "name", "t26Points6");
			object o7 = Instantiate(pointIcon25, new Vector3(446, 4, -2362), transform.rotation);
			RuntimeServices.SetProperty(o7, "name", "t26Points7");
			object o8 = Instantiate(pointIcon25, new Vector3(851, 8, -2299), transform.rotation);
			RuntimeServices.SetProperty(o8, "name", "t26Points8");
			object o9 = Instantiate(pointIcon25, new Vector3(532, 8, -2659), transform.rotation);
			RuntimeServices.SetProperty(o9, "name", "t26Points9");
			object o10 = Instantiate(pointIcon25, new Vector3(681, 4, -2700), transform.rotation);
			RuntimeServices.SetProperty(o10, "name", "t26Points10");
			object o11 = Instantiate(pointIcon25, new Vector3(-198, 4, -2078), transform.rotation);
			RuntimeServices.SetProperty(o11, "name", "t26Points11");
			// Quaternion.Euler(-30, 0, 0) replaces the copied rotation instead of combining with
			// it. This clone is pitched -30 degrees about the X axis whatever this object's own
			// rotation is. It also sits high above the others, at y = 316.
			object o12 = Instantiate(pointIcon25, new Vector3(-157, 316, -1468), Quaternion.Euler(-30, 0, 0));
			RuntimeServices.SetProperty(o12, "name", "t26Points12");
			object o13 = Instantiate(pointIcon25, new Vector3(589, 374, -527), transform.rotation);
			RuntimeServices.SetProperty(o13, "name", "t26Points13");
			object o14 = Instantiate(pointIcon25, new Vector3(1667, 372, -168), transform.rotation);
			RuntimeServices.SetProperty(o14, "name", "t26Points14");
			object o15 = Instantiate(pointIcon25, new Vector3(969, 364, 194), transform.rotation);
			RuntimeServices.SetProperty(o15, "name", "t26Points15");
			object o16 = Instantiate(pointIcon25, new Vector3(643, 364, 157), transform.rotation);
			RuntimeServices.SetProperty(o16, "name", "t26Points16");
			// The pitch here is +30 degrees, the opposite sign to clone 12. The sign sets which
			// way the clone tilts about X.
			object o17 = Instantiate(pointIcon25, new Vector3(351, 294, 605), Quaternion.Euler(30, 0, 0));
			RuntimeServices.SetProperty(o17, "name", "t26Points17");
			object o18 = Instantiate(pointIcon25, new Vector3(-15, 4, 738), transform.rotation);
			RuntimeServices.SetProperty(o18, "name", "t26Points18");
			object o19 = Instantiate(pointIcon25, new Vector3(-42, 4, 368), transform.rotation);
			RuntimeServices.SetProperty(o19, "name", "t26Points19");
			object o20 = Instantiate(pointIcon25, new Vector3(0, 5, 350), transform.rotation);
			RuntimeServices.SetProperty(o20, "name", "t26Points20");
			// Clones 21 and 22 still use pointIcon25, although their positions fall between clones
			// 5 and 6 in z. The number in the name follows the order of these calls, not the
			// position along the track.
			object o21 = Instantiate(pointIcon25, new Vector3(-35, 4, -1276), transform.rotation);
			RuntimeServices.SetProperty(o21, "name", "t26Points21");
			object o22 = Instantiate(pointIcon25, new Vector3(-28, 4, -1776), transform.rotation);
			RuntimeServices.SetProperty(o22, "name", "t26Points22");
			// From here to clone 35 the template is pointIcon50. The name numbering carries on
			// from 23 and does not restart, so the number alone does not show which template a
			// clone came from.
			object o23 = Instantiate(pointIcon50, new Vector3(-27, 80, -356), transform.rotation);
			RuntimeServices.SetProperty(o23, "name", "t26Points23");
			object o24 = Instantiate(pointIcon50, new Vector3(0, 60, -473), transform.rotation);
			RuntimeServices.SetProperty(o24, "name", "t26Points24");
			object o25 = Instantiate(pointIcon50, new Vector3(30, 70, -1453), transform.rotation);
			RuntimeServices.SetProperty(o25, "name", "t26Points25");
			object o26 = Instantiate(pointIcon50, new Vector3(365, 59, -2391), transform.rotation);
			RuntimeServices.SetProperty(o26, "name", "t26Points26");
			object o27 = Instantiate(pointIcon50, new Vector3(534, 60, -2751), transform.rotation);
			RuntimeServices.SetProperty(o27, "name", "t26Points27");
			object o28 = Instantiate(pointIcon50, new Vector3(218, 6, -2740), transform.rotation);
			RuntimeServices.SetProperty(o28, "name", "t26Points28");
			object o29 = Instantiate(pointIcon50, new Vector3(892, 366, -143), transform.rotation);
			RuntimeServices.SetProperty(o29, "name", "t26Points29");
			object o30 = Instantiate(pointIcon50, new Vector3(1495, 384, 160), transform.rotation);
			RuntimeServices.SetProperty(o30, "name", "t26Points30");
			object o31 = Instantiate(pointIcon50, new Vector3(722, 365, 218), transform.rotation);
			RuntimeServices.SetProperty(o31, "name", "t26Points31");
			object o32 = Instantiate(pointIcon50, new Vector3(471, 382, 137), transform.rotation);
			RuntimeServices.SetProperty(o32, "name", "t26Points32");
			object o33 = Instantiate(pointIcon50, new Vector3(-52, 20, 825), transform.rotation);
			RuntimeServices.SetProperty(o33, "name", "t26Points33");
			object o34 = Instantiate(pointIcon50, new Vector3(383, 4, 1114), transform.rotation);
			RuntimeServices.SetProperty(o34, "name", "t26Points34");
			// At -50 degrees about X, this is the steepest fixed rotation in the track 26 block.
			object o35 = Instantiate(pointIcon50, new Vector3(-194, 178, -1626), Quaternion.Euler(-50, 0, 0));
			RuntimeServices.SetProperty(o35, "name", "t26Points35");
			// Clones 36 to 40 use pointIcon100, the last five calls in this block.
			object o36 = Instantiate(pointIcon100, new Vector3(0, 55, -694), transform.rotation);
			RuntimeServices.SetProperty(o36, "name", "t26Points36");
			object o37 = Instantiate(pointIcon100, new Vector3(30, 30, -1641), transform.rotation);
			RuntimeServices.SetProperty(o37, "name", "t26Points37");
			object o38 = Instantiate(pointIcon100, new Vector3(286, 8, -2659), transform.rotation);
			RuntimeServices.SetProperty(o38, "name", "t26Points38");
			object o39 = Instantiate(pointIcon100, new Vector3(898, 440, 231), transform.rotation);
			RuntimeServices.SetProperty(o39, "name", "t26Points39");
			// This last clone is number 40, matching the total set at the top of the block. Clone
			// 40 is placed close to clones 23 and 24, at z between -610 and -356.
			object o40 = Instantiate(pointIcon100, new Vector3(-31, 50, -610), transform.rotation);
			RuntimeServices.SetProperty(o40, "name", "t26Points40");
		}
		if (trackNumber == 27)
		{
			// 35 clones follow: 20 from pointIcon25 (1–20), 11 from pointIcon50 (21–31) and 4 from
			// pointIcon100 (32–35). 20 + 11 + 4 = 35.
			LapInfo.pointNumTotal = 35;
			// Track 28's first clone uses this same position, (-10, 3.5, -191). Fractional
			// coordinates need the f suffix because the Vector3 constructor takes floats. A bare
			// 3.5 is a double and would not convert implicitly, while whole-number literals
			// convert without a suffix.
			object o41 = Instantiate(pointIcon25, new Vector3(-10, 3.5f, -191), transform.rotation);
			RuntimeServices.SetProperty(o41, "name", "t27Points1");
			object o42 = Instantiate(pointIcon25, new Vector3(-6, 3.5f, -601), transform.rotation);
			RuntimeServices.SetProperty(o42, "name", "t27Points2");
			object o43 = Instantiate(pointIcon25, new Vector3(360, 13.5f, -494), transform.rotation);
			RuntimeServices.SetProperty(o43, "name", "t27Points3");
			object o44 = Instantiate(pointIcon25, new Vector3(400, 6, -228), transform.rotation);
			RuntimeServices.SetProperty(o44, "name", "t27Points4");
			object o45 = Instantiate(pointIcon25, new Vector3(340, 3.5f, 5), transform.rotation);
			RuntimeServices.SetProperty(o45, "name", "t27Points5");
			object o46 = Instantiate(pointIcon25, new Vector3(394, 4.7f, 287), transform.rotation);
			RuntimeServices.SetProperty(o46, "name", "t27Points6");
			object o47 = Instantiate(pointIcon25, new Vector3(324, 18, 613), transform.rotation);
			RuntimeServices.SetProperty(o47, "name", "t27Points7");
			object o48 = Instantiate(pointIcon25, new Vector3(-168, 3.5f, 219), transform.rotation);
			RuntimeServices.SetProperty(o48, "name", "t27Points8");
			object o49 = Instantiate(pointIcon25, new Vector3(-214, 4, -157), transform.rotation);
			RuntimeServices.SetProperty(o49, "name", "t27Points9");
			object o50 = Instantiate(pointIcon25, new Vector3(-159, 3.5f, -635), transform.rotation);
			RuntimeServices.SetProperty(o50, "name", "t27Points10");
			object o51 = Instantiate(pointIcon25, new Vector3(-173, 3.5f, -877), transform.rotation);
			RuntimeServices.SetProperty(o51, "name", "t27Points11");
			object o52 = Instantiate(pointIcon25, new Vector3(58, 33, -1116), transform.rotation);
			RuntimeServices.SetProperty(o52, "name", "t27Points12");
			object o53 = Instantiate(pointIcon25, new Vector3(555, 3.5f, -712), transform.rotation);
			RuntimeServices.SetProperty(o53, "name", "t27Points13");
			object o54 = Instantiate(pointIcon25, new Vector3(561.6f, 3.6f, -58), transform.rotation);
			RuntimeServices.SetProperty(o54, "name", "t27Points14");
			// This is a pointIcon25 clone with a fixed -30 degree pitch. Fixed rotations are not
			// limited to one template; all three templates get one somewhere in the method.
			object o55 = Instantiate(pointIcon25, new Vector3(558, 67, 595), Quaternion.Euler(-30, 0, 0));
			RuntimeServices.SetProperty(o55, "name", "t27Points15");
			object o56 = Instantiate(pointIcon25, new Vector3(566, 363, 1076), transform.rotation);
			RuntimeServices.SetProperty(o56, "name", "t27Points16");
			// Only the z coordinate is fractional here (1429.6). The clones of this block range
			// from about y = 3.5 up to y = 371.
			object o57 = Instantiate(pointIcon25, new Vector3(387, 371, 1429.6f), transform.rotation);
			RuntimeServices.SetProperty(o57, "name", "t27Points17");
			object o58 = Instantiate(pointIcon25, new Vector3(-8.6f, 364, 947), transform.rotation);
			RuntimeServices.SetProperty(o58, "name", "t27Points18");
			object o59 = Instantiate(pointIcon25, new Vector3(18, 157, 515), Quaternion.Euler(-40, 0, 0));
			RuntimeServices.SetProperty(o59, "name", "t27Points19");
			object o60 = Instantiate(pointIcon25, new Vector3(-32, 4, 140), transform.rotation);
			RuntimeServices.SetProperty(o60, "name", "t27Points20");
			// pointIcon50 starts at number 21 in this track, not 23 as in tracks 26 and 29,
			// because this track has only 20 pointIcon25 clones before it.
			object o61 = Instantiate(pointIcon50, new Vector3(-50, 55, -368), transform.rotation);
			RuntimeServices.SetProperty(o61, "name", "t27Points21");
			object o62 = Instantiate(pointIcon50, new Vector3(365, 49, -347), transform.rotation);
			RuntimeServices.SetProperty(o62, "name", "t27Points22");
			object o63 = Instantiate(pointIcon50, new Vector3(411, 56, 366), transform.rotation);
			RuntimeServices.SetProperty(o63, "name", "t27Points23");
			object o64 = Instantiate(pointIcon50, new Vector3(-230, 17, 201), transform.rotation);
			RuntimeServices.SetProperty(o64, "name", "t27Points24");
			object o65 = Instantiate(pointIcon50, new Vector3(-231, 56, -413), transform.rotation);
			RuntimeServices.SetProperty(o65, "name", "t27Points25");
			object o66 = Instantiate(pointIcon50, new Vector3(-181, 53, -414), transform.rotation);
			RuntimeServices.SetProperty(o66, "name", "t27Points26");
			object o67 = Instantiate(pointIcon50, new Vector3(2, 51, -193), transform.rotation);
			RuntimeServices.SetProperty(o67, "name", "t27Points27");
			object o68 = Instantiate(pointIcon50, new Vector3(357, 26, -36), transform.rotation);
			RuntimeServices.SetProperty(o68, "name", "t27Points28");
			object o69 = Instantiate(pointIcon50, new Vector3(487, 53, 6), transform.rotation);
			RuntimeServices.SetProperty(o69, "name", "t27Points29");
			// Clone 30 keeps the -40 degree pitch also used by clone 19 of this block. The
			// rotation is written out on each call rather than shared, so changing one does not
			// change the other.
			object o70 = Instantiate(pointIcon50, new Vector3(521, 182, 717), Quaternion.Euler(-40, 0, 0));
			RuntimeServices.SetProperty(o70, "name", "t27Points30");
			object o71 = Instantiate(pointIcon50, new Vector3(8, 46, 380), transform.rotation);
			RuntimeServices.SetProperty(o71, "name", "t27Points31");
			// The final four calls use pointIcon100, numbered 32 to 35 to match the total of 35.
			object o72 = Instantiate(pointIcon100, new Vector3(355, 40, -91), transform.rotation);
			RuntimeServices.SetProperty(o72, "name", "t27Points32");
			object o73 = Instantiate(pointIcon100, new Vector3(-177, 40, -688), transform.rotation);
			RuntimeServices.SetProperty(o73, "name", "t27Points33");
			object o74 = Instantiate(pointIcon100, new Vector3(-129, 81, 175), transform.rotation);
			RuntimeServices.SetProperty(o74, "name", "t27Points34");
			object o75 = Instantiate(pointIcon100, new Vector3(2, 25, -302), transform.rotation);
			RuntimeServices.SetProperty(o75, "name", "t27Points35");
		}
		if (trackNumber == 28)
		{
			// Same split as track 27: 20 pointIcon25, 11 pointIcon50 and 4 pointIcon100 clones,
			// totalling 35.
			LapInfo.pointNumTotal = 35;
			object o76 = Instantiate(pointIcon25, new Vector3(-10, 3.5f, -191), transform.rotation);
			RuntimeServices.SetProperty(o76, "name", "t28Points1");
			object o77 = Instantiate(pointIcon25, new Vector3(12, 3.5f, -555), transform.rotation);
			RuntimeServices.SetProperty(o77, "name", "t28Points2");
			// The y coordinates in this block go below zero, down to -716 at clone 8. The code
			// places every clone at its literal position and assumes nothing about heights lying
			// above y = 0.
			object o78 = Instantiate(pointIcon25, new Vector3(7, -53, -946), Quaternion.Euler(-20, 0, 0));
			RuntimeServices.SetProperty(o78, "name", "t28Points3");
			object o79 = Instantiate(pointIcon25, new Vector3(13, -356, -1663), transform.rotation);
			RuntimeServices.SetProperty(o79, "name", "t28Points4");
			object o80 = Instantiate(pointIcon25, new Vector3(25, -350, -1937), transform.rotation);
			RuntimeServices.SetProperty(o80, "name", "t28Points5");
			object o81 = Instantiate(pointIcon25, new Vector3(-374, -354, -1775), transform.rotation);
			RuntimeServices.SetProperty(o81, "name", "t28Points6");
			object o82 = Instantiate(pointIcon25, new Vector3(-396, -697, -899), transform.rotation);
			RuntimeServices.SetProperty(o82, "name", "t28Points7");
			object o83 = Instantiate(pointIcon25, new Vector3(-352, -716, -576), transform.rotation);
			RuntimeServices.SetProperty(o83, "name", "t28Points8");
			// Clone 9 is back at y = 4 between clones placed hundreds of units lower. Placement is
			// purely by listed coordinates, so order in the list does not imply a continuous path.
			object o84 = Instantiate(pointIcon25, new Vector3(-15, 4, -722), transform.rotation);
			RuntimeServices.SetProperty(o84, "name", "t28Points9");
			object o85 = Instantiate(pointIcon25, new Vector3(586, -716, -1263), transform.rotation);
			RuntimeServices.SetProperty(o85, "name", "t28Points10");
			object o86 = Instantiate(pointIcon25, new Vector3(1473, -696, -955), transform.rotation);
			RuntimeServices.SetProperty(o86, "name", "t28Points11");
			object o87 = Instantiate(pointIcon25, new Vector3(1462, -376, -343), transform.rotation);
			RuntimeServices.SetProperty(o87, "name", "t28Points12");
			object o88 = Instantiate(pointIcon25, new Vector3(1447, -355, 365), transform.rotation);
			RuntimeServices.SetProperty(o88, "name", "t28Points13");
			object o89 = Instantiate(pointIcon25, new Vector3(1474, -339, 543), transform.rotation);
			RuntimeServices.SetProperty(o89, "name", "t28Points14");
			object o90 = Instantiate(pointIcon25, new Vector3(1424, 41, 1442), Quaternion.Euler(-20, 0, 0));
			RuntimeServices.SetProperty(o90, "name", "t28Points15");
			object o91 = Instantiate(pointIcon25, new Vector3(1081, 4, 919), transform.rotation);
			RuntimeServices.SetProperty(o91, "name", "t28Points16");
			object o92 = Instantiate(pointIcon25, new Vector3(1088, 4, 695), transform.rotation);
			RuntimeServices.SetProperty(o92, "name", "t28Points17");
			object o93 = Instantiate(pointIcon25, new Vector3(791, 4, 349), transform.rotation);
			RuntimeServices.SetProperty(o93, "name", "t28Points18");
			object o94 = Instantiate(pointIcon25, new Vector3(1417, -170, 896), Quaternion.Euler(-40, 0, 0));
			RuntimeServices.SetProperty(o94, "name", "t28Points19");
			object o95 = Instantiate(pointIcon25, new Vector3(1477, -334, -7), transform.rotation);
			RuntimeServices.SetProperty(o95, "name", "t28Points20");
			// This first pointIcon50 clone has a fixed -50 degree pitch. It sits at y = -175,
			// between the surface clones and the deep ones.
			object o96 = Instantiate(pointIcon50, new Vector3(-1, -175, -1082), Quaternion.Euler(-50, 0, 0));
			RuntimeServices.SetProperty(o96, "name", "t28Points21");
			object o97 = Instantiate(pointIcon50, new Vector3(1078, -709, -1237), transform.rotation);
			RuntimeServices.SetProperty(o97, "name", "t28Points22");
			object o98 = Instantiate(pointIcon50, new Vector3(1208, -701, -1200), transform.rotation);
			RuntimeServices.SetProperty(o98, "name", "t28Points23");
			object o99 = Instantiate(pointIcon50, new Vector3(1407, -341, 1), transform.rotation);
			RuntimeServices.SetProperty(o99, "name", "t28Points24");
			object o100 = Instantiate(pointIcon50, new Vector3(-10, -354, -1972), transform.rotation);
			RuntimeServices.SetProperty(o100, "name", "t28Points25");
			object o101 = Instantiate(pointIcon50, new Vector3(-399, -661, -540), transform.rotation);
			RuntimeServices.SetProperty(o101, "name", "t28Points26");
			object o102 = Instantiate(pointIcon50, new Vector3(646, 4, 378), transform.rotation);
			RuntimeServices.SetProperty(o102, "name", "t28Points27");
			object o103 = Instantiate(pointIcon50, new Vector3(403, 4, 348), transform.rotation);
			RuntimeServices.SetProperty(o103, "name", "t28Points28");
			object o104 = Instantiate(pointIcon50, new Vector3(208, 4, 321), transform.rotation);
			RuntimeServices.SetProperty(o104, "name", "t28Points29");
			object o105 = Instantiate(pointIcon50, new Vector3(1469, 201, 1620), Quaternion.Euler(-50, 0, 0));
			RuntimeServices.SetProperty(o105, "name", "t28Points30");
			// This pitch is +50 degrees, the only positive pitch in the track 28 block. It tilts
			// the clone the other way about X from clones 21 and 30.
			object o106 = Instantiate(pointIcon50, new Vector3(-338, -538, -1250), Quaternion.Euler(50, 0, 0));
			RuntimeServices.SetProperty(o106, "name", "t28Points31");
			object o107 = Instantiate(pointIcon100, new Vector3(521, 4, 381), transform.rotation);
			RuntimeServices.SetProperty(o107, "name", "t28Points32");
			object o108 = Instantiate(pointIcon100, new Vector3(503, -705, -1231), transform.rotation);
			RuntimeServices.SetProperty(o108, "name", "t28Points33");
			object o109 = Instantiate(pointIcon100, new Vector3(1365, -713, -1094), transform.rotation);
			RuntimeServices.SetProperty(o109, "name", "t28Points34");
			// This pointIcon100 clone has the same -50 degree pitch as clone 30 and sits close to
			// it, at (1482, 190, 1581) against (1469, 201, 1620).
			object o110 = Instantiate(pointIcon100, new Vector3(1482, 190, 1581), Quaternion.Euler(-50, 0, 0));
			RuntimeServices.SetProperty(o110, "name", "t28Points35");
		}
		if (trackNumber == 29)
		{
			// 40 clones follow, split like track 26: 22 pointIcon25 (1–22), 13 pointIcon50 (23–35)
			// and 5 pointIcon100 (36–40).
			LapInfo.pointNumTotal = 40;
			// Every clone in the track 29 block copies this component's rotation; none of its
			// calls uses a fixed Euler rotation.
			object o111 = Instantiate(pointIcon25, new Vector3(18, 8, -256), transform.rotation);
			RuntimeServices.SetProperty(o111, "name", "t29Points1");
			object o112 = Instantiate(pointIcon25, new Vector3(-14, 7, -504), transform.rotation);
			RuntimeServices.SetProperty(o112, "name", "t29Points2");
			object o113 = Instantiate(pointIcon25, new Vector3(9, 5, -621), transform.rotation);
			RuntimeServices.SetProperty(o113, "name", "t29Points3");
			object o114 = Instantiate(pointIcon25, new Vector3(0, 5, -937), transform.rotation);
			RuntimeServices.SetProperty(o114, "name", "t29Points4");
			object o115 = Instantiate(pointIcon25, new Vector3(22, 39, -1265), transform.rotation);
			RuntimeServices.SetProperty(o115, "name", "t29Points5");
			object o116 = Instantiate(pointIcon25, new Vector3(-15, 107, -1499), transform.rotation);
			RuntimeServices.SetProperty(o116, "name", "t29Points6");
			object o117 = Instantiate(pointIcon25, new Vector3(39, 208, -1785), transform.rotation);
			RuntimeServices.SetProperty(o117, "name", "t29Points7");
			object o118 = Instantiate(pointIcon25, new Vector3(367, 21, -1128), transform.rotation);
			RuntimeServices.SetProperty(o118, "name", "t29Points8");
			object o119 = Instantiate(pointIcon25, new Vector3(-359, 9, -1182), transform.rotation);
			RuntimeServices.SetProperty(o119, "name", "t29Points9");
			// Clone 10 is listed out of position order, at x = 1088, among clones near x = -223 to
			// 776. Only the list order sets the number in the name.
			object o120 = Instantiate(pointIcon25, new Vector3(1088, -176, -459), transform.rotation);
			RuntimeServices.SetProperty(o120, "name", "t29Points10");
			object o121 = Instantiate(pointIcon25, new Vector3(-223, -175, -1072), transform.rotation);
			RuntimeServices.SetProperty(o121, "name", "t29Points11");
			object o122 = Instantiate(pointIcon25, new Vector3(115, -173, -1063), transform.rotation);
			RuntimeServices.SetProperty(o122, "name", "t29Points12");
			object o123 = Instantiate(pointIcon25, new Vector3(776, -174, -1091), transform.rotation);
			RuntimeServices.SetProperty(o123, "name", "t29Points13");
			object o124 = Instantiate(pointIcon25, new Vector3(1105, -168, -754), transform.rotation);
			RuntimeServices.SetProperty(o124, "name", "t29Points14");
			object o125 = Instantiate(pointIcon25, new Vector3(1072, -175, -212), transform.rotation);
			RuntimeServices.SetProperty(o125, "name", "t29Points15");
			object o126 = Instantiate(pointIcon25, new Vector3(1099, -172, 81), transform.rotation);
			RuntimeServices.SetProperty(o126, "name", "t29Points16");
			object o127 = Instantiate(pointIcon25, new Vector3(1050, -117, 605), transform.rotation);
			RuntimeServices.SetProperty(o127, "name", "t29Points17");
			object o128 = Instantiate(pointIcon25, new Vector3(1097, -36, 891), transform.rotation);
			RuntimeServices.SetProperty(o128, "name", "t29Points18");
			object o129 = Instantiate(pointIcon25, new Vector3(1087, 4, 1081), transform.rotation);
			RuntimeServices.SetProperty(o129, "name", "t29Points19");
			object o130 = Instantiate(pointIcon25, new Vector3(675, 11, 859), transform.rotation);
			RuntimeServices.SetProperty(o130, "name", "t29Points20");
			object o131 = Instantiate(pointIcon25, new Vector3(0, 12, 498), transform.rotation);
			RuntimeServices.SetProperty(o131, "name", "t29Points21");
			object o132 = Instantiate(pointIcon25, new Vector3(-29, 15, 304), transform.rotation);
			RuntimeServices.SetProperty(o132, "name", "t29Points22");
			// pointIcon50 clones 23 to 35 come after the 22 pointIcon25 clones, so the numbering
			// here matches track 26's layout.
			object o133 = Instantiate(pointIcon50, new Vector3(30, 17, -417), transform.rotation);
			RuntimeServices.SetProperty(o133, "name", "t29Points23");
			object o134 = Instantiate(pointIcon50, new Vector3(-41, 34, -582), transform.rotation);
			RuntimeServices.SetProperty(o134, "name", "t29Points24");
			object o135 = Instantiate(pointIcon50, new Vector3(42, 36, -853), transform.rotation);
			RuntimeServices.SetProperty(o135, "name", "t29Points25");
			object o136 = Instantiate(pointIcon50, new Vector3(-29, 15, -1050), transform.rotation);
			RuntimeServices.SetProperty(o136, "name", "t29Points26");
			object o137 = Instantiate(pointIcon50, new Vector3(17, 9, -1111), transform.rotation);
			RuntimeServices.SetProperty(o137, "name", "t29Points27");
			object o138 = Instantiate(pointIcon50, new Vector3(42, 228, -1801), transform.rotation);
			RuntimeServices.SetProperty(o138, "name", "t29Points28");
			object o139 = Instantiate(pointIcon50, new Vector3(389, 19, -1318), transform.rotation);
			RuntimeServices.SetProperty(o139, "name", "t29Points29");
			object o140 = Instantiate(pointIcon50, new Vector3(9, -166, -1107), transform.rotation);
			RuntimeServices.SetProperty(o140, "name", "t29Points30");
			object o141 = Instantiate(pointIcon50, new Vector3(600, -159, -1114), transform.rotation);
			RuntimeServices.SetProperty(o141, "name", "t29Points31");
			object o142 = Instantiate(pointIcon50, new Vector3(1119, -151, -572), transform.rotation);
			RuntimeServices.SetProperty(o142, "name", "t29Points32");
			object o143 = Instantiate(pointIcon50, new Vector3(1041, -128, -372), transform.rotation);
			RuntimeServices.SetProperty(o143, "name", "t29Points33");
			object o144 = Instantiate(pointIcon50, new Vector3(1121, -143, 369), transform.rotation);
			RuntimeServices.SetProperty(o144, "name", "t29Points34");
			object o145 = Instantiate(pointIcon50, new Vector3(1038, -133, 343), transform.rotation);
			RuntimeServices.SetProperty(o145, "name", "t29Points35");
			// The last five calls use pointIcon100 and end at number 40, equal to the total
			// written above.
			object o146 = Instantiate(pointIcon100, new Vector3(40, 64, -724), transform.rotation);
			RuntimeServices.SetProperty(o146, "name", "t29Points36");
			object o147 = Instantiate(pointIcon100, new Vector3(1118, -118, 192), transform.rotation);
			RuntimeServices.SetProperty(o147, "name", "t29Points37");
			object o148 = Instantiate(pointIcon100, new Vector3(390, -175, -1084), transform.rotation);
			RuntimeServices.SetProperty(o148, "name", "t29Points38");
			object o149 = Instantiate(pointIcon100, new Vector3(1040, -121, 383), transform.rotation);
			RuntimeServices.SetProperty(o149, "name", "t29Points39");
			object o150 = Instantiate(pointIcon100, new Vector3(-40, 79, -360), transform.rotation);
			RuntimeServices.SetProperty(o150, "name", "t29Points40");
		}
		if (trackNumber == 30)
		{
			// 35 clones follow, in the same 20 / 11 / 4 split across the three templates as tracks
			// 27 and 28.
			LapInfo.pointNumTotal = 35;
			object o151 = Instantiate(pointIcon25, new Vector3(4, 4, -339), transform.rotation);
			RuntimeServices.SetProperty(o151, "name", "t30Points1");
			object o152 = Instantiate(pointIcon25, new Vector3(43, 4, -467), transform.rotation);
			RuntimeServices.SetProperty(o152, "name", "t30Points2");
			object o153 = Instantiate(pointIcon25, new Vector3(-48, 14, -924), transform.rotation);
			RuntimeServices.SetProperty(o153, "name", "t30Points3");
			object o154 = Instantiate(pointIcon25, new Vector3(13, 4, -1013), transform.rotation);
			RuntimeServices.SetProperty(o154, "name", "t30Points4");
			object o155 = Instantiate(pointIcon25, new Vector3(35, 4, -1422), transform.rotation);
			RuntimeServices.SetProperty(o155, "name", "t30Points5");
			object o156 = Instantiate(pointIcon25, new Vector3(-33, 25.5f, -1694), transform.rotation);
			RuntimeServices.SetProperty(o156, "name", "t30Points6");
			object o157 = Instantiate(pointIcon25, new Vector3(-734, 4, -1462), transform.rotation);
			RuntimeServices.SetProperty(o157, "name", "t30Points7");
			// A -50 degree pitch about X replaces the copied rotation for this clone only.
			object o158 = Instantiate(pointIcon25, new Vector3(-721, 141, -1120), Quaternion.Euler(-50, 0, 0));
			RuntimeServices.SetProperty(o158, "name", "t30Points8");
			object o159 = Instantiate(pointIcon25, new Vector3(-766, 364, -576), transform.rotation);
			RuntimeServices.SetProperty(o159, "name", "t30Points9");
			object o160 = Instantiate(pointIcon25, new Vector3(-1211, 373, -759), transform.rotation);
			RuntimeServices.SetProperty(o160, "name", "t30Points10");
			object o161 = Instantiate(pointIcon25, new Vector3(-1271, 364, -988), transform.rotation);
			RuntimeServices.SetProperty(o161, "name", "t30Points11");
			object o162 = Instantiate(pointIcon25, new Vector3(-1308, 373, -1211), transform.rotation);
			RuntimeServices.SetProperty(o162, "name", "t30Points12");
			object o163 = Instantiate(pointIcon25, new Vector3(-809, 372, -1487), transform.rotation);
			RuntimeServices.SetProperty(o163, "name", "t30Points13");
			object o164 = Instantiate(pointIcon25, new Vector3(-357, 389, -884), transform.rotation);
			RuntimeServices.SetProperty(o164, "name", "t30Points14");
			object o165 = Instantiate(pointIcon25, new Vector3(-259, 381, 320), transform.rotation);
			RuntimeServices.SetProperty(o165, "name", "t30Points15");
			object o166 = Instantiate(pointIcon25, new Vector3(498, 364, 382), transform.rotation);
			RuntimeServices.SetProperty(o166, "name", "t30Points16");
			// Quaternion.Euler(0, 0, -40) rotates about Z rather than X. This is the only call in
			// the method that sets a roll instead of a pitch, so the clone leans sideways instead
			// of tilting forward or back.
			object o167 = Instantiate(pointIcon25, new Vector3(1130, 131, 337), Quaternion.Euler(0, 0, -40));
			RuntimeServices.SetProperty(o167, "name", "t30Points17");
			object o168 = Instantiate(pointIcon25, new Vector3(1425, 10, 404), transform.rotation);
			RuntimeServices.SetProperty(o168, "name", "t30Points18");
			object o169 = Instantiate(pointIcon25, new Vector3(920, 4, 543), transform.rotation);
			RuntimeServices.SetProperty(o169, "name", "t30Points19");
			object o170 = Instantiate(pointIcon25, new Vector3(-2, 4, 702), transform.rotation);
			RuntimeServices.SetProperty(o170, "name", "t30Points20");
			// pointIcon50 clones run from 21 to 31. Clones 23 and 24 are about 50 units apart in x
			// at almost the same height and z, so they appear as a near pair.
			object o171 = Instantiate(pointIcon50, new Vector3(-1311, 415, -902), transform.rotation);
			RuntimeServices.SetProperty(o171, "name", "t30Points21");
			object o172 = Instantiate(pointIcon50, new Vector3(-1240, 364, -1051), transform.rotation);
			RuntimeServices.SetProperty(o172, "name", "t30Points22");
			object o173 = Instantiate(pointIcon50, new Vector3(50, 58, -729), transform.rotation);
			RuntimeServices.SetProperty(o173, "name", "t30Points23");
			object o174 = Instantiate(pointIcon50, new Vector3(0, 56, -732), transform.rotation);
			RuntimeServices.SetProperty(o174, "name", "t30Points24");
			object o175 = Instantiate(pointIcon50, new Vector3(0, 60, -591), transform.rotation);
			RuntimeServices.SetProperty(o175, "name", "t30Points25");
			object o176 = Instantiate(pointIcon50, new Vector3(0, 56, 159), transform.rotation);
			RuntimeServices.SetProperty(o176, "name", "t30Points26");
			object o177 = Instantiate(pointIcon50, new Vector3(896, 4, 722), transform.rotation);
			RuntimeServices.SetProperty(o177, "name", "t30Points27");
			object o178 = Instantiate(pointIcon50, new Vector3(-356, 421, -731), transform.rotation);
			RuntimeServices.SetProperty(o178, "name", "t30Points28");
			object o179 = Instantiate(pointIcon50, new Vector3(-10, 424, 410), transform.rotation);
			RuntimeServices.SetProperty(o179, "name", "t30Points29");
			object o180 = Instantiate(pointIcon50, new Vector3(464, 4, 1274), transform.rotation);
			RuntimeServices.SetProperty(o180, "name", "t30Points30");
			object o181 = Instantiate(pointIcon50, new Vector3(847, 27, 163), transform.rotation);
			RuntimeServices.SetProperty(o181, "name", "t30Points31");
			// pointIcon100 clones 32 to 35 close the block, bringing the count to the 35 set at
			// its start.
			object o182 = Instantiate(pointIcon100, new Vector3(0, 32, -870), transform.rotation);
			RuntimeServices.SetProperty(o182, "name", "t30Points32");
			object o183 = Instantiate(pointIcon100, new Vector3(-1209, 440, -900), transform.rotation);
			RuntimeServices.SetProperty(o183, "name", "t30Points33");
			object o184 = Instantiate(pointIcon100, new Vector3(-356, 408, -554), transform.rotation);
			RuntimeServices.SetProperty(o184, "name", "t30Points34");
			object o185 = Instantiate(pointIcon100, new Vector3(850, 80, 183), transform.rotation);
			RuntimeServices.SetProperty(o185, "name", "t30Points35");
		}
		// This runs after whichever track block matched, and also when none did. The flag is
		// therefore set even for a trackNumber outside 26 to 30, after no objects were created.
		StartTimer.count = true;
	}
}
