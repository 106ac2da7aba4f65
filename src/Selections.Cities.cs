/*
 * Sets up the track-selection state for the city picked by the countryNum/cityNum pair. cityNum is
 * first wrapped into the index range that belongs to the current country, and is then matched
 * against one block per city index from 0 to 34. The matching block writes shared fields that
 * other code in the partial class reads: display name, position within the country, eight obstacle
 * icon/label slots, points totals, the Selecter marker's world position, progress-marker styles
 * and three offsets that depend on a locked flag. Fields a block does not assign keep the values
 * from earlier calls.
 */
using UnityEngine;

public partial class Selections : MonoBehaviour {
    /// <summary>
    /// Meant to be called after cityNum (or countryNum) has been changed by one step. Its order
    /// matters: the wrap checks must run before the per-city blocks, because each block matches an
    /// exact cityNum. The blocks are separate ifs rather than a chain, but after the wrap only one
    /// can match. If countryNum lies outside 1 to 12, no wrap applies, and a cityNum outside 0 to
    /// 34 matches no block, so only tOffset changes.
    /// </summary>
    public virtual void ChangeCity(){
        // Cleared on every call so that tOffset is non-zero only while the Training entry is
        // selected; the cityNum 0 block is the only place that sets it to 900.
        tOffset = 0;
        
        // Country 1 owns indices 0 to 7, with Training at 0. Stepping past either end wraps to the
        // other end: cityNum 8 becomes 0 and cityNum -1 becomes 7, so Training sits in the same
        // cycle as cities 1 to 7.
        if(countryNum == 1 && cityNum > 7){cityNum = 0;}
        if(countryNum == 1 && cityNum < 0){cityNum = 7;}
        
        // Each pair of checks maps overflow to the first index of the country and underflow to the
        // last. For country 2 (8 to 10), a step from 10 to 11 lands on 8, and a step from 8 to 7
        // lands on 10.
        if(countryNum == 2 && cityNum > 10){cityNum = 8;}
        if(countryNum == 2 && cityNum < 8){cityNum = 10;}
        
        // Country 3 spans 11 to 13 and country 4 spans 14 to 15. The ranges are contiguous and do
        // not overlap, so each cityNum from 0 to 34 belongs to exactly one country.
        if(countryNum == 3 && cityNum > 13){cityNum = 11;}
        if(countryNum == 3 && cityNum < 11){cityNum = 13;}
        
        if(countryNum == 4 && cityNum > 15){cityNum = 14;}
        if(countryNum == 4 && cityNum < 14){cityNum = 15;}
        
        // Country 5 has the single index 16, so both checks force cityNum to 16 whatever value it
        // arrived with, and stepping in either direction stays on the same city.
        if(countryNum == 5 && cityNum > 16){cityNum = 16;}
        if(countryNum == 5 && cityNum < 16){cityNum = 16;}
        
        // Country 6 spans 17 to 20. A step down from 17 wraps to 20, and a step up from 20 wraps
        // to 17.
        if(countryNum == 6 && cityNum > 20){cityNum = 17;}
        if(countryNum == 6 && cityNum < 17){cityNum = 20;}
        
        // Countries 7, 8 and 9 each hold two cities (21 to 22, 23 to 24, 25 to 26), so both wrap
        // directions land on the other city of the pair.
        if(countryNum == 7 && cityNum > 22){cityNum = 21;}
        if(countryNum == 7 && cityNum < 21){cityNum = 22;}
        
        if(countryNum == 8 && cityNum > 24){cityNum = 23;}
        if(countryNum == 8 && cityNum < 23){cityNum = 24;}
        
        if(countryNum == 9 && cityNum > 26){cityNum = 25;}
        if(countryNum == 9 && cityNum < 25){cityNum = 26;}
        
        // Country 10 spans 27 to 29 and country 11 spans 30 to 31.
        if(countryNum == 10 && cityNum > 29){cityNum = 27;}
        if(countryNum == 10 && cityNum < 27){cityNum = 29;}
        
        if(countryNum == 11 && cityNum > 31){cityNum = 30;}
        if(countryNum == 11 && cityNum < 30){cityNum = 31;}
        
        // Country 12 spans 32 to 34, which is the highest index any city block below handles.
        // Adding a city means widening one of these ranges, shifting every later range and its
        // block numbers, and adding a matching ptsT field.
        if(countryNum == 12 && cityNum > 34){cityNum = 32;}
        if(countryNum == 12 && cityNum < 32){cityNum = 34;}
        
        // Training entry. It is the only block that assigns tOffset and the only one that assigns
        // neither ptsCollected nor tPoints, so those two keep whatever the previously selected
        // city left in them.
        if(cityNum == 0){
            tOffset = 900;
            // Only the blocks for cityNum 0 to 3 assign loadNum. For any other city, loadNum keeps
            // the value from the last of those four that was selected.
            loadNum = 36;
            // Training uses the same offset triple as an unlocked city: lockedTrackOffset and
            // ciLockedOffset at 900 and goRaceOffset at 0. No locked flag is consulted here.
            lockedTrackOffset = 900;
            goRaceOffset = 0;
            ciLockedOffset = 900;
            cityName = "Training";
            // cityCurrNum is the city's 1-based position inside its country. Training is the one
            // entry with position 0.
            cityCurrNum = 0;
            // Training shows no obstacles, so all eight icon slots get blackTexture and all eight
            // labels are blank.
            ob1Text = string.Empty;
            ob1 = blackTexture;
            ob2Text = string.Empty;
            ob2 = blackTexture;
            ob3Text = string.Empty;
            ob3 = blackTexture;
            ob4 = blackTexture;
            ob4Text = string.Empty;
            ob5 = blackTexture;
            ob5Text = string.Empty;
            ob6 = blackTexture;
            ob6Text = string.Empty;
            ob7 = blackTexture;
            ob7Text = string.Empty;
            ob8 = blackTexture;
            ob8Text = string.Empty;
            // In country 1, Training owns progress marker 08 and cities 1 to 7 own markers 01 to
            // 07. Selecting Training highlights 08 and resets 01, the next entry in the wrap
            // cycle, to the plain style.
            progStyle08 = progSelStyle;
            progStyle01 = progNoStyle;
            // Markers 04 to 07 belong to cities gated by a locked flag. A flag below 1 counts as
            // locked (0 included), so those markers take progLockStyle; otherwise they take
            // progNoStyle. Marker 07 is Training's other neighbour in the cycle, so stepping back
            // from Dallas also clears its highlight.
            if(miamiLocked < 1){progStyle05 = progLockStyle;}else{progStyle05 = progNoStyle;}
            if(charlotteLocked < 1){progStyle04 = progLockStyle;}else{progStyle04 = progNoStyle;}
            if(laLocked < 1){progStyle06 = progLockStyle;}else{progStyle06 = progNoStyle;}
            if(dallasLocked < 1){progStyle07 = progLockStyle;}else{progStyle07 = progNoStyle;}
            // Moves the Selecter marker to the city's spot. Only x is shifted by modelsOffset; y
            // and z are fixed world values. For example, with modelsOffset 0.5 the marker goes to
            // (0.6, 1.06, -9.3).
            Selecter.transform.position = new Vector3(0.1f + modelsOffset, 1.06f, -9.3f);
        }
        // Cities 1 to 3 have no locked flag, so their blocks always write the unlocked offset
        // triple and the selected marker style.
        if(cityNum == 1){
            loadNum = 1;
            lockedTrackOffset = 900;
            goRaceOffset = 0;
            ciLockedOffset = 900;
            cityName = "New York";
            cityCurrNum = 1;
            // The obstacle slots are filled from ob1 upward, and unused trailing slots are
            // blanked. Every city block writes all eight icon/label pairs, so nothing from the
            // previously selected city remains visible.
            ob1Text = "Mines";
            ob1 = obMine;
            ob2Text = "Lasers";
            ob2 = obLaser;
            ob3Text = "Slammers";
            ob3 = obSlammer;
            ob4 = obWall;
            ob4Text = "Walls";
            ob5 = blackTexture;
            ob5Text = string.Empty;
            ob6 = blackTexture;
            ob6Text = string.Empty;
            ob7 = blackTexture;
            ob7Text = string.Empty;
            ob8 = blackTexture;
            ob8Text = string.Empty;
            // Each city from 1 to 34 copies its own ptsT field into ptsCollected (city N reads
            // ptsTN), and tPoints holds that city's target total of 30, 35 or 40.
            ptsCollected = ptsT1;
            tPoints = 30;
            // Each block restyles its own marker and the markers of its immediate neighbours in
            // the wrap cycle. A single step in either direction therefore clears the highlight of
            // the city just left. City 1's neighbours are city 2 (marker 02) and Training (marker
            // 08).
            progStyle01 = progSelStyle;
            progStyle02 = progNoStyle;
            progStyle08 = progNoStyle;
            // Marker position for New York. With modelsOffset 0 this is exactly (0.477, 1.02,
            // -9.3).
            Selecter.transform.position = new Vector3(0.477f + modelsOffset, 1.02f, -9.3f);
        }
        // Minneapolis has no locked flag and is always shown with the unlocked offsets.
        if(cityNum == 2){
            loadNum = 2;
            lockedTrackOffset = 900;
            goRaceOffset = 0;
            ciLockedOffset = 900;
            cityName = "Minneapolis";
            cityCurrNum = 2;
            ob1Text = "Cylinders";
            ob1 = obCylinder;
            ob2Text = "Slow Spots";
            ob2 = obSlow;
            ob3Text = "Rolling Spheres";
            ob3 = obRollingSphere;
            ob4 = obRotWall;
            ob4Text = "Rotating Walls";
            ob5 = obRotHole;
            ob5Text = "Rotating Hole";
            ob6 = obWall;
            ob6Text = "Walls";
            ob7 = blackTexture;
            ob7Text = string.Empty;
            ob8 = blackTexture;
            ob8Text = string.Empty;
            // The Selecter position is written before the points fields here. Order within a block
            // does not matter because none of these assignments reads another.
            Selecter.transform.position = new Vector3(0.3f + modelsOffset, 1.045f, -9.28f);
            ptsCollected = ptsT2;
            tPoints = 30;
            // Highlights marker 02 and resets both neighbours, 01 and 03, to the plain style.
            // Neither has a locked flag.
            progStyle01 = progNoStyle;
            progStyle02 = progSelStyle;
            progStyle03 = progNoStyle;
        }
        // Las Vegas is the last always-open city in country 1. Its forward neighbour Charlotte is
        // the first whose marker depends on a locked flag.
        if(cityNum == 3){
            loadNum = 3;
            lockedTrackOffset = 900;
            goRaceOffset = 0;
            ciLockedOffset = 900;
            cityName = "Las Vegas";
            cityCurrNum = 3;
            ob1Text = "Slow Spots";
            ob1 = obSlow;
            ob2Text = "Rolling Spheres";
            ob2 = obRollingSphere;
            ob3Text = "Slammers";
            ob3 = obSlammer;
            ob4 = obRotWall;
            ob4Text = "Rotating Walls";
            ob5 = obLaser;
            ob5Text = "Lasers";
            ob6 = obMine;
            ob6Text = "Mines";
            ob7 = obWall;
            ob7Text = "Walls";
            ob8 = blackTexture;
            ob8Text = string.Empty;
            Selecter.transform.position = new Vector3(0.068f + modelsOffset, 0.965f, -9.339f);
            ptsCollected = ptsT3;
            tPoints = 30;
            progStyle02 = progNoStyle;
            progStyle03 = progSelStyle;
            // Marker 04 reflects Charlotte's lock state rather than a fixed plain style, so the
            // locked look survives when Las Vegas is selected.
            if(charlotteLocked < 1){progStyle04 = progLockStyle;}else{progStyle04 = progNoStyle;}
        }
        // The first lock-gated city. When charlotteLocked is below 1, the offset triple flips to
        // lockedTrackOffset 0, ciLockedOffset 0 and goRaceOffset 900, and the city's own marker
        // shows progLockStyle instead of the selected style.
        if(cityNum == 4){
            if(charlotteLocked < 1){
                ciLockedOffset = 0;
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                progStyle04 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle04 = progSelStyle;
            }
            cityName = "Charlotte";
            cityCurrNum = 4;
            ob1Text = "Slow Spots";
            ob1 = obSlow;
            ob2Text = "Rolling Spheres";
            ob2 = obRollingSphere;
            ob3Text = "Mines";
            ob3 = obMine;
            ob4 = obRotWall;
            ob4Text = "Rotating Walls";
            ob5 = obGuns;
            ob5Text = "Gun Turrents";
            ob6 = obCylinder;
            ob6Text = "Cylinders";
            ob7 = obWall;
            ob7Text = "Walls";
            ob8 = blackTexture;
            ob8Text = string.Empty;
            Selecter.transform.position = new Vector3(0.419f + modelsOffset, 0.959f, -9.34f);
            ptsCollected = ptsT4;
            tPoints = 30;
            // Marker 03 (Las Vegas) has no flag and always resets to plain, while forward
            // neighbour 05 (Miami) depends on miamiLocked.
            progStyle03 = progNoStyle;
            if(miamiLocked < 1){progStyle05 = progLockStyle;}else{progStyle05 = progNoStyle;}
        }
        // Miami follows the same lock pattern, keyed on miamiLocked. Only five obstacle slots are
        // used, so ob6 to ob8 are blanked.
        if(cityNum == 5){
            if(miamiLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle05 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle05 = progSelStyle;
            }
            cityName = "Miami";
            cityCurrNum = 5;
            ob1Text = "Slammers";
            ob1 = obSlammer;
            ob2Text = "Walls";
            ob2 = obWall;
            ob3Text = "Mines";
            ob3 = obMine;
            ob4Text = "Rotating Walls";
            ob4 = obRotWall;
            ob5Text = "Cylinders";
            ob5 = obCylinder;
            ob6Text = string.Empty;
            ob6 = blackTexture;
            ob7Text = string.Empty;
            ob7 = blackTexture;
            ob8Text = string.Empty;
            ob8 = blackTexture;
            Selecter.transform.position = new Vector3(0.417f + modelsOffset, 0.86f, -9.42f);
            ptsCollected = ptsT5;
            tPoints = 30;
            // Both neighbours are lock-gated cities, so each marker takes progLockStyle or
            // progNoStyle from its own flag independently of Miami's state.
            if(charlotteLocked < 1){progStyle04 = progLockStyle;}else{progStyle04 = progNoStyle;}
            if(laLocked < 1){progStyle06 = progLockStyle;}else{progStyle06 = progNoStyle;}
        }
        // Los Angeles, keyed on laLocked, fills all eight obstacle slots and is the first country
        // 1 city with a target of 40 points.
        if(cityNum == 6){
            if(laLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle06 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle06 = progSelStyle;
            }
            ob1Text = "Slammers";
            ob1 = obSlammer;
            ob2Text = "Moving Walls";
            ob2 = obMovingWall;
            ob3Text = "Rolling Spheres";
            ob3 = obRollingSphere;
            ob4Text = "Rotating Walls";
            ob4 = obRotWall;
            ob5Text = "Cylinders";
            ob5 = obCylinder;
            ob6Text = "Lasers";
            ob6 = obLaser;
            ob7Text = "Slow Spots";
            ob7 = obSlow;
            ob8Text = "Mines";
            ob8 = obMine;
            cityName = "Los Angeles";
            cityCurrNum = 6;
            Selecter.transform.position = new Vector3(0.023f + modelsOffset, 0.946f, -9.35f);
            ptsCollected = ptsT6;
            tPoints = 40;
            // Backward neighbour 05 and forward neighbour 07 are each restyled from their own
            // locked flags.
            if(miamiLocked < 1){progStyle05 = progLockStyle;}else{progStyle05 = progNoStyle;}
            if(dallasLocked < 1){progStyle07 = progLockStyle;}else{progStyle07 = progNoStyle;}
        }
        // Dallas is the last city of country 1. Its forward neighbour in the wrap cycle is
        // Training, whose marker 08 is reset to plain here.
        if(cityNum == 7){
            if(dallasLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle07 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle07 = progSelStyle;
            }
            ob1Text = "Rolling Spheres";
            ob1 = obRollingSphere;
            ob2Text = "Rotating Holes";
            ob2 = obRotHole;
            ob3Text = "Rotating Walls";
            ob3 = obRotWall;
            ob4 = obLaser;
            ob4Text = "Lasers";
            ob5 = obSlow;
            ob5Text = "Slow Spots";
            ob6 = obMine;
            ob6Text = "Mines";
            ob7 = obWall;
            ob7Text = "Walls";
            ob8 = obSlammer;
            ob8Text = "Slammers";
            cityName = "Dallas";
            cityCurrNum = 7;
            Selecter.transform.position = new Vector3(0.254f + modelsOffset, 0.9339f, -9.358f);
            ptsCollected = ptsT7;
            tPoints = 40;
            // Training has no locked flag, so marker 08 is simply reset. Backward neighbour 06
            // follows laLocked.
            progStyle08 = progNoStyle;
            if(laLocked < 1){progStyle06 = progLockStyle;}else{progStyle06 = progNoStyle;}
        }
        // The first city of country 2. Progress markers restart at 01 for each country, so Tijuana
        // reuses marker 01 even though its cityNum is 8.
        if(cityNum == 8){
            if(tijuanaLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle01 = progLockStyle;
            }else{
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                ciLockedOffset = 900;
                progStyle01 = progSelStyle;
            }
            cityName = "Tijuana";
            // cityCurrNum restarts at 1 for each country. Here cityNum 8 maps to position 1.
            cityCurrNum = 1;
            ob1Text = "Mines";
            ob1 = obMine;
            ob2Text = "Cylinders";
            ob2 = obCylinder;
            ob3Text = "Rotating Walls";
            ob3 = obRotWall;
            ob4 = obLaser;
            ob4Text = "Lasers";
            ob5 = obWall;
            ob5Text = "Walls";
            ob6 = blackTexture;
            ob6Text = string.Empty;
            ob7 = blackTexture;
            ob7Text = string.Empty;
            ob8 = blackTexture;
            ob8Text = string.Empty;
            Selecter.transform.position = new Vector3(0.037f + modelsOffset, 0.927f, -9.36f);
            ptsCollected = ptsT8;
            tPoints = 30;
            // In a three-city country both other cities are neighbours in the wrap cycle, so
            // Tijuana restyles markers 02 and 03 from the Mexico City and Cancun flags.
            if(cancunLocked < 1){progStyle03 = progLockStyle;}else{progStyle03 = progNoStyle;}
            if(mexicoCityLocked < 1){progStyle02 = progLockStyle;}else{progStyle02 = progNoStyle;}
        }
        
        // Mexico City (cityNum 9, position 2) uses marker 02, keyed on mexicoCityLocked.
        if(cityNum == 9){
            if(mexicoCityLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle02 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle02 = progSelStyle;
            }
            cityName = "Mexico City";
            cityCurrNum = 2;
            ob1Text = "Mines";
            ob1 = obMine;
            ob2Text = "Slow Spots";
            ob2 = obSlow;
            ob3Text = "Rolling Spheres";
            ob3 = obRollingSphere;
            ob4Text = "Rotating Walls";
            ob4 = obRotWall;
            ob5Text = "Walls";
            ob5 = obWall;
            ob6Text = string.Empty;
            ob6 = blackTexture;
            ob7Text = string.Empty;
            ob7 = blackTexture;
            ob8Text = string.Empty;
            ob8 = blackTexture;
            Selecter.transform.position = new Vector3(0.212f + modelsOffset, 0.8f, -9.45f);
            ptsCollected = ptsT9;
            tPoints = 30;
            if(tijuanaLocked < 1){progStyle01 = progLockStyle;}else{progStyle01 = progNoStyle;}
            if(cancunLocked < 1){progStyle03 = progLockStyle;}else{progStyle03 = progNoStyle;}
        }
        
        // Cancun (cityNum 10, position 3) closes country 2. Its markers 01 and 02 are both
        // restyled because, with three cities, the wrap makes Tijuana its forward neighbour.
        if(cityNum == 10){
            if(cancunLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle03 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle03 = progSelStyle;
            }
            ob1Text = "Mines";
            ob1 = obMine;
            ob2Text = "Lasers";
            ob2 = obLaser;
            ob3Text = "Rolling Spheres";
            ob3 = obRollingSphere;
            ob4Text = "Rotating Walls";
            ob4 = obRotWall;
            ob5Text = "Slammers";
            ob5 = obSlammer;
            ob6Text = "Cylinders";
            ob6 = obCylinder;
            ob7Text = "Walls";
            ob7 = obWall;
            ob8Text = string.Empty;
            ob8 = blackTexture;
            cityName = "Cancun";
            cityCurrNum = 3;
            Selecter.transform.position = new Vector3(0.333f + modelsOffset, 0.8f, -9.46f);
            ptsCollected = ptsT10;
            // Cancun's target is 40 points, while the other two cities in the country use 30.
            tPoints = 40;
            if(tijuanaLocked < 1){progStyle01 = progLockStyle;}else{progStyle01 = progNoStyle;}
            if(mexicoCityLocked < 1){progStyle02 = progLockStyle;}else{progStyle02 = progNoStyle;}
        }
        
        // Toronto opens country 3 (cityNum 11, position 1). The Selecter position is set before
        // the obstacle slots in this block, which has no effect on the outcome.
        if(cityNum == 11){
            if(torontoLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle01 = progLockStyle;
            }else{
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                ciLockedOffset = 900;
                progStyle01 = progSelStyle;
            }
            cityName = "Toronto";
            cityCurrNum = 1;
            Selecter.transform.position = new Vector3(0.076f + modelsOffset, 0.895f, -9.61f);
            ob1Text = "Mines";
            ob1 = obMine;
            ob2Text = "Walls";
            ob2 = obWall;
            ob3Text = "Rolling Spheres";
            ob3 = obRollingSphere;
            ob4Text = "Rotating Walls";
            ob4 = obRotWall;
            ob5Text = "Slammers";
            ob5 = obSlammer;
            ob6Text = string.Empty;
            ob6 = blackTexture;
            ob7Text = string.Empty;
            ob7 = blackTexture;
            ob8Text = string.Empty;
            ob8 = blackTexture;
            ptsCollected = ptsT11;
            tPoints = 30;
            // Both other cities in the country are restyled from their own flags: marker 03 from
            // montrealLocked and marker 02 from quebecLocked.
            if(montrealLocked < 1){progStyle03 = progLockStyle;}else{progStyle03 = progNoStyle;}
            if(quebecLocked < 1){progStyle02 = progLockStyle;}else{progStyle02 = progNoStyle;}
        }
        
        // Quebec (cityNum 12, position 2) is keyed on quebecLocked and lists the same five
        // obstacles as Toronto.
        if(cityNum == 12){
            if(quebecLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle02 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle02 = progSelStyle;
            }
            cityName = "Quebec";
            cityCurrNum = 2;
            ob1Text = "Mines";
            ob1 = obMine;
            ob2Text = "Walls";
            ob2 = obWall;
            ob3Text = "Rolling Spheres";
            ob3 = obRollingSphere;
            ob4Text = "Rotating Walls";
            ob4 = obRotWall;
            ob5Text = "Slammers";
            ob5 = obSlammer;
            ob6Text = string.Empty;
            ob6 = blackTexture;
            ob7Text = string.Empty;
            ob7 = blackTexture;
            ob8Text = string.Empty;
            ob8 = blackTexture;
            Selecter.transform.position = new Vector3(0.177f + modelsOffset, 0.92f, -9.59f);
            ptsCollected = ptsT12;
            tPoints = 30;
            if(torontoLocked < 1){progStyle01 = progLockStyle;}else{progStyle01 = progNoStyle;}
            if(montrealLocked < 1){progStyle03 = progLockStyle;}else{progStyle03 = progNoStyle;}
        }
        
        // Montreal (cityNum 13, position 3) fills all eight obstacle slots and has a 40-point
        // target. Markers 01 and 02 follow the Toronto and Quebec flags.
        if(cityNum == 13){
            if(montrealLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle03 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle03 = progSelStyle;
            }
            ob1Text = "Cylinders";
            ob1 = obCylinder;
            ob2Text = "Walls";
            ob2 = obWall;
            ob3Text = "Rolling Spheres";
            ob3 = obRollingSphere;
            ob4Text = "Rotating Hole";
            ob4 = obRotHole;
            ob5Text = "Moving Walls";
            ob5 = obMovingWall;
            ob6Text = "Lasers";
            ob6 = obLaser;
            ob7Text = "Mines";
            ob7 = obMine;
            ob8Text = "Slow Spots";
            ob8 = obSlow;
            cityName = "Montreal";
            cityCurrNum = 3;
            Selecter.transform.position = new Vector3(0.1333f + modelsOffset, 0.887f, -9.62f);
            ptsCollected = ptsT13;
            tPoints = 40;
            if(torontoLocked < 1){progStyle01 = progLockStyle;}else{progStyle01 = progNoStyle;}
            if(quebecLocked < 1){progStyle02 = progLockStyle;}else{progStyle02 = progNoStyle;}
        }
        
        // Rio de Janeiro opens country 4 (cityNum 14). With only two cities, the single neighbour
        // Natal is the only other marker restyled.
        if(cityNum == 14){
            if(rioLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle01 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle01 = progSelStyle;
            }
            ob1Text = "Lasers";
            ob1 = obLaser;
            ob2Text = "Walls";
            ob2 = obWall;
            ob3Text = "Slow Spots";
            ob3 = obSlow;
            ob4Text = "Rotating Walls";
            ob4 = obRotWall;
            ob5Text = "Slammers";
            ob5 = obSlammer;
            ob6Text = "Mines";
            ob6 = obMine;
            ob7Text = string.Empty;
            ob7 = blackTexture;
            ob8Text = string.Empty;
            ob8 = blackTexture;
            cityName = "Rio de Janeiro";
            cityCurrNum = 1;
            Selecter.transform.position = new Vector3(0.3f + modelsOffset, 1.04f, -9.439f);
            ptsCollected = ptsT14;
            tPoints = 30;
            if(natalLocked < 1){progStyle02 = progLockStyle;}else{progStyle02 = progNoStyle;}
        }
        
        // Natal (cityNum 15, position 2) uses just three obstacle slots, so ob4 to ob8 are
        // blanked. It restyles Rio's marker 01 from rioLocked.
        if(cityNum == 15){
            if(natalLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle02 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle02 = progSelStyle;
            }
            ob1Text = "Mines";
            ob1 = obMine;
            ob2Text = "Walls";
            ob2 = obWall;
            ob3Text = "Rolling Spheres";
            ob3 = obRollingSphere;
            ob4Text = string.Empty;
            ob4 = blackTexture;
            ob5Text = string.Empty;
            ob5 = blackTexture;
            ob6Text = string.Empty;
            ob6 = blackTexture;
            ob7Text = string.Empty;
            ob7 = blackTexture;
            ob8Text = string.Empty;
            ob8 = blackTexture;
            cityName = "Natal";
            cityCurrNum = 2;
            Selecter.transform.position = new Vector3(0.34f + modelsOffset, 1.14f, -9.36f);
            ptsCollected = ptsT15;
            tPoints = 30;
            if(rioLocked < 1){progStyle01 = progLockStyle;}else{progStyle01 = progNoStyle;}
        }
        
        // Santiago is the only city in country 5. Its block sets the offset triple from
        // santiagoLocked but assigns no progStyle field at all, so every progress marker keeps its
        // previous style while it is selected.
        if(cityNum == 16){
            if(santiagoLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
            }
            ob1Text = "Mines";
            ob1 = obMine;
            ob2Text = "Slow Spots";
            ob2 = obSlow;
            ob3Text = "Rolling Spheres";
            ob3 = obRollingSphere;
            ob4Text = "Slammers";
            ob4 = obSlammer;
            ob5Text = "Rotating Walls";
            ob5 = obRotWall;
            ob6Text = "Rotating Hole";
            ob6 = obRotHole;
            ob7Text = "Walls";
            ob7 = obWall;
            ob8Text = string.Empty;
            ob8 = blackTexture;
            cityName = "Santiago";
            cityCurrNum = 1;
            Selecter.transform.position = new Vector3(0.12f + modelsOffset, 0.954f, -9.5f);
            ptsCollected = ptsT16;
            tPoints = 30;
        }
        
        // London opens country 6 (cityNum 17, four cities). Its wrap-cycle neighbours are
        // Liverpool, marker 02, and Edinburgh, marker 04, since stepping back from 17 wraps to 20.
        if(cityNum == 17){
            if(londonLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle01 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle01 = progSelStyle;
            }
            ob1Text = "Mines";
            ob1 = obMine;
            ob2Text = "Cylinders";
            ob2 = obCylinder;
            ob3Text = "Lasers";
            ob3 = obLaser;
            ob4Text = "Slammers";
            ob4 = obSlammer;
            ob5Text = "Rolling Spheres";
            ob5 = obRollingSphere;
            ob6Text = "Walls";
            ob6 = obWall;
            ob7Text = string.Empty;
            ob7 = blackTexture;
            ob8Text = string.Empty;
            ob8 = blackTexture;
            cityName = "London";
            cityCurrNum = 1;
            Selecter.transform.position = new Vector3(0.27f + modelsOffset, 0.896f, -9.54f);
            ptsCollected = ptsT17;
            tPoints = 30;
            // Only the two adjacent markers are restyled, not marker 03 (Glasgow). That marker
            // keeps whatever style it had before London was selected.
            if(edinburghLocked < 1){progStyle04 = progLockStyle;}else{progStyle04 = progNoStyle;}
            if(liverpoolLocked < 1){progStyle02 = progLockStyle;}else{progStyle02 = progNoStyle;}
        }
        
        // Liverpool (cityNum 18, position 2) is keyed on liverpoolLocked. It restyles London's
        // marker 01 and Glasgow's marker 03 as its two neighbours.
        if(cityNum == 18){
            if(liverpoolLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle02 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle02 = progSelStyle;
            }
            ob1Text = "Mines";
            ob1 = obMine;
            ob2Text = "Cylinders";
            ob2 = obCylinder;
            ob3Text = "Walls";
            ob3 = obWall;
            ob4Text = "Slammers";
            ob4 = obSlammer;
            ob5Text = "Rotating Walls";
            ob5 = obRotWall;
            ob6Text = string.Empty;
            ob6 = blackTexture;
            ob7Text = string.Empty;
            ob7 = blackTexture;
            ob8Text = string.Empty;
            ob8 = blackTexture;
            cityName = "Liverpool";
            cityCurrNum = 2;
            Selecter.transform.position = new Vector3(0.18f + modelsOffset, 0.979f, -9.53f);
            ptsCollected = ptsT18;
            tPoints = 30;
            if(londonLocked < 1){progStyle01 = progLockStyle;}else{progStyle01 = progNoStyle;}
            if(glasgowLocked < 1){progStyle03 = progLockStyle;}else{progStyle03 = progNoStyle;}
        }
        
        // Glasgow (cityNum 19, position 3) is keyed on glasgowLocked and has a 35-point target.
        // Its neighbours are Liverpool (02) and Edinburgh (04).
        if(cityNum == 19){
            if(glasgowLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle03 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle03 = progSelStyle;
            }
            ob1Text = "Lasers";
            ob1 = obLaser;
            ob2Text = "Mines";
            ob2 = obMine;
            ob3Text = "Rotating Walls";
            ob3 = obRotWall;
            ob4Text = "Rolling Spheres";
            ob4 = obRollingSphere;
            ob5Text = "Slammers";
            ob5 = obSlammer;
            ob6Text = "Cylinders";
            ob6 = obCylinder;
            ob7Text = "Walls";
            ob7 = obWall;
            ob8Text = string.Empty;
            ob8 = blackTexture;
            cityName = "Glasgow";
            cityCurrNum = 3;
            Selecter.transform.position = new Vector3(0.14f + modelsOffset, 1.11f, -9.43f);
            ptsCollected = ptsT19;
            tPoints = 35;
            if(edinburghLocked < 1){progStyle04 = progLockStyle;}else{progStyle04 = progNoStyle;}
            if(liverpoolLocked < 1){progStyle02 = progLockStyle;}else{progStyle02 = progNoStyle;}
        }
        
        // Edinburgh (cityNum 20, position 4) closes country 6. Its neighbours are Glasgow (03)
        // and, through the wrap from 20 back to 17, London (01).
        if(cityNum == 20){
            if(edinburghLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle04 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle04 = progSelStyle;
            }
            ob1Text = "Slow Spots";
            ob1 = obSlow;
            ob2Text = "Mines";
            ob2 = obMine;
            ob3Text = "Rotating Walls";
            ob3 = obRotWall;
            ob4Text = "Slammers";
            ob4 = obSlammer;
            ob5Text = "Walls";
            ob5 = obWall;
            ob6Text = string.Empty;
            ob6 = blackTexture;
            ob7Text = string.Empty;
            ob7 = blackTexture;
            ob8Text = string.Empty;
            ob8 = blackTexture;
            cityName = "Edinburgh";
            cityCurrNum = 4;
            Selecter.transform.position = new Vector3(0.188f + modelsOffset, 1.09f, -9.45f);
            ptsCollected = ptsT20;
            tPoints = 35;
            if(londonLocked < 1){progStyle01 = progLockStyle;}else{progStyle01 = progNoStyle;}
            if(glasgowLocked < 1){progStyle03 = progLockStyle;}else{progStyle03 = progNoStyle;}
        }
        
        // Paris opens country 7 (cityNum 21). As in every two-city country, it restyles only the
        // partner's marker, here 02 from niceLocked.
        if(cityNum == 21){
            if(parisLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle01 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle01 = progSelStyle;
            }
            ob1Text = "Mines";
            ob1 = obMine;
            ob2Text = "Slow Spots";
            ob2 = obSlow;
            ob3Text = "Rolling Spheres";
            ob3 = obRollingSphere;
            ob4Text = "Walls";
            ob4 = obWall;
            ob5Text = "Lasers";
            ob5 = obLaser;
            ob6Text = "Cylinders";
            ob6 = obCylinder;
            ob7Text = string.Empty;
            ob7 = blackTexture;
            ob8Text = string.Empty;
            ob8 = blackTexture;
            cityName = "Paris";
            cityCurrNum = 1;
            Selecter.transform.position = new Vector3(0.126f + modelsOffset, 1.06f, -9.61f);
            ptsCollected = ptsT21;
            tPoints = 30;
            if(niceLocked < 1){progStyle02 = progLockStyle;}else{progStyle02 = progNoStyle;}
        }
        
        // Nice (cityNum 22, position 2) is keyed on niceLocked and uses seven obstacle slots,
        // leaving ob8 blank.
        if(cityNum == 22){
            if(niceLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle02 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle02 = progSelStyle;
            }
            ob1Text = "Rotating Walls";
            ob1 = obRotWall;
            ob2Text = "Slammers";
            ob2 = obSlammer;
            ob3Text = "Rolling Spheres";
            ob3 = obRollingSphere;
            ob4Text = "Walls";
            ob4 = obWall;
            ob5Text = "Mines";
            ob5 = obMine;
            ob6Text = "Slow Spots";
            ob6 = obSlow;
            ob7Text = "Gun Turrents";
            ob7 = obGuns;
            ob8Text = string.Empty;
            ob8 = blackTexture;
            cityName = "Nice";
            cityCurrNum = 2;
            Selecter.transform.position = new Vector3(0.2f + modelsOffset, 0.92f, -9.68f);
            ptsCollected = ptsT22;
            tPoints = 35;
            if(parisLocked < 1){progStyle01 = progLockStyle;}else{progStyle01 = progNoStyle;}
        }
        
        // Milano opens country 8 (cityNum 23) and is keyed on milanoLocked. Its only neighbour
        // marker is Roma's 02.
        if(cityNum == 23){
            if(milanoLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle01 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle01 = progSelStyle;
            }
            ob1Text = "Moving Walls";
            ob1 = obMovingWall;
            ob2Text = "Slammers";
            ob2 = obSlammer;
            ob3Text = "Rolling Spheres";
            ob3 = obRollingSphere;
            ob4Text = "Walls";
            ob4 = obWall;
            ob5Text = "Mines";
            ob5 = obMine;
            ob6Text = string.Empty;
            ob6 = blackTexture;
            ob7Text = string.Empty;
            ob7 = blackTexture;
            ob8Text = string.Empty;
            ob8 = blackTexture;
            cityName = "Milano";
            cityCurrNum = 1;
            Selecter.transform.position = new Vector3(0.05f + modelsOffset, 1.07f, -9.6f);
            ptsCollected = ptsT23;
            tPoints = 35;
            if(romaLocked < 1){progStyle02 = progLockStyle;}else{progStyle02 = progNoStyle;}
        }
        
        // Roma (cityNum 24, position 2) fills all eight obstacle slots and has a 40-point target.
        // It restyles Milano's marker 01.
        if(cityNum == 24){
            if(romaLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle02 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle02 = progSelStyle;
            }
            ob1Text = "Moving Walls";
            ob1 = obMovingWall;
            ob2Text = "Cylinders";
            ob2 = obCylinder;
            ob3Text = "Rolling Spheres";
            ob3 = obRollingSphere;
            ob4Text = "Lasers";
            ob4 = obLaser;
            ob5Text = "Mines";
            ob5 = obMine;
            ob6Text = "Slow Spots";
            ob6 = obSlow;
            ob7Text = "Walls";
            ob7 = obWall;
            ob8Text = "Slammers";
            ob8 = obSlammer;
            cityName = "Roma";
            cityCurrNum = 2;
            Selecter.transform.position = new Vector3(0.128f + modelsOffset, 0.97f, -9.639f);
            ptsCollected = ptsT24;
            tPoints = 40;
            if(milanoLocked < 1){progStyle01 = progLockStyle;}else{progStyle01 = progNoStyle;}
        }
        
        // Munchen opens country 9 (cityNum 25) and is keyed on munchenLocked. Its partner
        // Hannover's marker 02 follows hannoverLocked.
        if(cityNum == 25){
            if(munchenLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle01 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle01 = progSelStyle;
            }
            ob1Text = "Rotating Walls";
            ob1 = obRotWall;
            ob2Text = "Slammers";
            ob2 = obSlammer;
            ob3Text = "Slow Spots";
            ob3 = obSlow;
            ob4Text = "Mines";
            ob4 = obMine;
            ob5Text = "Walls";
            ob5 = obWall;
            ob6Text = string.Empty;
            ob6 = blackTexture;
            ob7Text = string.Empty;
            ob7 = blackTexture;
            ob8Text = string.Empty;
            ob8 = blackTexture;
            cityName = "Munchen";
            cityCurrNum = 1;
            Selecter.transform.position = new Vector3(0.15f + modelsOffset, 0.907f, -9.68f);
            ptsCollected = ptsT25;
            tPoints = 35;
            if(hannoverLocked < 1){progStyle02 = progLockStyle;}else{progStyle02 = progNoStyle;}
        }
        
        // Hannover (cityNum 26, position 2) uses seven obstacle slots and a 40-point target, and
        // restyles Munchen's marker 01.
        if(cityNum == 26){
            if(hannoverLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle02 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle02 = progSelStyle;
            }
            ob1Text = "Moving Walls";
            ob1 = obMovingWall;
            ob2Text = "Cylinders";
            ob2 = obCylinder;
            ob3Text = "Rolling Spheres";
            ob3 = obRollingSphere;
            ob4Text = "Lasers";
            ob4 = obLaser;
            ob5Text = "Slow Spots";
            ob5 = obSlow;
            ob6Text = "Walls";
            ob6 = obWall;
            ob7Text = "Slammers";
            ob7 = obSlammer;
            ob8Text = string.Empty;
            ob8 = blackTexture;
            cityName = "Hannover";
            cityCurrNum = 2;
            Selecter.transform.position = new Vector3(0.125f + modelsOffset, 1.04f, -9.616f);
            ptsCollected = ptsT26;
            tPoints = 40;
            if(munchenLocked < 1){progStyle01 = progLockStyle;}else{progStyle01 = progNoStyle;}
        }
        
        // Beijing opens country 10 (cityNum 27, three cities). Both other markers, 02 and 03, are
        // restyled from the Shanghai and Hong Kong flags.
        if(cityNum == 27){
            if(beijingLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle01 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle01 = progSelStyle;
            }
            ob1Text = "Moving Walls";
            ob1 = obMovingWall;
            ob2Text = "Rolling Spheres";
            ob2 = obRollingSphere;
            ob3Text = "Lasers";
            ob3 = obLaser;
            ob4Text = "Slammers";
            ob4 = obSlammer;
            ob5Text = "Walls";
            ob5 = obWall;
            ob6Text = "Gun Turrents";
            ob6 = obGuns;
            ob7Text = string.Empty;
            ob7 = blackTexture;
            ob8Text = string.Empty;
            ob8 = blackTexture;
            cityName = "Beijing";
            cityCurrNum = 1;
            Selecter.transform.position = new Vector3(0.264f + modelsOffset, 1f, -9.47f);
            ptsCollected = ptsT27;
            tPoints = 35;
            if(shanghaiLocked < 1){progStyle02 = progLockStyle;}else{progStyle02 = progNoStyle;}
            if(hongKongLocked < 1){progStyle03 = progLockStyle;}else{progStyle03 = progNoStyle;}
        }
        
        // Shanghai (cityNum 28, position 2) is keyed on shanghaiLocked. Markers 01 and 03 follow
        // the Beijing and Hong Kong flags.
        if(cityNum == 28){
            if(shanghaiLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle02 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle02 = progSelStyle;
            }
            ob1Text = "Moving Walls";
            ob1 = obMovingWall;
            ob2Text = "Rotating Walls";
            ob2 = obRotWall;
            ob3Text = "Rotating Hole";
            ob3 = obRotHole;
            ob4Text = "Mines";
            ob4 = obMine;
            ob5Text = "Walls";
            ob5 = obWall;
            ob6Text = string.Empty;
            ob6 = blackTexture;
            ob7Text = string.Empty;
            ob7 = blackTexture;
            ob8Text = string.Empty;
            ob8 = blackTexture;
            cityName = "Shanghai";
            cityCurrNum = 2;
            Selecter.transform.position = new Vector3(0.286f + modelsOffset, 0.917f, -9.53f);
            ptsCollected = ptsT28;
            tPoints = 35;
            if(beijingLocked < 1){progStyle01 = progLockStyle;}else{progStyle01 = progNoStyle;}
            if(hongKongLocked < 1){progStyle03 = progLockStyle;}else{progStyle03 = progNoStyle;}
        }
        
        // Hong Kong (cityNum 29, position 3) closes country 10 with a 40-point target. Beijing is
        // its forward neighbour through the wrap from 29 back to 27.
        if(cityNum == 29){
            if(hongKongLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle03 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle03 = progSelStyle;
            }
            ob1Text = "Mines";
            ob1 = obMine;
            ob2Text = "Lasers";
            ob2 = obLaser;
            ob3Text = "Rolling Spheres";
            ob3 = obRollingSphere;
            ob4Text = "Rotating Hole";
            ob4 = obRotHole;
            ob5Text = "Rotating Walls";
            ob5 = obRotWall;
            ob6Text = "Slammers";
            ob6 = obSlammer;
            ob7Text = string.Empty;
            ob7 = blackTexture;
            ob8Text = string.Empty;
            ob8 = blackTexture;
            cityName = "Hong Kong";
            cityCurrNum = 3;
            Selecter.transform.position = new Vector3(0.23f + modelsOffset, 0.87f, -9.56f);
            ptsCollected = ptsT29;
            tPoints = 40;
            if(shanghaiLocked < 1){progStyle02 = progLockStyle;}else{progStyle02 = progNoStyle;}
            if(beijingLocked < 1){progStyle01 = progLockStyle;}else{progStyle01 = progNoStyle;}
        }
        
        // Tokyo opens country 11 (cityNum 30) and is keyed on tokyoLocked. Only partner Saga's
        // marker 02 is restyled.
        if(cityNum == 30){
            if(tokyoLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle01 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle01 = progSelStyle;
            }
            ob1Text = "Moving Walls";
            ob1 = obMovingWall;
            ob2Text = "Rolling Spheres";
            ob2 = obRollingSphere;
            ob3Text = "Rotating Hole";
            ob3 = obRotHole;
            ob4Text = "Mines";
            ob4 = obMine;
            ob5Text = "Slow Spots";
            ob5 = obSlow;
            ob6Text = "Slammers";
            ob6 = obSlammer;
            ob7Text = "Cylinders";
            ob7 = obCylinder;
            ob8Text = string.Empty;
            ob8 = blackTexture;
            cityName = "Tokyo";
            cityCurrNum = 1;
            Selecter.transform.position = new Vector3(0.21f + modelsOffset, 0.984f, -9.645f);
            ptsCollected = ptsT30;
            tPoints = 35;
            if(sagaLocked < 1){progStyle02 = progLockStyle;}else{progStyle02 = progNoStyle;}
        }
        
        // Saga (cityNum 31, position 2) is keyed on sagaLocked. Its marker sits at a negative base
        // x (-0.03), so with modelsOffset 0 it lies left of the model origin.
        if(cityNum == 31){
            if(sagaLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle02 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle02 = progSelStyle;
            }
            ob1Text = "Moving Walls";
            ob1 = obMovingWall;
            ob2Text = "Rotating Holes";
            ob2 = obRotHole;
            ob3Text = "Rotating Walls";
            ob3 = obRotWall;
            ob4Text = "Gun Turrents";
            ob4 = obGuns;
            ob5Text = "Slow Spots";
            ob5 = obSlow;
            ob6Text = "Mines";
            ob6 = obMine;
            ob7Text = "Walls";
            ob7 = obWall;
            ob8Text = string.Empty;
            ob8 = blackTexture;
            cityName = "Saga";
            cityCurrNum = 2;
            Selecter.transform.position = new Vector3(-0.03f + modelsOffset, 0.91f, -9.683f);
            ptsCollected = ptsT31;
            tPoints = 35;
            if(tokyoLocked < 1){progStyle01 = progLockStyle;}else{progStyle01 = progNoStyle;}
        }
        
        // Sydney opens country 12 (cityNum 32), the last country. Both other markers, 02 and 03,
        // are restyled from the Melbourne and Alice Springs flags.
        if(cityNum == 32){
            if(sydneyLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle01 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle01 = progSelStyle;
            }
            ob1Text = "Moving Walls";
            ob1 = obMovingWall;
            ob2Text = "Slammers";
            ob2 = obSlammer;
            ob3Text = "Rotating Walls";
            ob3 = obRotWall;
            ob4Text = "Cylinders";
            ob4 = obCylinder;
            ob5Text = "Rolling Spheres";
            ob5 = obRollingSphere;
            ob6Text = "Mines";
            ob6 = obMine;
            ob7Text = "Walls";
            ob7 = obWall;
            ob8Text = string.Empty;
            ob8 = blackTexture;
            cityName = "Sydney";
            cityCurrNum = 1;
            Selecter.transform.position = new Vector3(0.352f + modelsOffset, 0.944f, -9.51f);
            ptsCollected = ptsT32;
            tPoints = 35;
            if(melbourneLocked < 1){progStyle02 = progLockStyle;}else{progStyle02 = progNoStyle;}
            if(aliceSpringsLocked < 1){progStyle03 = progLockStyle;}else{progStyle03 = progNoStyle;}
        }
        
        // Melbourne (cityNum 33, position 2) fills all eight slots and has a 40-point target.
        // Markers 01 and 03 follow the Sydney and Alice Springs flags.
        if(cityNum == 33){
            if(melbourneLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle02 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle02 = progSelStyle;
            }
            ob1Text = "Moving Walls";
            ob1 = obMovingWall;
            ob2Text = "Slammers";
            ob2 = obSlammer;
            ob3Text = "Rotating Walls";
            ob3 = obRotWall;
            ob4Text = "Rotating Holes";
            ob4 = obRotHole;
            ob5Text = "Rolling Spheres";
            ob5 = obRollingSphere;
            ob6Text = "Mines";
            ob6 = obMine;
            ob7Text = "Walls";
            ob7 = obWall;
            ob8Text = "Cylinders";
            ob8 = obCylinder;
            cityName = "Melbourne";
            cityCurrNum = 2;
            Selecter.transform.position = new Vector3(0.277f + modelsOffset, 0.885f, -9.553f);
            ptsCollected = ptsT33;
            tPoints = 40;
            if(sydneyLocked < 1){progStyle01 = progLockStyle;}else{progStyle01 = progNoStyle;}
            if(aliceSpringsLocked < 1){progStyle03 = progLockStyle;}else{progStyle03 = progNoStyle;}
        }
        
        // Alice Springs (cityNum 34) is the highest index the method handles. It lists the same
        // eight obstacles as Melbourne, and stepping forward from it wraps back to Sydney at 32.
        if(cityNum == 34){
            if(aliceSpringsLocked < 1){
                lockedTrackOffset = 0;
                goRaceOffset = 900;
                ciLockedOffset = 0;
                progStyle03 = progLockStyle;
            }else{
                ciLockedOffset = 900;
                lockedTrackOffset = 900;
                goRaceOffset = 0;
                progStyle03 = progSelStyle;
            }
            ob1Text = "Moving Walls";
            ob1 = obMovingWall;
            ob2Text = "Slammers";
            ob2 = obSlammer;
            ob3Text = "Rotating Walls";
            ob3 = obRotWall;
            ob4Text = "Rotating Holes";
            ob4 = obRotHole;
            ob5Text = "Rolling Spheres";
            ob5 = obRollingSphere;
            ob6Text = "Mines";
            ob6 = obMine;
            ob7Text = "Walls";
            ob7 = obWall;
            ob8Text = "Cylinders";
            ob8 = obCylinder;
            cityName = "Alice Springs";
            cityCurrNum = 3;
            // As in every block, only the x coordinate depends on modelsOffset. With modelsOffset
            // 0.1 the marker goes to (0.285, 1.05, -9.467).
            Selecter.transform.position = new Vector3(0.185f + modelsOffset, 1.05f, -9.467f);
            ptsCollected = ptsT34;
            tPoints = 40;
            // Both remaining cities of country 12 are wrap-cycle neighbours, so markers 02 and 01
            // are restyled from melbourneLocked and sydneyLocked.
            if(melbourneLocked < 1){progStyle02 = progLockStyle;}else{progStyle02 = progNoStyle;}
            if(sydneyLocked < 1){progStyle01 = progLockStyle;}else{progStyle01 = progNoStyle;}
        }
    }
}
