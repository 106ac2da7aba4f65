/*
 * Spawns the point pickups for one of several tracks, chosen by trackNumber, and then sets
 * StartTimer.count to true. Each matching block first writes LapInfo.pointNumTotal. It then clones
 * one of three prefabs, pointIcon25, pointIcon50 or pointIcon100, at fixed world positions. Each
 * clone gets a name of the form t<track>Points<n>, with n running from 1 up to that total. The
 * checks compare one field against distinct constants and nothing here changes that field, so at
 * most one block runs per call. For a track number other than 31, 32, 33, 34 or 36, no pickups
 * appear and the total keeps its earlier value, but the timer flag is still set.
 */
using UnityEngine;
using Boo.Lang.Runtime;

public partial class TrackCreate : MonoBehaviour
{
    /// <summary>
    /// Virtual, so a subclass can replace the whole layout. The shared state it touches is
    /// LapInfo.pointNumTotal, StartTimer.count and the new scene objects; it reads trackNumber once
    /// for each if-block.
    /// </summary>
    public virtual void GeneratePoints7()
    {
        //SUNSET VALLEY
        if (trackNumber == 31)
        {
            // Thirty-five pickups follow: BP1 to BP20 use pointIcon25, BP21 to BP31 use
            // pointIcon50, and BP32 to BP35 use pointIcon100, so 20 + 11 + 4 = 35 matches this
            // total. Adding or removing a pickup here means changing this number and the name
            // suffixes together, so the count and the highest suffix stay equal.
            LapInfo.pointNumTotal = 35;
            // Tunnel1-1 (BLUE CYLINDER)
            object BP1 = Instantiate(pointIcon25, new Vector3(-6f, 4f, -202f), transform.rotation);
            // The clone is held as object here, so the Boo runtime helper sets its name property
            // by name at run time instead of through a typed assignment. Each name is unique
            // within the track because the suffix counts up with the variable.
            RuntimeServices.SetProperty(BP1, "name", "t31Points1");
            //Tunnel1-2
            object BP2 = Instantiate(pointIcon25, new Vector3(3f, 66f, -592f), Quaternion.Euler(30f, 0f, 0f));
            RuntimeServices.SetProperty(BP2, "name", "t31Points2");
            //Tunnel1-3
            object BP3 = Instantiate(pointIcon25, new Vector3(-15f, 331f, -900f), Quaternion.Euler(25f, 0f, 0f));
            RuntimeServices.SetProperty(BP3, "name", "t31Points3");
            //Tunnel2-1 (BLUE CYLINDER)
            object BP4 = Instantiate(pointIcon25, new Vector3(-13f, 365f, -1234f), transform.rotation);
            RuntimeServices.SetProperty(BP4, "name", "t31Points4");
            //Tunnel2-2
            object BP5 = Instantiate(pointIcon25, new Vector3(26f, 365f, -1601f), transform.rotation);
            RuntimeServices.SetProperty(BP5, "name", "t31Points5");
            //Tunnel2-3
            object BP6 = Instantiate(pointIcon25, new Vector3(-2f, 365f, -1859f), transform.rotation);
            RuntimeServices.SetProperty(BP6, "name", "t31Points6");
            //Tunnel3-1 (BLUE CYLINDER)
            object BP7 = Instantiate(pointIcon25, new Vector3(322f, 383f, -2193f), transform.rotation);
            RuntimeServices.SetProperty(BP7, "name", "t31Points7");

            //Tunnel3-2
            object BP8 = Instantiate(pointIcon25, new Vector3(735f, 186f, -1795f), transform.rotation);
            RuntimeServices.SetProperty(BP8, "name", "t31Points8");

            //Travel up onto progress map
            object BP9 = Instantiate(pointIcon25, new Vector3(698f, 291f, -1382f), Quaternion.Euler(-20f, 0f, 0f));
            RuntimeServices.SetProperty(BP9, "name", "t31Points9");

            //Nearing Speed Boost
            object BP10 = Instantiate(pointIcon25, new Vector3(721f, 366f, -700f), transform.rotation);
            RuntimeServices.SetProperty(BP10, "name", "t31Points10");

            //Cylinder Box (left)
            object BP11 = Instantiate(pointIcon25, new Vector3(771f, 364f, -551f), transform.rotation);
            RuntimeServices.SetProperty(BP11, "name", "t31Points11");
            //Cylinder Box (right)
            object BP12 = Instantiate(pointIcon25, new Vector3(698f, 364f, -46f), transform.rotation);
            RuntimeServices.SetProperty(BP12, "name", "t31Points12");

            //Left of Boost
            object BP13 = Instantiate(pointIcon25, new Vector3(722f, 364f, 655f), transform.rotation);
            RuntimeServices.SetProperty(BP13, "name", "t31Points13");

            //Boost Pad
            object BP14 = Instantiate(pointIcon25, new Vector3(668f, 382f, 932f), transform.rotation);
            RuntimeServices.SetProperty(BP14, "name", "t31Points14");

            //Brick On Ground
            object BP15 = Instantiate(pointIcon25, new Vector3(662f, 184f, 1418f), transform.rotation);
            RuntimeServices.SetProperty(BP15, "name", "t31Points15");

            //Right About to Hit Castle Tunnel
            object BP16 = Instantiate(pointIcon25, new Vector3(720f, 184f, 1678f), transform.rotation);
            RuntimeServices.SetProperty(BP16, "name", "t31Points16");

            //Cannon
            object BP17 = Instantiate(pointIcon25, new Vector3(-17f, 141f, 1421f), Quaternion.Euler(-25f, 0f, 0f));
            RuntimeServices.SetProperty(BP17, "name", "t31Points17");

            // Integer literals such as 0, -176 and 824 convert implicitly to float, so this
            // Vector3 is the same as writing 0f, -176f and 824f. Later blocks mix both forms
            // freely.
            object BP18 = Instantiate(pointIcon25, new Vector3(0, -176, 824), transform.rotation);
            RuntimeServices.SetProperty(BP18, "name", "t31Points18");

            // Pitched 15 degrees about X, the same angle as BP20 below, while BP18 just before it
            // keeps transform.rotation.
            object BP19 = Instantiate(pointIcon25, new Vector3(-10f, -126f, 462f), Quaternion.Euler(15f, 0f, 0f));
            RuntimeServices.SetProperty(BP19, "name", "t31Points19");

            //End of Tunnel before crossing finish line
            object BP20 = Instantiate(pointIcon25, new Vector3(12f, -39f, 188f), Quaternion.Euler(15f, 0f, 0f));
            RuntimeServices.SetProperty(BP20, "name", "t31Points20");


            // From here the prefab switches to pointIcon50. BP21 through BP31 make up the eleven
            // mid-value pickups counted in the total above.
            object BP21 = Instantiate(pointIcon50, new Vector3(18f, 14f, -464f), transform.rotation);
            RuntimeServices.SetProperty(BP21, "name", "t31Points21");

            // Tunnel2 50 points
            object BP22 = Instantiate(pointIcon50, new Vector3(-40f, 409f, -1801f), transform.rotation);
            RuntimeServices.SetProperty(BP22, "name", "t31Points22");

            // Tunnel3 50 points
            object BP23 = Instantiate(pointIcon50, new Vector3(497f, 384f, -2196f), transform.rotation);
            RuntimeServices.SetProperty(BP23, "name", "t31Points23");

            //Left of Cylinder Box
            object BP24 = Instantiate(pointIcon50, new Vector3(754f, 380f, -1074f), transform.rotation);
            RuntimeServices.SetProperty(BP24, "name", "t31Points24");

            //Three Way Path
            object BP25 = Instantiate(pointIcon50, new Vector3(718f, 426f, -462f), transform.rotation);
            RuntimeServices.SetProperty(BP25, "name", "t31Points25");

            //Between Three Way Path
            object BP26 = Instantiate(pointIcon50, new Vector3(684f, 364f, 207f), transform.rotation);
            RuntimeServices.SetProperty(BP26, "name", "t31Points26");

            //Right Three Way Path
            object BP27 = Instantiate(pointIcon50, new Vector3(756f, 364f, 505f), transform.rotation);
            RuntimeServices.SetProperty(BP27, "name", "t31Points27");

            // Written with plain integers; the float conversion gives the same coordinates as the
            // f-suffixed form used on most neighbouring lines.
            object BP28 = Instantiate(pointIcon50, new Vector3(745, 365, 937), transform.rotation);
            RuntimeServices.SetProperty(BP28, "name", "t31Points28");

            object BP29 = Instantiate(pointIcon50, new Vector3(769, 184, 1430), transform.rotation);
            RuntimeServices.SetProperty(BP29, "name", "t31Points29");


            // Only the Z value 1278 lacks the f suffix, which changes nothing. This clone is
            // pitched -40 degrees about X, the steepest tilt in the block.
            object BP30 = Instantiate(pointIcon50, new Vector3(14f, 26f, 1278), Quaternion.Euler(-40f, 0f, 0f));
            RuntimeServices.SetProperty(BP30, "name", "t31Points30");

            object BP31 = Instantiate(pointIcon50, new Vector3(2f, -150f, 1061f), Quaternion.Euler(-20f, 0f, 0f));
            RuntimeServices.SetProperty(BP31, "name", "t31Points31");

            // The last four clones, BP32 to BP35, use pointIcon100. With the 25 and 50 groups
            // before them, this brings the count to the 35 written at the top of the block.
            object BP32 = Instantiate(pointIcon100, new Vector3(718f, 364f, 88f), transform.rotation);
            RuntimeServices.SetProperty(BP32, "name", "t31Points32");

            //3way path
            object BP33 = Instantiate(pointIcon100, new Vector3(718f, 405f, -232f), transform.rotation);
            RuntimeServices.SetProperty(BP33, "name", "t31Points33");

            //3way path
            object BP34 = Instantiate(pointIcon100, new Vector3(718f, 364f, 323f), transform.rotation);
            RuntimeServices.SetProperty(BP34, "name", "t31Points34");

            //Right Ramp Between Three Way Path and Boost
            object BP35 = Instantiate(pointIcon100, new Vector3(747f, 372f, 1068f), transform.rotation);
            RuntimeServices.SetProperty(BP35, "name", "t31Points35");
        }

        //RAINBOW CLASSIC
        if (trackNumber == 32)
        {
            // Rainbow Classic uses the same split as the track above: BP1 to BP20 from
            // pointIcon25, BP21 to BP31 from pointIcon50 and BP32 to BP35 from pointIcon100,
            // giving 35. The local names BP1 and onward can repeat because each if-block is its
            // own scope, while the t32 prefix keeps the object names distinct from other tracks.
            LapInfo.pointNumTotal = 35;

            //ring
            object BP1 = Instantiate(pointIcon25, new Vector3(6f, 4f, -237f), transform.rotation);
            RuntimeServices.SetProperty(BP1, "name", "t32Points1");

            // Like most clones in this block, this one takes transform.rotation unchanged.
            object BP2 = Instantiate(pointIcon25, new Vector3(-32f, 5f, -726f), transform.rotation);
            RuntimeServices.SetProperty(BP2, "name", "t32Points2");

            // Pitched 30 degrees about X. In this block, only this clone and BP7 override
            // transform.rotation.
            object BP3 = Instantiate(pointIcon25, new Vector3(-6f, 296f, -1557f), Quaternion.Euler(30f, 0f, 0f));
            RuntimeServices.SetProperty(BP3, "name", "t32Points3");

            //rainbow tree
            object BP4 = Instantiate(pointIcon25, new Vector3(-34f, 368f, -1857f), transform.rotation);
            RuntimeServices.SetProperty(BP4, "name", "t32Points4");

            object BP5 = Instantiate(pointIcon25, new Vector3(-190f, 364f, -1908f), transform.rotation);
            RuntimeServices.SetProperty(BP5, "name", "t32Points5");

            //top of ramp
            object BP6 = Instantiate(pointIcon25, new Vector3(-186f, 364f, -2346f), transform.rotation);
            RuntimeServices.SetProperty(BP6, "name", "t32Points6");

            // A pitch of -50 degrees about X tips this clone the opposite way from BP3 and more
            // steeply.
            object BP7 = Instantiate(pointIcon25, new Vector3(-168f, 176f, -2709f), Quaternion.Euler(-50f, 0f, 0f));
            RuntimeServices.SetProperty(BP7, "name", "t32Points7");

            object BP8 = Instantiate(pointIcon25, new Vector3(-709f, 5f, -2696f), transform.rotation);
            RuntimeServices.SetProperty(BP8, "name", "t32Points8");

            //veil
            object BP9 = Instantiate(pointIcon25, new Vector3(364, 4, -2899), transform.rotation);
            RuntimeServices.SetProperty(BP9, "name", "t32Points9");

            // The Y values here drop below zero for several pickups, for example -169 and -151.
            // Positions are plain world coordinates, so negative heights place the clone below the
            // origin.
            object BP10 = Instantiate(pointIcon25, new Vector3(341f, -169f, -2098f), transform.rotation);
            RuntimeServices.SetProperty(BP10, "name", "t32Points10");

            //left cube patterns
            object BP11 = Instantiate(pointIcon25, new Vector3(1119f, -151f, -1443f), transform.rotation);
            RuntimeServices.SetProperty(BP11, "name", "t32Points11");

            //right cube patterns
            object BP12 = Instantiate(pointIcon25, new Vector3(347f, -173f, -678f), transform.rotation);
            RuntimeServices.SetProperty(BP12, "name", "t32Points12");

            object BP13 = Instantiate(pointIcon25, new Vector3(388f, -164f, -468f), transform.rotation);
            RuntimeServices.SetProperty(BP13, "name", "t32Points13");

            //big cube pattern
            object BP14 = Instantiate(pointIcon25, new Vector3(323f, -136f, 137f), transform.rotation);
            RuntimeServices.SetProperty(BP14, "name", "t32Points14");

            object BP15 = Instantiate(pointIcon25, new Vector3(393f, 17f, 695f), transform.rotation);
            RuntimeServices.SetProperty(BP15, "name", "t32Points15");

            object BP16 = Instantiate(pointIcon25, new Vector3(-31f, 4f, 308f), transform.rotation);
            RuntimeServices.SetProperty(BP16, "name", "t32Points16");

            // Placed at (0, 22, 292), close to BP16 at (-31, 4, 308). The two are separate clones
            // with distinct names, so they count as two of the 35.
            object BP17 = Instantiate(pointIcon25, new Vector3(0, 22, 292), transform.rotation);
            RuntimeServices.SetProperty(BP17, "name", "t32Points17");

            object BP18 = Instantiate(pointIcon25, new Vector3(-194f, 364f, -1985f), transform.rotation);
            RuntimeServices.SetProperty(BP18, "name", "t32Points18");

            object BP19 = Instantiate(pointIcon25, new Vector3(340f, -169f, -2330f), transform.rotation);
            RuntimeServices.SetProperty(BP19, "name", "t32Points19");

            object BP20 = Instantiate(pointIcon25, new Vector3(-129f, 19f, -3074f), transform.rotation);
            RuntimeServices.SetProperty(BP20, "name", "t32Points20");

            //50
            object BP21 = Instantiate(pointIcon50, new Vector3(-49f, 14f, -895f), transform.rotation);
            RuntimeServices.SetProperty(BP21, "name", "t32Points21");

            // The pointIcon50 group for this track, BP21 to BP31, is eleven clones, the same count
            // as the track above.
            object BP22 = Instantiate(pointIcon50, new Vector3(171, 415, -1211), transform.rotation);
            RuntimeServices.SetProperty(BP22, "name", "t32Points22");

            object BP23 = Instantiate(pointIcon50, new Vector3(-233, 384, -1637), transform.rotation);
            RuntimeServices.SetProperty(BP23, "name", "t32Points23");

            object BP24 = Instantiate(pointIcon50, new Vector3(-231, 419, -1982), transform.rotation);
            RuntimeServices.SetProperty(BP24, "name", "t32Points24");

            object BP25 = Instantiate(pointIcon50, new Vector3(-129, 378, -2150), transform.rotation);
            RuntimeServices.SetProperty(BP25, "name", "t32Points25");

            object BP26 = Instantiate(pointIcon50, new Vector3(10f, 4f, -3157), transform.rotation);
            RuntimeServices.SetProperty(BP26, "name", "t32Points26");

            object BP27 = Instantiate(pointIcon50, new Vector3(397, 25, -2673), transform.rotation);
            RuntimeServices.SetProperty(BP27, "name", "t32Points27");

            object BP28 = Instantiate(pointIcon50, new Vector3(845f, -159, -1740), transform.rotation);
            RuntimeServices.SetProperty(BP28, "name", "t32Points28");

            object BP29 = Instantiate(pointIcon50, new Vector3(320f, -149f, -472f), transform.rotation);
            RuntimeServices.SetProperty(BP29, "name", "t32Points29");

            object BP30 = Instantiate(pointIcon50, new Vector3(391, -162, -373), transform.rotation);
            RuntimeServices.SetProperty(BP30, "name", "t32Points30");

            object BP31 = Instantiate(pointIcon50, new Vector3(0, 61, 86), transform.rotation);
            RuntimeServices.SetProperty(BP31, "name", "t32Points31");


            //100
            object BP32 = Instantiate(pointIcon100, new Vector3(-142, 367, -1896), transform.rotation);
            // The four pointIcon100 clones, BP32 to BP35, close the total of 35.
            RuntimeServices.SetProperty(BP32, "name", "t32Points32");

            object BP33 = Instantiate(pointIcon100, new Vector3(399f, -102f, -3f), transform.rotation);
            RuntimeServices.SetProperty(BP33, "name", "t32Points33");

            object BP34 = Instantiate(pointIcon100, new Vector3(51f, 80f, -362f), transform.rotation);
            RuntimeServices.SetProperty(BP34, "name", "t32Points34");

            //bottom car into cylinders
            object BP35 = Instantiate(pointIcon100, new Vector3(338, 10, -2676), transform.rotation);
            RuntimeServices.SetProperty(BP35, "name", "t32Points35");
        }

        //CASTLE BOULEVARD
        if (trackNumber == 33)
        {
            // Castle Boulevard raises the total to 40: BP1 to BP22 from pointIcon25, BP23 to BP35
            // from pointIcon50 and BP36 to BP40 from pointIcon100, so 22 + 13 + 5 = 40.
            LapInfo.pointNumTotal = 40;

            // Every position in this block is a whole number. Some are written as integers and
            // some with an f suffix, and both give the same float coordinates.
            object BP1 = Instantiate(pointIcon25, new Vector3(-13, 4, -256), transform.rotation);
            RuntimeServices.SetProperty(BP1, "name", "t33Points1");

            object BP2 = Instantiate(pointIcon25, new Vector3(28, 4, -486), transform.rotation);
            RuntimeServices.SetProperty(BP2, "name", "t33Points2");

            object BP3 = Instantiate(pointIcon25, new Vector3(-2, 4, -621), transform.rotation);
            RuntimeServices.SetProperty(BP3, "name", "t33Points3");

            // The suffix is a counter, not an order along any route. BP4 sits at X -1115 while BP5
            // is back at X -226.
            object BP4 = Instantiate(pointIcon25, new Vector3(-1115, -162, 689), transform.rotation);
            RuntimeServices.SetProperty(BP4, "name", "t33Points4");

            object BP5 = Instantiate(pointIcon25, new Vector3(-226, -533, 375), transform.rotation);
            RuntimeServices.SetProperty(BP5, "name", "t33Points5");

            object BP6 = Instantiate(pointIcon25, new Vector3(-700, -349, -450), transform.rotation);
            RuntimeServices.SetProperty(BP6, "name", "t33Points6");

            object BP7 = Instantiate(pointIcon25, new Vector3(-722, -356, -112), transform.rotation);
            RuntimeServices.SetProperty(BP7, "name", "t33Points7");

            object BP8 = Instantiate(pointIcon25, new Vector3(-693, -352, 436), transform.rotation);
            RuntimeServices.SetProperty(BP8, "name", "t33Points8");

            object BP9 = Instantiate(pointIcon25, new Vector3(-823, -169, 742), transform.rotation);
            RuntimeServices.SetProperty(BP9, "name", "t33Points9");

            object BP10 = Instantiate(pointIcon25, new Vector3(-537, -535, 352), transform.rotation);
            RuntimeServices.SetProperty(BP10, "name", "t33Points10");

            object BP11 = Instantiate(pointIcon25, new Vector3(-116, -535, 370), transform.rotation);
            RuntimeServices.SetProperty(BP11, "name", "t33Points11");

            object BP12 = Instantiate(pointIcon25, new Vector3(281, -514, 397), transform.rotation);
            RuntimeServices.SetProperty(BP12, "name", "t33Points12");

            object BP13 = Instantiate(pointIcon25, new Vector3(161, -711, 689), transform.rotation);
            RuntimeServices.SetProperty(BP13, "name", "t33Points13");

            object BP14 = Instantiate(pointIcon25, new Vector3(227, -693, 907), transform.rotation);
            RuntimeServices.SetProperty(BP14, "name", "t33Points14");

            object BP15 = Instantiate(pointIcon25, new Vector3(136, -711, 1179), transform.rotation);
            RuntimeServices.SetProperty(BP15, "name", "t33Points15");

            object BP16 = Instantiate(pointIcon25, new Vector3(245, -704, 1724), transform.rotation);
            RuntimeServices.SetProperty(BP16, "name", "t33Points16");

            // Quaternion.Euler(0, 0, 15) rolls this clone 15 degrees about the Z axis, unlike the
            // X-axis pitches used on the earlier tracks.
            object BP17 = Instantiate(pointIcon25, new Vector3(832, -651, 1843), Quaternion.Euler(0, 0, 15));
            RuntimeServices.SetProperty(BP17, "name", "t33Points17");

            object BP18 = Instantiate(pointIcon25, new Vector3(665, -536, 1079), transform.rotation);
            RuntimeServices.SetProperty(BP18, "name", "t33Points18");

            // Rolled -50 degrees about Z. BP34 below uses the same roll, and BP26 is the only
            // clone in this block pitched about X instead.
            object BP19 = Instantiate(pointIcon25, new Vector3(-540, -352, 1069), Quaternion.Euler(0, 0, -50));
            RuntimeServices.SetProperty(BP19, "name", "t33Points19");

            object BP20 = Instantiate(pointIcon25, new Vector3(-1263, -176, 718), transform.rotation);
            RuntimeServices.SetProperty(BP20, "name", "t33Points20");

            object BP21 = Instantiate(pointIcon25, new Vector3(-426, -175, 858), transform.rotation);
            RuntimeServices.SetProperty(BP21, "name", "t33Points21");

            object BP22 = Instantiate(pointIcon25, new Vector3(-26, -35, 565), transform.rotation);
            RuntimeServices.SetProperty(BP22, "name", "t33Points22");

            // The pointIcon50 group starts at BP23 and runs to BP35, thirteen clones in all.
            object BP23 = Instantiate(pointIcon50, new Vector3(49f, 60f, -363), transform.rotation);
            RuntimeServices.SetProperty(BP23, "name", "t33Points23");

            object BP24 = Instantiate(pointIcon50, new Vector3(-49f, 65f, -256), transform.rotation);
            RuntimeServices.SetProperty(BP24, "name", "t33Points24");

            object BP25 = Instantiate(pointIcon50, new Vector3(55, 4, -609), transform.rotation);
            RuntimeServices.SetProperty(BP25, "name", "t33Points25");

            // A 30-degree pitch about X, the only X-axis rotation on this track.
            object BP26 = Instantiate(pointIcon50, new Vector3(-702f, -47f, -866f), Quaternion.Euler(30f, 0f, 0f));
            RuntimeServices.SetProperty(BP26, "name", "t33Points26");

            object BP27 = Instantiate(pointIcon50, new Vector3(-345, -523, 391), transform.rotation);
            RuntimeServices.SetProperty(BP27, "name", "t33Points27");

            object BP28 = Instantiate(pointIcon50, new Vector3(24, -532, 341), transform.rotation);
            RuntimeServices.SetProperty(BP28, "name", "t33Points28");

            object BP29 = Instantiate(pointIcon50, new Vector3(139, -712, 1306), transform.rotation);
            RuntimeServices.SetProperty(BP29, "name", "t33Points29");

            object BP30 = Instantiate(pointIcon50, new Vector3(1289, -529, 1754), transform.rotation);
            RuntimeServices.SetProperty(BP30, "name", "t33Points30");

            object BP31 = Instantiate(pointIcon50, new Vector3(1669, -524, 1435), transform.rotation);
            RuntimeServices.SetProperty(BP31, "name", "t33Points31");

            object BP32 = Instantiate(pointIcon50, new Vector3(875, -480, 1080), transform.rotation);
            RuntimeServices.SetProperty(BP32, "name", "t33Points32");

            object BP33 = Instantiate(pointIcon50, new Vector3(758, -536, 1076), transform.rotation);
            RuntimeServices.SetProperty(BP33, "name", "t33Points33");

            object BP34 = Instantiate(pointIcon50, new Vector3(-1599, -11, 1101), Quaternion.Euler(0, 0, -50));
            RuntimeServices.SetProperty(BP34, "name", "t33Points34");

            object BP35 = Instantiate(pointIcon50, new Vector3(-920, -170, 697), transform.rotation);
            RuntimeServices.SetProperty(BP35, "name", "t33Points35");

            // BP36 to BP40 use pointIcon100, the five highest-value pickups, which complete the 40
            // counted at the top of the block.
            object BP36 = Instantiate(pointIcon100, new Vector3(-49f, 45f, -525f), transform.rotation);
            RuntimeServices.SetProperty(BP36, "name", "t33Points36");

            object BP37 = Instantiate(pointIcon100, new Vector3(0, -460, 320), transform.rotation);
            RuntimeServices.SetProperty(BP37, "name", "t33Points37");

            object BP38 = Instantiate(pointIcon100, new Vector3(-1245, -139, 678), transform.rotation);
            RuntimeServices.SetProperty(BP38, "name", "t33Points38");

            object BP39 = Instantiate(pointIcon100, new Vector3(490, -487, 1080), transform.rotation);
            RuntimeServices.SetProperty(BP39, "name", "t33Points39");

            object BP40 = Instantiate(pointIcon100, new Vector3(126, -683, 1102), transform.rotation);
            RuntimeServices.SetProperty(BP40, "name", "t33Points40");
        }

        //Egg Mine
        if (trackNumber == 34)
        {
            // Egg Mine keeps the same 22, 13 and 5 split as Castle Boulevard, so its total is also
            // 40 and its names run from t34Points1 to t34Points40.
            LapInfo.pointNumTotal = 40;

            object BP1 = Instantiate(pointIcon25, new Vector3(5, 4, -329), transform.rotation);
            RuntimeServices.SetProperty(BP1, "name", "t34Points1");

            object BP2 = Instantiate(pointIcon25, new Vector3(-32, 4, -1080), transform.rotation);
            RuntimeServices.SetProperty(BP2, "name", "t34Points2");

            // A 10-degree pitch about X. The other overrides in this block are BP7 at -40 degrees
            // about X and BP16 at 50 degrees about Z.
            object BP3 = Instantiate(pointIcon25, new Vector3(-2, 32, -1425), Quaternion.Euler(10f, 0f, 0f));
            RuntimeServices.SetProperty(BP3, "name", "t34Points3");

            object BP4 = Instantiate(pointIcon25, new Vector3(941, 364, -2385), transform.rotation);
            RuntimeServices.SetProperty(BP4, "name", "t34Points4");

            object BP5 = Instantiate(pointIcon25, new Vector3(1316, 364, -2337), transform.rotation);
            RuntimeServices.SetProperty(BP5, "name", "t34Points5");

            object BP6 = Instantiate(pointIcon25, new Vector3(1516, 364, -2317), transform.rotation);
            RuntimeServices.SetProperty(BP6, "name", "t34Points6");

            object BP7 = Instantiate(pointIcon25, new Vector3(1789, 541, -1084), Quaternion.Euler(-40f, 0f, 0f));
            RuntimeServices.SetProperty(BP7, "name", "t34Points7");

            object BP8 = Instantiate(pointIcon25, new Vector3(1777, 724, -513), transform.rotation);
            RuntimeServices.SetProperty(BP8, "name", "t34Points8");

            // As on the previous track, numbering does not follow position: BP9 sits at Z 1698,
            // while BP10 and BP11 come back to Z 26 and 662.
            object BP9 = Instantiate(pointIcon25, new Vector3(2516, 724, 1698), transform.rotation);
            RuntimeServices.SetProperty(BP9, "name", "t34Points9");

            object BP10 = Instantiate(pointIcon25, new Vector3(2020, 737, 26), transform.rotation);
            RuntimeServices.SetProperty(BP10, "name", "t34Points10");

            object BP11 = Instantiate(pointIcon25, new Vector3(2492, 724, 662), transform.rotation);
            RuntimeServices.SetProperty(BP11, "name", "t34Points11");

            object BP12 = Instantiate(pointIcon25, new Vector3(2541, 724, 2003), transform.rotation);
            RuntimeServices.SetProperty(BP12, "name", "t34Points12");

            object BP13 = Instantiate(pointIcon25, new Vector3(2482, 548, 2321), transform.rotation);
            RuntimeServices.SetProperty(BP13, "name", "t34Points13");

            object BP14 = Instantiate(pointIcon25, new Vector3(2507, 724, 2372), transform.rotation);
            RuntimeServices.SetProperty(BP14, "name", "t34Points14");

            object BP15 = Instantiate(pointIcon25, new Vector3(1892, 551, 2363), transform.rotation);
            RuntimeServices.SetProperty(BP15, "name", "t34Points15");

            // Rolled 50 degrees about Z, the opposite direction to the -50 roll on two Castle
            // Boulevard clones.
            object BP16 = Instantiate(pointIcon25, new Vector3(1424, 369, 2373), Quaternion.Euler(0, 0, 50));
            RuntimeServices.SetProperty(BP16, "name", "t34Points16");

            object BP17 = Instantiate(pointIcon25, new Vector3(1077, 192, 2365), transform.rotation);
            RuntimeServices.SetProperty(BP17, "name", "t34Points17");

            object BP18 = Instantiate(pointIcon25, new Vector3(1012, 184, 2514), transform.rotation);
            RuntimeServices.SetProperty(BP18, "name", "t34Points18");

            object BP19 = Instantiate(pointIcon25, new Vector3(282, 185, 2531), transform.rotation);
            RuntimeServices.SetProperty(BP19, "name", "t34Points19");

            object BP20 = Instantiate(pointIcon25, new Vector3(250, 187, 1784), transform.rotation);
            RuntimeServices.SetProperty(BP20, "name", "t34Points20");

            object BP21 = Instantiate(pointIcon25, new Vector3(9, 184, 858), transform.rotation);
            RuntimeServices.SetProperty(BP21, "name", "t34Points21");

            object BP22 = Instantiate(pointIcon25, new Vector3(11, 5, 355), transform.rotation);
            RuntimeServices.SetProperty(BP22, "name", "t34Points22");

            // BP23 to BP35 use pointIcon50. The positions mix int and float literals, which
            // compile to the same Vector3 values.
            object BP23 = Instantiate(pointIcon50, new Vector3(25f, 12f, -563f), transform.rotation);
            RuntimeServices.SetProperty(BP23, "name", "t34Points23");

            object BP24 = Instantiate(pointIcon50, new Vector3(2, 4f, -1171), transform.rotation);
            RuntimeServices.SetProperty(BP24, "name", "t34Points24");

            object BP25 = Instantiate(pointIcon50, new Vector3(910f, 365f, -2339f), transform.rotation);
            RuntimeServices.SetProperty(BP25, "name", "t34Points25");

            object BP26 = Instantiate(pointIcon50, new Vector3(2008, 380, -2391), transform.rotation);
            RuntimeServices.SetProperty(BP26, "name", "t34Points26");

            object BP27 = Instantiate(pointIcon50, new Vector3(2519, 786, 1264), transform.rotation);
            RuntimeServices.SetProperty(BP27, "name", "t34Points27");

            object BP28 = Instantiate(pointIcon50, new Vector3(40, 59, -363), transform.rotation);
            RuntimeServices.SetProperty(BP28, "name", "t34Points28");

            object BP29 = Instantiate(pointIcon50, new Vector3(536, 239, 2480), transform.rotation);
            RuntimeServices.SetProperty(BP29, "name", "t34Points29");

            object BP30 = Instantiate(pointIcon50, new Vector3(721f, 215f, 2561f), transform.rotation);
            RuntimeServices.SetProperty(BP30, "name", "t34Points30");

            object BP31 = Instantiate(pointIcon50, new Vector3(1786, 544, 2331), transform.rotation);
            RuntimeServices.SetProperty(BP31, "name", "t34Points31");

            object BP32 = Instantiate(pointIcon50, new Vector3(2496, 560, 2309), transform.rotation);
            RuntimeServices.SetProperty(BP32, "name", "t34Points32");

            object BP33 = Instantiate(pointIcon50, new Vector3(160f, 186f, 1786), transform.rotation);
            RuntimeServices.SetProperty(BP33, "name", "t34Points33");

            object BP34 = Instantiate(pointIcon50, new Vector3(-192, 191, 1824), transform.rotation);
            RuntimeServices.SetProperty(BP34, "name", "t34Points34");

            object BP35 = Instantiate(pointIcon50, new Vector3(39, 56, 367), transform.rotation);
            RuntimeServices.SetProperty(BP35, "name", "t34Points35");

            // The five pointIcon100 clones, BP36 to BP40, complete the 40 pickups.
            object BP36 = Instantiate(pointIcon100, new Vector3(1300f, 415f, -2340f), transform.rotation);
            RuntimeServices.SetProperty(BP36, "name", "t34Points36");

            object BP37 = Instantiate(pointIcon100, new Vector3(894, 258, 2558), transform.rotation);
            RuntimeServices.SetProperty(BP37, "name", "t34Points37");

            object BP38 = Instantiate(pointIcon100, new Vector3(176, 260, 1840), transform.rotation);
            RuntimeServices.SetProperty(BP38, "name", "t34Points38");

            object BP39 = Instantiate(pointIcon100, new Vector3(2518f, 768f, 1350f), transform.rotation);
            RuntimeServices.SetProperty(BP39, "name", "t34Points39");

            object BP40 = Instantiate(pointIcon100, new Vector3(-41, 79, -366), transform.rotation);
            RuntimeServices.SetProperty(BP40, "name", "t34Points40");
        }

        // Stardust Speedway
        if (trackNumber == 36)
        {
            // The total matches the pickups created below, which number five: four worth 25 and
            // one worth 50.
            LapInfo.pointNumTotal = 5;

            // Only this block uses fractional coordinates such as 28.7 and -1.3. Its pickups lie
            // between Z -4363 and -3421, each placed at a higher Z than the one before.
            object BP1 = Instantiate(pointIcon25, new Vector3(28.7f, 374f, -4363f), transform.rotation);
            RuntimeServices.SetProperty(BP1, "name", "t36Points1");

            object BP2 = Instantiate(pointIcon25, new Vector3(-1.3f, 364, -4157f), transform.rotation);
            RuntimeServices.SetProperty(BP2, "name", "t36Points2");

            object BP3 = Instantiate(pointIcon25, new Vector3(27, 374f, -3929f), transform.rotation);
            RuntimeServices.SetProperty(BP3, "name", "t36Points3");

            // The single pointIcon50 clone sits between the 25-point clones instead of after them.
            // On this track, the name order therefore does not group pickups by value the way the
            // other tracks do.
            object BP4 = Instantiate(pointIcon50, new Vector3(43, 418f, -3714f), transform.rotation);
            RuntimeServices.SetProperty(BP4, "name", "t36Points4");

            object BP5 = Instantiate(pointIcon25, new Vector3(37, 386f, -3421f), transform.rotation);
            RuntimeServices.SetProperty(BP5, "name", "t36Points5");
        }

        // Set after whichever block ran, and also when none matched. The flag therefore becomes
        // true on every call, after the chosen track's pickups have been created.
        StartTimer.count = true;

    }

}
