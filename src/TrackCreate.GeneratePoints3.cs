/*
 * Spawns the scoring objects for tracks 11 through 15 of a racing setup and then sets a timer
 * flag. One `if` block per track records how many objects that track has in
 * `LapInfo.pointNumTotal`. It then clones one of three prefab fields at fixed world positions and
 * gives each clone a per-track name. Every block follows the same pattern: set the total, spawn
 * and name the clones, fall through. After all the checks, `StartTimer.count` is set to true,
 * whatever the track number was.
 */
using Boo.Lang.Runtime;
using System;
using UnityEngine;

public partial class TrackCreate : MonoBehaviour
{
    /// <summary>
    /// Reads the `trackNumber` field and at most one track block runs, because the five checks test
    /// distinct values and nothing in the method changes `trackNumber`. The checks are separate
    /// `if` statements, not `else if`, so every test is evaluated, but only a match does any work.
    /// For a value outside 11–15 (for example 10 or 16), the method spawns nothing and leaves
    /// `LapInfo.pointNumTotal` as it was. It still sets `StartTimer.count`. Being public and
    /// virtual, a subclass may replace this whole spawning step.
    /// </summary>
    public virtual void GeneratePoints3()
    {
        // Track 11 spawns 30 objects: 18 from `pointIcon25`, 9 from `pointIcon50` and 3 from
        // `pointIcon100`. The positions are not grouped by prefab, so the prefab mix has to be
        // counted line by line when editing.
        if (trackNumber == 11)
        {
            // The total is written before any object is created and must equal the number of
            // `Instantiate` calls below; here that is 30. If a prefab field is null, Unity's
            // `Instantiate` throws. The total would then already read 30 with fewer objects in the
            // scene, and `StartTimer.count` at the end would never be reached.
            LapInfo.pointNumTotal = 30;
            // `Instantiate` is given a world position and no parent, so these coordinates are
            // absolute. They do not move with this component's transform; only the rotation is
            // borrowed from it. The result is typed as `object` because the name is set below
            // through the Boo runtime rather than a typed property.
            object obj1 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(0.5f, 12.4f, -428f), transform.rotation);
            // `RuntimeServices.SetProperty` sets the `name` property by reflection. This replaces
            // the default name Unity gives a clone, the prefab name followed by "(Clone)". Each
            // name is "t" plus the track number plus "Points" plus the index, so the index in the
            // string matches the variable suffix (obj1 gets "t11Points1").
            RuntimeServices.SetProperty(obj1, "name", "t11Points1");
            object obj2 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-21.4f, 3.5f, -845f), transform.rotation);
            RuntimeServices.SetProperty(obj2, "name", "t11Points2");
            object obj3 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(25f, 3.5f, -995f), transform.rotation);
            RuntimeServices.SetProperty(obj3, "name", "t11Points3");
            // Not every early index uses the small prefab: index 4 on this track is a
            // `pointIcon50` placed between indices 3 and 5. Changing a prefab here changes the
            // per-prefab counts given at the top of the block, not the total.
            object obj4 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-2.7f, 26.7f, -542f), transform.rotation);
            RuntimeServices.SetProperty(obj4, "name", "t11Points4");
            object obj5 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-47f, 3.5f, -1068f), transform.rotation);
            RuntimeServices.SetProperty(obj5, "name", "t11Points5");
            object obj6 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-36.8f, 3.5f, -1429f), transform.rotation);
            RuntimeServices.SetProperty(obj6, "name", "t11Points6");
            object obj7 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(35f, 30.5f, -1830f), transform.rotation);
            RuntimeServices.SetProperty(obj7, "name", "t11Points7");
            // A negative y is a plain world height, with nothing clamped. This clone sits 140
            // units below the origin plane, while index 9 is at −4 and most others are at or above
            // 3.5.
            object obj8 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(180.6f, -140f, -1578f), transform.rotation);
            RuntimeServices.SetProperty(obj8, "name", "t11Points8");
            object obj9 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(1010.7f, -4f, -1630f), transform.rotation);
            RuntimeServices.SetProperty(obj9, "name", "t11Points9");
            object obj10 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(707f, 3.5f, -1270.6f), transform.rotation);
            RuntimeServices.SetProperty(obj10, "name", "t11Points10");
            object obj11 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(154f, 152f, -1276f), transform.rotation);
            RuntimeServices.SetProperty(obj11, "name", "t11Points11");
            object obj12 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-613.7f, 184f, -1288f), transform.rotation);
            RuntimeServices.SetProperty(obj12, "name", "t11Points12");
            object obj13 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-532.6f, 187f, -760.8f), transform.rotation);
            RuntimeServices.SetProperty(obj13, "name", "t11Points13");
            object obj14 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(78.5f, 185f, -724f), transform.rotation);
            RuntimeServices.SetProperty(obj14, "name", "t11Points14");
            object obj15 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(762.6f, 3.5f, -715.5f), transform.rotation);
            RuntimeServices.SetProperty(obj15, "name", "t11Points15");
            // Index 16 is the only one on this track with a fixed rotation. `Quaternion.Euler(0,
            // 0, 25)` is an absolute 25-degree roll about the world z axis and ignores this
            // component's rotation. All the other clones here copy `transform.rotation`, so
            // rotating the spawner object changes them but not this one.
            object obj16 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(586f, -124f, -1077.6f), Quaternion.Euler(0f, 0f, 25f));
            RuntimeServices.SetProperty(obj16, "name", "t11Points16");
            object obj17 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-237.6f, 235.5f, -1208f), transform.rotation);
            RuntimeServices.SetProperty(obj17, "name", "t11Points17");
            object obj18 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-395.7f, 223f, -1313f), transform.rotation);
            RuntimeServices.SetProperty(obj18, "name", "t11Points18");
            object obj19 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(162.5f, 206f, -682.7f), transform.rotation);
            RuntimeServices.SetProperty(obj19, "name", "t11Points19");
            object obj20 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(465f, 230f, -678f), transform.rotation);
            RuntimeServices.SetProperty(obj20, "name", "t11Points20");
            // Index 21 is the first `pointIcon100` on track 11. The three large-prefab clones are
            // indices 21, 22 and 28, spread among smaller ones rather than placed at the end as on
            // tracks 12, 14 and 15.
            object obj21 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(-177.7f, 258.5f, -759f), transform.rotation);
            RuntimeServices.SetProperty(obj21, "name", "t11Points21");
            object obj22 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(71.4f, 33.8f, -245f), transform.rotation);
            RuntimeServices.SetProperty(obj22, "name", "t11Points22");
            object obj23 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-167.6f, -353f, -1046.7f), transform.rotation);
            RuntimeServices.SetProperty(obj23, "name", "t11Points23");
            object obj24 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-951f, -330f, -613f), transform.rotation);
            RuntimeServices.SetProperty(obj24, "name", "t11Points24");
            object obj25 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-303f, 53.6f, 667.8f), transform.rotation);
            RuntimeServices.SetProperty(obj25, "name", "t11Points25");
            object obj26 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-170.6f, -301f, -1132.8f), transform.rotation);
            RuntimeServices.SetProperty(obj26, "name", "t11Points26");
            // Indices 25 and 27 have positive z values (667.8 and 311), while most of this track's
            // positions lie at negative z. The coordinates are independent per clone, with no
            // ordering along the route assumed by the code.
            object obj27 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(8f, 3.5f, 311f), transform.rotation);
            RuntimeServices.SetProperty(obj27, "name", "t11Points27");
            object obj28 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(-32.5f, 28.8f, -555.7f), transform.rotation);
            RuntimeServices.SetProperty(obj28, "name", "t11Points28");
            object obj29 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-60f, 34f, -124.6f), transform.rotation);
            RuntimeServices.SetProperty(obj29, "name", "t11Points29");
            object obj30 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(696f, 59f, -1207f), transform.rotation);
            RuntimeServices.SetProperty(obj30, "name", "t11Points30");
        }

        // Track 12 also spawns 30 objects, this time in prefab order: indices 1–18 use
        // `pointIcon25`, 19–27 use `pointIcon50` and 28–30 use `pointIcon100`. This ordering lets
        // the prefab of any clone be read from its index alone.
        if (trackNumber == 12)
        {
            // Set to 30 to match the thirty `Instantiate` calls that follow. Adding or removing a
            // clone in this block needs this number changed by hand, since nothing counts the
            // spawned objects.
            LapInfo.pointNumTotal = 30;
            object obj1 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-44.6f, 3.5f, -247f), transform.rotation);
            RuntimeServices.SetProperty(obj1, "name", "t12Points1");
            object obj2 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(11f, 3.5f, -627f), transform.rotation);
            RuntimeServices.SetProperty(obj2, "name", "t12Points2");
            // `Quaternion.Euler(15, 0, 0)` pitches this clone 15 degrees about the world x axis,
            // as an absolute rotation. Unlike the clones using `transform.rotation`, it does not
            // follow the spawner's orientation.
            object obj3 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-30f, 48f, -896f), Quaternion.Euler(15f, 0f, 0f));
            RuntimeServices.SetProperty(obj3, "name", "t12Points3");
            // From index 4 onward most heights on this track sit between about 352 and 440. Index
            // 17 at y = 40 and index 26 at y = 181 are the exceptions, each given its own tilted
            // rotation.
            object obj4 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-15f, 366.5f, -1435f), transform.rotation);
            RuntimeServices.SetProperty(obj4, "name", "t12Points4");
            object obj5 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(385f, 371.5f, -1390.7f), transform.rotation);
            RuntimeServices.SetProperty(obj5, "name", "t12Points5");
            object obj6 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-342f, 389f, -1053.7f), transform.rotation);
            RuntimeServices.SetProperty(obj6, "name", "t12Points6");
            object obj7 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-224f, 366f, -1740f), transform.rotation);
            RuntimeServices.SetProperty(obj7, "name", "t12Points7");
            object obj8 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(541f, 364f, -1490f), transform.rotation);
            RuntimeServices.SetProperty(obj8, "name", "t12Points8");
            object obj9 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(574f, 402f, -639f), transform.rotation);
            RuntimeServices.SetProperty(obj9, "name", "t12Points9");
            object obj10 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-115f, 369f, -380f), transform.rotation);
            RuntimeServices.SetProperty(obj10, "name", "t12Points10");
            object obj11 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-535f, 365f, 21.7f), transform.rotation);
            RuntimeServices.SetProperty(obj11, "name", "t12Points11");
            object obj12 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-528f, 365f, 476f), transform.rotation);
            RuntimeServices.SetProperty(obj12, "name", "t12Points12");
            object obj13 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-233.5f, 370f, 1461f), transform.rotation);
            RuntimeServices.SetProperty(obj13, "name", "t12Points13");
            object obj14 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(267.6f, 393f, 602.6f), transform.rotation);
            RuntimeServices.SetProperty(obj14, "name", "t12Points14");
            object obj15 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-358f, 364.6f, 1062f), transform.rotation);
            RuntimeServices.SetProperty(obj15, "name", "t12Points15");
            object obj16 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(17f, 352f, 950f), transform.rotation);
            RuntimeServices.SetProperty(obj16, "name", "t12Points16");
            // A negative x angle pitches the other way from index 3's 15 degrees:
            // `Quaternion.Euler(-30, 0, 0)` tilts the clone 30 degrees back about world x. Index
            // 26 uses −40 in the same manner.
            object obj17 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(1f, 40f, 544f), Quaternion.Euler(-30f, 0f, 0f));
            RuntimeServices.SetProperty(obj17, "name", "t12Points17");
            object obj18 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-279f, 365f, 686.6f), transform.rotation);
            RuntimeServices.SetProperty(obj18, "name", "t12Points18");
            // Index 19 at (−30, 397, −861) is about 36 units along x and 2 along z from index 23
            // at (8, 369, −878), but 28 units higher. The two are separate clones of `pointIcon50`
            // and each counts toward the total of 30.
            object obj19 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-30f, 397f, -861f), transform.rotation);
            RuntimeServices.SetProperty(obj19, "name", "t12Points19");
            object obj20 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(401f, 394f, -1260f), transform.rotation);
            RuntimeServices.SetProperty(obj20, "name", "t12Points20");
            object obj21 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-543.7f, 412f, 483f), transform.rotation);
            RuntimeServices.SetProperty(obj21, "name", "t12Points21");
            object obj22 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-592f, 417f, 902f), transform.rotation);
            RuntimeServices.SetProperty(obj22, "name", "t12Points22");
            // Index 23 uses the same prefab as 19–27. Its x of 8 and z of −878 place it close to
            // index 19, but at a different height, so the two clones are distinct objects.
            object obj23 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(8f, 369f, -878f), transform.rotation);
            RuntimeServices.SetProperty(obj23, "name", "t12Points23");
            object obj24 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-488f, 421.5f, 484.7f), transform.rotation);
            RuntimeServices.SetProperty(obj24, "name", "t12Points24");
            object obj25 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(580f, 416.7f, -1074f), transform.rotation);
            RuntimeServices.SetProperty(obj25, "name", "t12Points25");
            // `Quaternion.Euler(-40, 0, 0)` gives index 26 the steepest fixed pitch on this track,
            // 40 degrees about world x. It is one of three clones here (indices 3, 17 and 26) that
            // ignore `transform.rotation`.
            object obj26 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-40f, 181f, 679f), Quaternion.Euler(-40f, 0f, 0f));
            RuntimeServices.SetProperty(obj26, "name", "t12Points26");
            object obj27 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(1f, 417f, 1482f), transform.rotation);
            RuntimeServices.SetProperty(obj27, "name", "t12Points27");
            // Index 28 shares x = −592 and z = 902 with index 22, but is 23 units higher (440
            // against 417). The result is a `pointIcon100` clone placed directly above a
            // `pointIcon50` clone. Both are created, named separately and included in the 30.
            object obj28 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(-592f, 440f, 902f), transform.rotation);
            RuntimeServices.SetProperty(obj28, "name", "t12Points28");
            object obj29 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(500f, 439f, -1258f), transform.rotation);
            RuntimeServices.SetProperty(obj29, "name", "t12Points29");
            object obj30 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(400f, 430f, 1081f), transform.rotation);
            RuntimeServices.SetProperty(obj30, "name", "t12Points30");
        }

        // Track 13 is the largest block, with 40 objects: indices 1–22 from `pointIcon25`, 23–35
        // from `pointIcon50` and 36–40 from `pointIcon100`. Its positions span from about x =
        // −3280 to 915, wider than the other tracks.
        if (trackNumber == 13)
        {
            // 40 here, unlike the 30 used by tracks 11, 12, 14 and 15. The value must stay equal
            // to the forty `Instantiate` calls in this block, indices 1 through 40.
            LapInfo.pointNumTotal = 40;
            object obj1 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(17f, 4f, -268f), transform.rotation);
            RuntimeServices.SetProperty(obj1, "name", "t13Points1");
            object obj2 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(0f, 26f, -558f), transform.rotation);
            RuntimeServices.SetProperty(obj2, "name", "t13Points2");
            object obj3 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-49f, 15f, -907f), transform.rotation);
            RuntimeServices.SetProperty(obj3, "name", "t13Points3");
            object obj4 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(6f, 4f, -1578f), transform.rotation);
            RuntimeServices.SetProperty(obj4, "name", "t13Points4");
            object obj5 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(19f, 4f, -1762f), transform.rotation);
            RuntimeServices.SetProperty(obj5, "name", "t13Points5");
            object obj6 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-735f, 6f, -2198f), transform.rotation);
            RuntimeServices.SetProperty(obj6, "name", "t13Points6");
            // Indices 7 and 8 are pitched about world x by fixed Euler angles of 30 and 20
            // degrees, and index 27 later uses 40. They are the only positive-pitch rotations on
            // this track. As absolute rotations they are unaffected by the spawner's own rotation.
            object obj7 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-1073f, -56f, -1210f), Quaternion.Euler(30f, 0f, 0f));
            RuntimeServices.SetProperty(obj7, "name", "t13Points7");
            object obj8 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-1068f, -330f, -880f), Quaternion.Euler(20f, 0f, 0f));
            RuntimeServices.SetProperty(obj8, "name", "t13Points8");
            // From index 9 to 14 the heights cluster between −356 and −347, with x running from
            // −1696 down to −3280. This is the lowest group in the block, and the heights are used
            // exactly as written.
            object obj9 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-1696f, -356f, -339f), transform.rotation);
            RuntimeServices.SetProperty(obj9, "name", "t13Points9");
            object obj10 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-2198f, -354f, 33f), transform.rotation);
            RuntimeServices.SetProperty(obj10, "name", "t13Points10");
            object obj11 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-2123f, -354f, 322f), transform.rotation);
            RuntimeServices.SetProperty(obj11, "name", "t13Points11");
            object obj12 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-2704f, -347f, 947f), transform.rotation);
            RuntimeServices.SetProperty(obj12, "name", "t13Points12");
            object obj13 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-3280f, -348f, 615f), transform.rotation);
            RuntimeServices.SetProperty(obj13, "name", "t13Points13");
            object obj14 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-2782f, -356f, 147f), transform.rotation);
            RuntimeServices.SetProperty(obj14, "name", "t13Points14");
            // Indices 15 and 16 use roll rotations about world z of 40 and 15 degrees instead of
            // pitch. `Quaternion.Euler(0, 0, 40)` leaves x and y at zero, so the clone turns only
            // about the z axis.
            object obj15 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-2206f, -223f, 155f), Quaternion.Euler(0f, 0f, 40f));
            RuntimeServices.SetProperty(obj15, "name", "t13Points15");
            object obj16 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-1237f, 150f, 184f), Quaternion.Euler(0f, 0f, 15f));
            RuntimeServices.SetProperty(obj16, "name", "t13Points16");
            object obj17 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-153f, 184f, 140f), transform.rotation);
            RuntimeServices.SetProperty(obj17, "name", "t13Points17");
            object obj18 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(166f, 184f, 211f), transform.rotation);
            RuntimeServices.SetProperty(obj18, "name", "t13Points18");
            object obj19 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-502f, 184f, 177f), transform.rotation);
            RuntimeServices.SetProperty(obj19, "name", "t13Points19");
            object obj20 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(915f, 184f, 998f), transform.rotation);
            RuntimeServices.SetProperty(obj20, "name", "t13Points20");
            object obj21 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(20f, 4f, 599f), transform.rotation);
            RuntimeServices.SetProperty(obj21, "name", "t13Points21");
            object obj22 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(44f, 4f, 374f), transform.rotation);
            RuntimeServices.SetProperty(obj22, "name", "t13Points22");
            // Index 23 begins the `pointIcon50` run on this track, which continues through index
            // 35. That is 13 medium-prefab clones here, against 9 on each 30-object track.
            object obj23 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(0f, 65f, -715f), transform.rotation);
            RuntimeServices.SetProperty(obj23, "name", "t13Points23");
            object obj24 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(26f, 4f, -1108f), transform.rotation);
            RuntimeServices.SetProperty(obj24, "name", "t13Points24");
            object obj25 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-50f, 62f, -1450f), transform.rotation);
            RuntimeServices.SetProperty(obj25, "name", "t13Points25");
            object obj26 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(5f, 4f, -1828f), transform.rotation);
            RuntimeServices.SetProperty(obj26, "name", "t13Points26");
            // `Quaternion.Euler(40, 0, 0)` is the third fixed pitch in this block, after indices 7
            // and 8. Index 27's position, between those two in x and y, is set independently and
            // is not derived from them.
            object obj27 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-1104f, -229f, -1029f), Quaternion.Euler(40f, 0f, 0f));
            RuntimeServices.SetProperty(obj27, "name", "t13Points27");
            object obj28 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-1626f, -347f, -312f), transform.rotation);
            RuntimeServices.SetProperty(obj28, "name", "t13Points28");
            object obj29 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-2213f, -336f, 367f), transform.rotation);
            RuntimeServices.SetProperty(obj29, "name", "t13Points29");
            object obj30 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-2107f, -336f, 436f), transform.rotation);
            RuntimeServices.SetProperty(obj30, "name", "t13Points30");
            object obj31 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-2355f, -328f, 191f), transform.rotation);
            RuntimeServices.SetProperty(obj31, "name", "t13Points31");
            object obj32 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-620f, 240f, 179f), transform.rotation);
            RuntimeServices.SetProperty(obj32, "name", "t13Points32");
            object obj33 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-287f, 184f, 206f), transform.rotation);
            RuntimeServices.SetProperty(obj33, "name", "t13Points33");
            object obj34 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(299f, 195f, 1648f), transform.rotation);
            RuntimeServices.SetProperty(obj34, "name", "t13Points34");
            object obj35 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(27f, 4f, 448f), transform.rotation);
            RuntimeServices.SetProperty(obj35, "name", "t13Points35");
            // Indices 36–40 are the five `pointIcon100` clones. Index 38 at (−251, 215, 180) sits
            // 31 units above index 33's height of 184 and 36 units from it along x, so it is not
            // exactly stacked.
            object obj36 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(-51f, 80f, -723f), transform.rotation);
            RuntimeServices.SetProperty(obj36, "name", "t13Points36");
            object obj37 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(50f, 80f, -360f), transform.rotation);
            RuntimeServices.SetProperty(obj37, "name", "t13Points37");
            object obj38 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(-251f, 215f, 180f), transform.rotation);
            RuntimeServices.SetProperty(obj38, "name", "t13Points38");
            object obj39 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(178f, 259f, 1581f), transform.rotation);
            RuntimeServices.SetProperty(obj39, "name", "t13Points39");
            // Index 40 is the last object of track 13, and its name "t13Points40" matches the
            // total of 40 set at the top of the block.
            object obj40 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(-410f, 184f, 158f), transform.rotation);
            RuntimeServices.SetProperty(obj40, "name", "t13Points40");
        }

        // Track 14 spawns 30 objects with the same prefab split as track 12: indices 1–18 are
        // `pointIcon25`, 19–27 are `pointIcon50` and 28–30 are `pointIcon100`.
        if (trackNumber == 14)
        {
            // Assigned 30 to match this block's thirty `Instantiate` calls. A value that differs
            // from the actual object count is not detected anywhere in this method.
            LapInfo.pointNumTotal = 30;
            object obj1 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(31.6f, 24.9f, -192f), transform.rotation);
            RuntimeServices.SetProperty(obj1, "name", "t14Points1");
            object obj2 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-29f, 4.6f, -108f), transform.rotation);
            RuntimeServices.SetProperty(obj2, "name", "t14Points2");
            object obj3 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(24f, 3.5f, -601f), transform.rotation);
            RuntimeServices.SetProperty(obj3, "name", "t14Points3");
            object obj4 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-29f, 13.5f, -1056f), transform.rotation);
            RuntimeServices.SetProperty(obj4, "name", "t14Points4");
            // Many clones on this track sit near y = −176 (indices 5, 11, 13–16, 26), forming a
            // low level well below the ones near y = 3.5 to 25. The heights are literal values,
            // not offsets from the spawner.
            object obj5 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(238f, -176f, -852f), transform.rotation);
            RuntimeServices.SetProperty(obj5, "name", "t14Points5");
            object obj6 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-69.5f, 3.8f, 576.7f), transform.rotation);
            RuntimeServices.SetProperty(obj6, "name", "t14Points6");
            object obj7 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(384f, 25f, -598f), transform.rotation);
            RuntimeServices.SetProperty(obj7, "name", "t14Points7");
            object obj8 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-961f, 10.5f, 696.7f), transform.rotation);
            RuntimeServices.SetProperty(obj8, "name", "t14Points8");
            object obj9 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(741.8f, 10f, -879f), transform.rotation);
            RuntimeServices.SetProperty(obj9, "name", "t14Points9");
            object obj10 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(707f, -175.6f, -904f), transform.rotation);
            RuntimeServices.SetProperty(obj10, "name", "t14Points10");
            object obj11 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(378f, -176f, -858f), transform.rotation);
            RuntimeServices.SetProperty(obj11, "name", "t14Points11");
            object obj12 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(178f, -157.7f, -930f), transform.rotation);
            RuntimeServices.SetProperty(obj12, "name", "t14Points12");
            object obj13 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-194.5f, -177f, -856f), transform.rotation);
            RuntimeServices.SetProperty(obj13, "name", "t14Points13");
            object obj14 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-274f, -176f, -967.6f), transform.rotation);
            RuntimeServices.SetProperty(obj14, "name", "t14Points14");
            object obj15 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-526f, -176f, -876f), transform.rotation);
            RuntimeServices.SetProperty(obj15, "name", "t14Points15");
            object obj16 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-1049f, -176f, -720f), transform.rotation);
            RuntimeServices.SetProperty(obj16, "name", "t14Points16");
            // Index 17 is the only fixed rotation on track 14. `Quaternion.Euler(-40, 0, 0)`
            // pitches it 40 degrees back about world x; every other clone here copies
            // `transform.rotation`.
            object obj17 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-1060f, 82.6f, -108f), Quaternion.Euler(-40f, 0f, 0f));
            RuntimeServices.SetProperty(obj17, "name", "t14Points17");
            object obj18 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-1068f, 184f, 561.6f), transform.rotation);
            RuntimeServices.SetProperty(obj18, "name", "t14Points18");
            // Index 19 starts the `pointIcon50` run. Its position (−1037, 236, 902) is about 52
            // units above index 18's height of 184, but its x and z also differ.
            object obj19 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-1037f, 236f, 902f), transform.rotation);
            RuntimeServices.SetProperty(obj19, "name", "t14Points19");
            object obj20 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-1083f, 185f, 182f), transform.rotation);
            RuntimeServices.SetProperty(obj20, "name", "t14Points20");
            object obj21 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-741f, 22f, 685f), transform.rotation);
            RuntimeServices.SetProperty(obj21, "name", "t14Points21");
            object obj22 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(61f, -140f, -930.6f), transform.rotation);
            RuntimeServices.SetProperty(obj22, "name", "t14Points22");
            object obj23 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-531f, 55f, 759f), transform.rotation);
            RuntimeServices.SetProperty(obj23, "name", "t14Points23");
            // Indices 24 and 26 share x = −125 or −126 and differ by about 33 in z and 1 in y, so
            // these two medium clones sit close together. Both are still counted separately in the
            // 30.
            object obj24 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-126f, -175f, -884.7f), transform.rotation);
            RuntimeServices.SetProperty(obj24, "name", "t14Points24");
            object obj25 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-26f, 41.7f, -265f), transform.rotation);
            RuntimeServices.SetProperty(obj25, "name", "t14Points25");
            object obj26 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-125f, -176f, -918f), transform.rotation);
            RuntimeServices.SetProperty(obj26, "name", "t14Points26");
            object obj27 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(30f, 37f, -280f), transform.rotation);
            RuntimeServices.SetProperty(obj27, "name", "t14Points27");
            // The three `pointIcon100` clones, indices 28–30, complete the track's 30 objects.
            // Index 28 at (−28, 29, −326.6) lies near index 27 at (30, 37, −280), but neither
            // shares a position.
            object obj28 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(-28f, 29f, -326.6f), transform.rotation);
            RuntimeServices.SetProperty(obj28, "name", "t14Points28");
            object obj29 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(-46f, -155f, -944f), transform.rotation);
            RuntimeServices.SetProperty(obj29, "name", "t14Points29");
            object obj30 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(-719f, 80f, 760f), transform.rotation);
            RuntimeServices.SetProperty(obj30, "name", "t14Points30");
        }

        // Track 15 keeps the 18/9/3 prefab split by index ranges used by tracks 12 and 14. It uses
        // more fixed rotations than any other block: indices 4, 8, 9, 13, 14, 22 and 23.
        if (trackNumber == 15)
        {
            // Thirty again, matching indices 1 through 30 below. Index 30's name "t15Points30" is
            // the last of the block.
            LapInfo.pointNumTotal = 30;
            object obj1 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-17f, 3.5f, -180f), transform.rotation);
            RuntimeServices.SetProperty(obj1, "name", "t15Points1");
            object obj2 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-19f, 3.5f, -533f), transform.rotation);
            RuntimeServices.SetProperty(obj2, "name", "t15Points2");
            object obj3 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(13f, 3.5f, -644f), transform.rotation);
            RuntimeServices.SetProperty(obj3, "name", "t15Points3");
            // `Quaternion.Euler(16, 0, 0)` gives a 16-degree forward pitch about world x,
            // independent of this component's orientation.
            object obj4 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-5f, 132f, -1224f), Quaternion.Euler(16f, 0f, 0f));
            RuntimeServices.SetProperty(obj4, "name", "t15Points4");
            object obj5 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(0f, 183f, -1449f), transform.rotation);
            RuntimeServices.SetProperty(obj5, "name", "t15Points5");
            object obj6 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(0f, 25f, 280f), transform.rotation);
            RuntimeServices.SetProperty(obj6, "name", "t15Points6");
            object obj7 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(1084f, -175f, -2508f), transform.rotation);
            RuntimeServices.SetProperty(obj7, "name", "t15Points7");
            // Indices 8 and 9 roll about world z by 20 and 40 degrees, and index 23 later rolls 30
            // degrees. Each rotation is absolute, so these clones keep their tilt even if the
            // spawner object is rotated.
            object obj8 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(828f, -250f, -2870f), Quaternion.Euler(0f, 0f, 20f));
            RuntimeServices.SetProperty(obj8, "name", "t15Points8");
            object obj9 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(639f, -438f, -2913f), Quaternion.Euler(0f, 0f, 40f));
            RuntimeServices.SetProperty(obj9, "name", "t15Points9");
            // Heights here fall to about −536 (indices 10 and 12), the lowest of any track in this
            // method. Index 11 at −519 is only about 18 units higher.
            object obj10 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(19f, -536.6f, -2340f), transform.rotation);
            RuntimeServices.SetProperty(obj10, "name", "t15Points10");
            object obj11 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(52.5f, -519f, -2154f), transform.rotation);
            RuntimeServices.SetProperty(obj11, "name", "t15Points11");
            object obj12 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-694f, -536f, -662f), transform.rotation);
            RuntimeServices.SetProperty(obj12, "name", "t15Points12");
            // Indices 13 and 14 use negative pitches of −45 and −30 degrees about world x, and
            // index 22 uses −40. The sign sets the tilt direction: the forward-pitched index 4
            // uses +16.
            object obj13 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-704.5f, -354f, 1.5f), Quaternion.Euler(-45f, 0f, 0f));
            RuntimeServices.SetProperty(obj13, "name", "t15Points13");
            object obj14 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-745f, -209f, 181f), Quaternion.Euler(-30f, 0f, 0f));
            RuntimeServices.SetProperty(obj14, "name", "t15Points14");
            object obj15 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-698f, -176f, 612f), transform.rotation);
            RuntimeServices.SetProperty(obj15, "name", "t15Points15");
            object obj16 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-726f, -176f, 898f), transform.rotation);
            RuntimeServices.SetProperty(obj16, "name", "t15Points16");
            object obj17 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(-234f, -78f, 1313f), transform.rotation);
            RuntimeServices.SetProperty(obj17, "name", "t15Points17");
            object obj18 = UnityEngine.Object.Instantiate(pointIcon25, new Vector3(329f, 23f, 1257f), transform.rotation);
            RuntimeServices.SetProperty(obj18, "name", "t15Points18");
            // Index 19 starts the `pointIcon50` clones, which run through index 27. Their
            // positions are spread across the track rather than grouped together.
            object obj19 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-772f, -121f, 1085f), transform.rotation);
            RuntimeServices.SetProperty(obj19, "name", "t15Points19");
            object obj20 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-743f, -176f, 724f), transform.rotation);
            RuntimeServices.SetProperty(obj20, "name", "t15Points20");
            object obj21 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(186f, 7f, 1219f), transform.rotation);
            RuntimeServices.SetProperty(obj21, "name", "t15Points21");
            object obj22 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-13.6f, 31f, -1775.6f), Quaternion.Euler(-40f, 0f, 0f));
            RuntimeServices.SetProperty(obj22, "name", "t15Points22");
            // `Quaternion.Euler(0, 0, 30)` rolls index 23 by 30 degrees. Its position (823.7,
            // −223, −2934) is within about 28 units of index 8 (828, −250, −2870) in x and y, but
            // 64 units further along z.
            object obj23 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(823.7f, -223f, -2934f), Quaternion.Euler(0f, 0f, 30f));
            RuntimeServices.SetProperty(obj23, "name", "t15Points23");
            object obj24 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(30f, -176f, -2304f), transform.rotation);
            RuntimeServices.SetProperty(obj24, "name", "t15Points24");
            object obj25 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(-688f, -176f, 1083f), transform.rotation);
            RuntimeServices.SetProperty(obj25, "name", "t15Points25");
            object obj26 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(0f, 43f, 181f), transform.rotation);
            RuntimeServices.SetProperty(obj26, "name", "t15Points26");
            object obj27 = UnityEngine.Object.Instantiate(pointIcon50, new Vector3(52.6f, -484f, -1805f), transform.rotation);
            RuntimeServices.SetProperty(obj27, "name", "t15Points27");
            // Indices 28–30 are the `pointIcon100` clones. Index 29 at (49, −459, −2158) is 60
            // units above index 11 at (52.5, −519, −2154), nearly stacked on the same x and z.
            object obj28 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(-769f, -99f, 717f), transform.rotation);
            RuntimeServices.SetProperty(obj28, "name", "t15Points28");
            object obj29 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(49f, -459f, -2158f), transform.rotation);
            RuntimeServices.SetProperty(obj29, "name", "t15Points29");
            // The final clone of track 15 sits near the world origin at (0, 39, 15). Its name
            // index, 30, equals the total written at the start of the block.
            object obj30 = UnityEngine.Object.Instantiate(pointIcon100, new Vector3(0f, 39f, 15f), transform.rotation);
            RuntimeServices.SetProperty(obj30, "name", "t15Points30");
        }

        // Runs after whichever track block matched, and also when none did. Because it comes last,
        // the flag is only set once all of that track's clones exist and `pointNumTotal` has its
        // value. If an `Instantiate` call throws, this line is skipped. Calling the method a
        // second time for the same track spawns a second set with the same names, while
        // `pointNumTotal` stays at the same figure instead of doubling.
        StartTimer.count = true;
    }
}
