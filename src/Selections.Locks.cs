/*
 * Lays out a country's selection map from saved progress: it moves the locked and unlocked marker
 * objects onto that country's slots and fills each slot's label text, screen position and style.
 * CheckLocks reads fields of Selections: countryNum, modelsOffset, the per-city lock flags and the
 * ptsT point totals. It writes other fields: the marker transforms and, for each slot, the pX/pY
 * coordinates, the tProg text and the progStyle. The method first parks every marker and then
 * places only the ones the chosen country uses, so that order must be kept. A countryNum outside 1
 * to 12 leaves every marker parked and the label fields unchanged.
 */
using UnityEngine;

public partial class Selections : MonoBehaviour
{
	/// <summary>
	/// The method is virtual, so a subclass can replace the whole layout. Each country block
	/// decides one slot at a time: a lock flag below 1 puts a Locked marker on the slot, with
	/// progLockStyle and the text "Locked". Otherwise an UnLocked marker goes on the same point,
	/// with progNoStyle and a "points/target" text that becomes "Completed" once the target is
	/// reached.
	/// </summary>
	public virtual void CheckLocks() {
		// Every marker is moved to z -900, well away from the z range near -9.3 to -9.7 used for
		// the map slots below. Without this reset, markers placed for a country shown earlier
		// would stay on screen next to the current ones.
		UnLocked1.transform.position = new Vector3(0.0f, 0.0f, -900 );
		UnLocked2.transform.position = new Vector3(0.0f, 0.0f, -900 );
		UnLocked3.transform.position = new Vector3(0.0f, 0.0f, -900 );
		UnLocked4.transform.position = new Vector3(0.0f, 0.0f, -900 );
		UnLocked5.transform.position = new Vector3(0.0f, 0.0f, -900 );
		UnLocked6.transform.position = new Vector3(0.0f, 0.0f, -900 );
		UnLocked7.transform.position = new Vector3(0.0f, 0.0f, -900 );
		Locked1.transform.position = new Vector3(0.0f, 0.0f, -900 );
		Locked2.transform.position = new Vector3(0.0f, 0.0f, -900 );
		Locked3.transform.position = new Vector3(0.0f, 0.0f, -900 );
		Locked4.transform.position = new Vector3(0.0f, 0.0f, -900 );
		// tutLock is reset along with the others, but only country 1 places it again.
		tutLock.transform.position = new Vector3(0.0f, 0.0f, -900 );
		// Country 1 is the only block that fills slots 4 to 8. It also places the extra tutLock
		// marker and the "Training: " label.
		if (countryNum == 1) {
			// In this block slot 1 gets progSelStyle without any lock check, and slots 2 and 3 get
			// progNoStyle, because their cities have no lock flag here and are always shown
			// unlocked.
			progStyle01 = progSelStyle; progStyle02 = progNoStyle; progStyle03 = progNoStyle; progStyle08 = progNoStyle;
			// Slot 8 holds only a city-name prefix and a position. None of the later country
			// blocks write pX08 or pY08; they clear pCityName8 instead.
			pCityName8 = "Training: ";pX08 = 323;pY08 = 149;
			
			
			// The pX/pY pairs look like screen coordinates for the progress labels. They are fixed
			// numbers for each slot and are not derived from the 3D marker positions.
			pX01 = 546; pY01 = 166;
			// Worked example: ptsT1 = 12 gives "12/30", and any value of 30 or more gives
			// "Completed". Points are compared to the target with a strict less-than, so the exact
			// target value already counts as completed.
			if (ptsT1 < 30) tProg01 = ptsT1.ToString() + "/30"; else tProg01 = "Completed";
			pX02 = 432; pY02 = 157;
			if (ptsT2 < 30) tProg02 = ptsT2.ToString() + "/30"; else tProg02 = "Completed";
			pX03 = 302; pY03 = 203;
			if (ptsT3 < 30) tProg03 = ptsT3.ToString() + "/30"; else tProg03 = "Completed";
			// Every x coordinate adds modelsOffset, so changing that one field shifts all markers
			// sideways together. The y and z values are the same whatever the offset.
			tutLock.transform.position = new Vector3(0.1f + modelsOffset ,1.06f,-9.3f);
			UnLocked1.transform.position = new Vector3(0.477f + modelsOffset, 1.02f, -9.3f );
			UnLocked2.transform.position = new Vector3(0.3f + modelsOffset, 1.045f, -9.28f);
			UnLocked3.transform.position = new Vector3(0.068f + modelsOffset, 0.965f, -9.339f);
			// The lock test is "< 1", so 0 or any negative value means locked, and 1 or more means
			// unlocked.
			if (charlotteLocked < 1) {
				Locked1.transform.position = new Vector3( 0.419f + modelsOffset , 0.959f , -9.34f );
				// A locked slot keeps the same label position as an unlocked one. Only the style
				// and the text change.
				progStyle04 = progLockStyle;
				pX04 = 523; pY04 = 208;
				tProg04 = "Locked"; 
			}
			else {
				UnLocked4.transform.position = new Vector3( 0.419f + modelsOffset , 0.959f , -9.34f );
				progStyle04 = progNoStyle;
				pX04 = 523; pY04 = 208;
				if (ptsT4 < 30) tProg04 = ptsT4.ToString() + "/30"; else tProg04 = "Completed";
			}
			if (miamiLocked < 1) {
				Locked2.transform.position = new Vector3( 0.417f + modelsOffset , 0.86f , -9.42f );
				progStyle05 = progLockStyle;
				pX05 = 559; pY05 = 277;
				tProg05 = "Locked"; 
			}
			else {
				UnLocked5.transform.position = new Vector3( 0.417f + modelsOffset , 0.86f , -9.42f );
				progStyle05 = progNoStyle;
				pX05 = 559; pY05 = 277;
				if (ptsT5 < 30) tProg05 = ptsT5.ToString() + "/30"; else tProg05 = "Completed";
			}
			if (laLocked < 1) {
				Locked3.transform.position = new Vector3( 0.023f + modelsOffset , 0.946f , -9.35f );
				progStyle06 = progLockStyle;
				pX06 = 272; pY06 = 258;
				tProg06 = "Locked"; 
			}
			else {
				UnLocked6.transform.position = new Vector3( 0.023f + modelsOffset , 0.946f , -9.35f );
				progStyle06 = progNoStyle;
				pX06 = 272; pY06 = 258;
				// The last two slots in this country use a 40-point target instead of 30. For
				// example, ptsT6 = 35 shows "35/40".
				if (ptsT6 < 40) tProg06 = ptsT6.ToString() + "/40"; else tProg06 = "Completed";
			}
			if (dallasLocked < 1) {
				Locked4.transform.position = new Vector3( 0.254f + modelsOffset , 0.9339f , -9.358f );
				progStyle07 = progLockStyle;
				pX07 = 426; pY07 = 224;
				tProg07 = "Locked"; 
			}
			else {
				UnLocked7.transform.position = new Vector3( 0.254f + modelsOffset , 0.9339f , -9.358f );
				progStyle07 = progNoStyle;
				pX07 = 426; pY07 = 224;
				if (ptsT7 < 40) tProg07 = ptsT7.ToString() + "/40"; else tProg07 = "Completed";
			}
			
		}
		// From here on, every country reuses the low-numbered slots. It starts by blanking the
		// label text of the slots it does not use, so text left over from country 1 is not drawn.
		if (countryNum == 2) {
			tProg04 = "";tProg05 = "";tProg06 = "";tProg07 = "";tProg08 = "";pCityName8 = "";
			// Tijuana's locked marker is Locked3, while its unlocked marker is UnLocked1. Both are
			// placed on the same point, so the slot looks the same either way.
			if (tijuanaLocked < 1) {
				Locked3.transform.position = new Vector3( 0.037f + modelsOffset , 0.927f , -9.36f );
				progStyle01 = progLockStyle;
				pX01 = 285; pY01 = 224;
				tProg01 = "Locked"; 
			}
			else {
				UnLocked1.transform.position = new Vector3( 0.037f + modelsOffset , 0.927f , -9.36f );
				progStyle01 = progNoStyle;
				pX01 = 285; pY01 = 224;
				// The point counters keep numbering across countries, so this country's first slot
				// reads ptsT8, not ptsT1.
				if (ptsT8 < 30) tProg01 = ptsT8.ToString() + "/30"; else tProg01 = "Completed";
			}
			if (mexicoCityLocked < 1) {
				Locked1.transform.position = new Vector3( 0.212f + modelsOffset , 0.8f , -9.45f );
				progStyle02 = progLockStyle;
				pX02 = 418; pY02 = 330;
				tProg02 = "Locked"; 
			}
			else {
				UnLocked2.transform.position = new Vector3( 0.212f + modelsOffset , 0.8f , -9.45f );
				progStyle02 = progNoStyle;
				pX02 = 418; pY02 = 330;
				if (ptsT9 < 30) tProg02 = ptsT9.ToString() + "/30"; else tProg02 = "Completed";
			}
			if (cancunLocked < 1) {
				Locked2.transform.position = new Vector3( 0.333f + modelsOffset , 0.8f , -9.46f );
				progStyle03 = progLockStyle;
				pX03 = 520; pY03 = 332;
				tProg03 = "Locked"; 
			}
			else {
				UnLocked3.transform.position = new Vector3( 0.333f + modelsOffset , 0.8f , -9.46f );
				progStyle03 = progNoStyle;
				pX03 = 520; pY03 = 332;
				if (ptsT10 < 40) tProg03 = ptsT10.ToString() + "/40"; else tProg03 = "Completed";
			}
			// Slot 1's style is worked out again after the per-city branch. The unlocked branch
			// above set it to progNoStyle, and without this line the first slot would never show
			// progSelStyle.
			if (tijuanaLocked < 1) progStyle01 = progLockStyle; else progStyle01 = progSelStyle;
		}
		if (countryNum == 3) {
			tProg04 = "";tProg05 = "";tProg06 = "";tProg07 = "";tProg08 = "";pCityName8 = "";
			// Here the label position and text are set before the marker moves. The order does not
			// matter, because the steps touch separate fields.
			if (torontoLocked < 1) {
				progStyle01 = progLockStyle;
				pX01 = 340; pY01 = 282;
				tProg01 = "Locked"; 
				Locked3.transform.position = new Vector3( 0.076f + modelsOffset , 0.895f , -9.61f );
			}
			else {
				UnLocked1.transform.position = new Vector3( 0.076f + modelsOffset , 0.895f , -9.61f );
				progStyle01 = progNoStyle;
				pX01 = 340; pY01 = 282;
				if (ptsT11 < 30) tProg01 = ptsT11.ToString() + "/30"; else tProg01 = "Completed";
			}
			if (quebecLocked < 1) {
				Locked1.transform.position = new Vector3( 0.177f + modelsOffset , 0.92f , -9.59f );
				progStyle02 = progLockStyle;
				pX02 = 440; pY02 = 254;
				tProg02 = "Locked"; 
			}
			else {
				UnLocked2.transform.position = new Vector3( 0.177f + modelsOffset , 0.92f , -9.59f );
				progStyle02 = progNoStyle;
				pX02 = 440; pY02 = 254;
				if (ptsT12 < 30) tProg02 = ptsT12.ToString() + "/30"; else tProg02 = "Completed";
			}
			if (montrealLocked < 1) {
				Locked2.transform.position = new Vector3( 0.1333f + modelsOffset , 0.887f , -9.62f );
				progStyle03 = progLockStyle;
				pX03 = 411; pY03 = 364;
				tProg03 = "Locked"; 
			}
			else {
				UnLocked3.transform.position = new Vector3( 0.1333f + modelsOffset , 0.887f , -9.62f );
				progStyle03 = progNoStyle;
				pX03 = 411; pY03 = 364;
				if (ptsT13 < 40) tProg03 = ptsT13.ToString() + "/40"; else tProg03 = "Completed";
			}
			// As in the other multi-city countries, slot 1 gets progSelStyle only when its city is
			// unlocked.
			if (torontoLocked < 1) progStyle01 = progLockStyle; else progStyle01 = progSelStyle;
		}			
		if (countryNum == 4) {
			// This country has only two slots, so its clearing starts at tProg03.
			tProg03 = "";tProg04 = "";tProg05 = "";tProg06 = "";tProg07 = "";tProg08 = "";pCityName8 = "";
			if (rioLocked < 1) {
				Locked1.transform.position = new Vector3( 0.3f + modelsOffset , 1.04f , -9.439f );
				progStyle01 = progLockStyle;
				pX01 = 482; pY01 = 148;
				tProg01 = "Locked"; 
			}
			else {
				UnLocked1.transform.position = new Vector3( 0.3f + modelsOffset , 1.04f , -9.439f );
				progStyle01 = progNoStyle;
				pX01 = 482; pY01 = 148;
				if (ptsT14 < 30) tProg01 = ptsT14.ToString() + "/30"; else tProg01 = "Completed";
			}
			if (natalLocked < 1) {
				Locked2.transform.position = new Vector3( 0.34f + modelsOffset , 1.14f , -9.36f );
				progStyle02 = progLockStyle;
				pX02 = 483; pY02 = 89;
				tProg02 = "Locked"; 
			}
			else {
				UnLocked2.transform.position = new Vector3( 0.34f + modelsOffset , 1.14f , -9.36f );
				progStyle02 = progNoStyle;
				pX02 = 483; pY02 = 89;
				if (ptsT15 < 30) tProg02 = ptsT15.ToString() + "/30"; else tProg02 = "Completed";
			}
			// Rio's lock flag decides both its marker and whether slot 1 is shown selected or
			// locked.
			if (rioLocked < 1) progStyle01 = progLockStyle; else progStyle01 = progSelStyle;
		}
		if (countryNum == 5) {
			// With a single city, every slot from 2 to 8 is cleared.
			tProg02 = "";tProg03 = "";tProg04 = "";tProg05 = "";tProg06 = "";tProg07 = "";tProg08 = "";pCityName8 = "";
			if (santiagoLocked < 1) {
				Locked1.transform.position = new Vector3( 0.12f + modelsOffset , 0.954f , -9.5f );
				progStyle01 = progLockStyle;
				pX01 = 361; pY01 = 213;
				tProg01 = "Locked"; 
			}
			else {
				UnLocked1.transform.position = new Vector3( 0.12f + modelsOffset , 0.954f , -9.5f );
				// This unlocked branch sets progSelStyle directly. That is why this block has no
				// separate style line at its end.
				progStyle01 = progSelStyle;
				pX01 = 361; pY01 = 213;
				if (ptsT16 < 30) tProg01 = ptsT16.ToString() + "/30"; else tProg01 = "Completed";
			}
		}
		if (countryNum == 6) {
			// Four slots are used, so only tProg05 to tProg08 are cleared.
			tProg05 = "";tProg06 = "";tProg07 = "";tProg08 = "";pCityName8 = "";
			// In this block and the later ones, the label coordinates are set once before the lock
			// checks. This works because they do not depend on whether the city is locked.
			pX01 = 503; pY01 = 266;
			pX02 = 420; pY02 = 194;
			pX03 = 365; pY03 = 98;
			pX04 = 429; pY04 = 155;
			if (londonLocked < 1) {
				Locked1.transform.position = new Vector3( 0.27f + modelsOffset , 0.896f , -9.54f );
				progStyle01 = progLockStyle;
				tProg01 = "Locked"; 
			}
			else {
				UnLocked1.transform.position = new Vector3( 0.27f + modelsOffset , 0.896f , -9.54f );
				progStyle01 = progNoStyle;
				if (ptsT17 < 30) tProg01 = ptsT17.ToString() + "/30"; else tProg01 = "Completed";
			}
			if (liverpoolLocked < 1) {
				Locked2.transform.position = new Vector3( 0.18f + modelsOffset , 0.979f , -9.53f );
				progStyle02 = progLockStyle;
				tProg02 = "Locked"; 
			}
			else {
				UnLocked2.transform.position = new Vector3( 0.18f + modelsOffset , 0.979f , -9.53f );
				progStyle02 = progNoStyle;
				if (ptsT18 < 30) tProg02 = ptsT18.ToString() + "/30"; else tProg02 = "Completed";
			}
			if (glasgowLocked < 1) {
				Locked3.transform.position = new Vector3( 0.14f + modelsOffset , 1.11f , -9.43f );
				progStyle03 = progLockStyle;
				tProg03 = "Locked"; 
			}
			else {
				UnLocked3.transform.position = new Vector3( 0.14f + modelsOffset , 1.11f , -9.43f );
				progStyle03 = progNoStyle;
				// Glasgow and Edinburgh use a 35-point target. For example, ptsT19 = 34 shows
				// "34/35", and 35 shows "Completed".
				if (ptsT19 < 35) tProg03 = ptsT19.ToString() + "/35"; else tProg03 = "Completed";
			}
			if (edinburghLocked < 1) {
				Locked4.transform.position = new Vector3( 0.188f + modelsOffset , 1.09f , -9.45f );
				progStyle04 = progLockStyle;
				tProg04 = "Locked"; 
			}
			else {
				UnLocked4.transform.position = new Vector3( 0.188f + modelsOffset , 1.09f , -9.45f );
				progStyle04 = progNoStyle;
				if (ptsT20 < 35) tProg04 = ptsT20.ToString() + "/35"; else tProg04 = "Completed";
			}
			// This sets the final style for slot 1 in this country and replaces whatever the
			// London branch above assigned.
			if (londonLocked < 1) progStyle01 = progLockStyle; else progStyle01 = progSelStyle;
		}
		if (countryNum == 7) {
			tProg03 = "";tProg04 = "";tProg05 = "";tProg06 = "";tProg07 = "";tProg08 = "";pCityName8 = "";
			// Only two label positions are set here; the positions of the cleared slots are left
			// as they were.
			pX01 = 392; pY01 = 107;
			pX02 = 515; pY02 = 268;
			if (parisLocked < 1) {
				Locked1.transform.position = new Vector3( 0.126f + modelsOffset , 1.06f , -9.61f );
				progStyle01 = progLockStyle;
				tProg01 = "Locked"; 
			}
			else {
				UnLocked1.transform.position = new Vector3( 0.126f + modelsOffset , 1.06f , -9.61f );
				progStyle02 = progNoStyle;
				if (ptsT21 < 30) tProg01 = ptsT21.ToString() + "/30"; else tProg01 = "Completed";
			}
			if (niceLocked < 1) {
				Locked2.transform.position = new Vector3( 0.2f + modelsOffset , 0.92f , -9.68f );
				progStyle02 = progLockStyle;
				tProg02 = "Locked"; 
			}
			else {
				UnLocked2.transform.position = new Vector3( 0.2f + modelsOffset , 0.92f , -9.68f );
				progStyle02 = progNoStyle;
				// Nice uses a 35-point target.
				if (ptsT22 < 35) tProg02 = ptsT22.ToString() + "/35"; else tProg02 = "Completed";
			}
			// Whichever branch ran for Paris, this line sets progStyle01 from the same lock flag.
			// The value it ends with is progLockStyle when locked and progSelStyle when unlocked.
			if (parisLocked < 1) progStyle01 = progLockStyle; else progStyle01 = progSelStyle;
		}
		if (countryNum == 8) {
			tProg03 = "";tProg04 = "";tProg05 = "";tProg06 = "";tProg07 = "";tProg08 = "";pCityName8 = "";
			pX01 = 314; pY01 = 100;
			pX02 = 401; pY02 = 203;
			if (milanoLocked < 1) {
				Locked1.transform.position = new Vector3( 0.05f + modelsOffset , 1.07f , -9.6f );
				progStyle01 = progLockStyle;
				tProg01 = "Locked"; 
			}
			else {
				UnLocked1.transform.position = new Vector3( 0.05f + modelsOffset , 1.07f , -9.6f );
				progStyle01 = progNoStyle;
				// Milano's target is 35 and Roma's is 40, so targets can differ between slots in
				// the same country.
				if (ptsT23 < 35) tProg01 = ptsT23.ToString() + "/35"; else tProg01 = "Completed";
			}
			if (romaLocked < 1) {
				Locked2.transform.position = new Vector3( 0.128f + modelsOffset , 0.97f , -9.639f );
				progStyle02 = progLockStyle;
				tProg02 = "Locked"; 
			}
			else {
				UnLocked2.transform.position = new Vector3( 0.128f + modelsOffset , 0.97f , -9.639f );
				progStyle02 = progNoStyle;
				if (ptsT24 < 40) tProg02 = ptsT24.ToString() + "/40"; else tProg02 = "Completed";
			}
			// Slot 1 is the selected slot whenever its city is unlocked, as in every block after
			// country 1.
			if (milanoLocked < 1) progStyle01 = progLockStyle; else progStyle01 = progSelStyle;
		}
		// This has the same two-slot layout as the blocks just above, with its own coordinates,
		// flags and point counters.
		if (countryNum == 9) {
			tProg03 = "";tProg04 = "";tProg05 = "";tProg06 = "";tProg07 = "";tProg08 = "";pCityName8 = "";
			pX01 = 449; pY01 = 280;
			pX02 = 393; pY02 = 129;
			if (munchenLocked < 1) {
				Locked1.transform.position = new Vector3( 0.15f + modelsOffset , 0.907f , -9.68f );
				progStyle01 = progLockStyle;
				tProg01 = "Locked"; 
			}
			else {
				UnLocked1.transform.position = new Vector3( 0.15f + modelsOffset , 0.907f , -9.68f );
				progStyle01 = progNoStyle;
				if (ptsT25 < 35) tProg01 = ptsT25.ToString() + "/35"; else tProg01 = "Completed";
			}
			if (hannoverLocked < 1) {
				Locked2.transform.position = new Vector3( 0.125f + modelsOffset , 1.04f , -9.616f );
				progStyle02 = progLockStyle;
				tProg02 = "Locked"; 
			}
			else {
				UnLocked2.transform.position = new Vector3( 0.125f + modelsOffset , 1.04f , -9.616f );
				progStyle02 = progNoStyle;
				if (ptsT26 < 40) tProg02 = ptsT26.ToString() + "/40"; else tProg02 = "Completed";
			}
			// Here München's lock flag controls the highlight on the first slot.
			if (munchenLocked < 1) progStyle01 = progLockStyle; else progStyle01 = progSelStyle;
		}		
		// This is a three-slot country: tProg01 to tProg03 are filled and tProg04 onward are
		// cleared.
		if (countryNum == 10) {
			tProg04 = "";tProg05 = "";tProg06 = "";tProg07 = "";tProg08 = "";pCityName8 = "";
			pX01 = 469; pY01 = 177;
			pX02 = 516; pY02 = 245;
			pX03 = 475; pY03 = 294;
			if (beijingLocked < 1) {
				Locked1.transform.position = new Vector3( 0.264f + modelsOffset , 1f , -9.47f );
				progStyle01 = progLockStyle;
				tProg01 = "Locked"; 
			}
			else {
				UnLocked1.transform.position = new Vector3( 0.264f + modelsOffset , 1f , -9.47f );
				progStyle01 = progNoStyle;
				if (ptsT27 < 35) tProg01 = ptsT27.ToString() + "/35"; else tProg01 = "Completed";
			}
			if (shanghaiLocked < 1) {
				Locked2.transform.position = new Vector3( 0.286f + modelsOffset , 0.917f , -9.53f );
				progStyle02 = progLockStyle;
				tProg02 = "Locked"; 
			}
			else {
				UnLocked2.transform.position = new Vector3( 0.286f + modelsOffset , 0.917f , -9.53f );
				progStyle02 = progNoStyle;
				if (ptsT28 < 35) tProg02 = ptsT28.ToString() + "/35"; else tProg02 = "Completed";
			}
			if (hongKongLocked < 1) {
				Locked3.transform.position = new Vector3( 0.23f + modelsOffset , 0.87f , -9.56f );
				progStyle03 = progLockStyle;
				tProg03 = "Locked"; 
			}
			else {
				UnLocked3.transform.position = new Vector3( 0.23f + modelsOffset , 0.87f , -9.56f );
				progStyle03 = progNoStyle;
				// The third city has the highest target here (40). For example, ptsT29 = 0 shows
				// "0/40".
				if (ptsT29 < 40) tProg03 = ptsT29.ToString() + "/40"; else tProg03 = "Completed";
			}
			if (beijingLocked < 1) progStyle01 = progLockStyle; else progStyle01 = progSelStyle;
		}		
		// Japan uses two slots with 35-point targets on both.
		if (countryNum == 11) {
			tProg03 = "";tProg04 = "";tProg05 = "";tProg06 = "";tProg07 = "";tProg08 = "";pCityName8 = "";
			pX01 = 498; pY01 = 187;
			pX02 = 219; pY02 = 367;
			if (tokyoLocked < 1) {
				Locked1.transform.position = new Vector3( 0.21f + modelsOffset , 0.984f , -9.645f );
				progStyle01 = progLockStyle;
				tProg01 = "Locked"; 
			}
			else {
				UnLocked1.transform.position = new Vector3( 0.21f + modelsOffset , 0.984f , -9.645f );
				progStyle01 = progNoStyle;
				if (ptsT30 < 35) tProg01 = ptsT30.ToString() + "/35"; else tProg01 = "Completed";
			}
			if (sagaLocked < 1) {
				// This is the only marker x base below zero. Adding modelsOffset still shifts it
				// like the rest.
				Locked2.transform.position = new Vector3( -0.03f + modelsOffset , 0.91f , -9.683f );
				progStyle02 = progLockStyle;
				tProg02 = "Locked"; 
			}
			else {
				UnLocked2.transform.position = new Vector3( -0.03f + modelsOffset , 0.91f , -9.683f );
				progStyle02 = progNoStyle;
				if (ptsT31 < 35) tProg02 = ptsT31.ToString() + "/35"; else tProg02 = "Completed";
			}
			if (tokyoLocked < 1) progStyle01 = progLockStyle; else progStyle01 = progSelStyle;
		}
		// The last country handled uses three slots and point counters ptsT32 to ptsT34. Any
		// higher countryNum matches no block.
		if (countryNum == 12) {
			tProg04 = "";tProg05 = "";tProg06 = "";tProg07 = "";tProg08 = "";pCityName8 = "";
			pX01 = 557; pY01 = 222;
			pX02 = 514; pY02 = 277;
			pX03 = 401; pY03 = 139;
			if (sydneyLocked < 1) {
				Locked1.transform.position = new Vector3( 0.352f + modelsOffset , 0.944f , -9.51f );
				progStyle01 = progLockStyle;
				tProg01 = "Locked"; 
			}
			else {
				UnLocked1.transform.position = new Vector3( 0.352f + modelsOffset , 0.944f , -9.51f );
				progStyle01 = progNoStyle;
				if (ptsT32 < 35) tProg01 = ptsT32.ToString() + "/35"; else tProg01 = "Completed";
			}
			if (melbourneLocked < 1) {
				Locked2.transform.position = new Vector3( 0.277f + modelsOffset , 0.885f , -9.553f );
				progStyle02 = progLockStyle;
				tProg02 = "Locked"; 
			}
			else {
				UnLocked2.transform.position = new Vector3( 0.277f + modelsOffset , 0.885f , -9.553f );
				progStyle02 = progNoStyle;
				if (ptsT33 < 40) tProg02 = ptsT33.ToString() + "/40"; else tProg02 = "Completed";
			}
			if (aliceSpringsLocked < 1) {
				Locked3.transform.position = new Vector3( 0.185f + modelsOffset , 1.05f , -9.467f );
				progStyle03 = progLockStyle;
				tProg03 = "Locked"; 
			}
			else {
				UnLocked3.transform.position = new Vector3( 0.185f + modelsOffset , 1.05f , -9.467f );
				progStyle03 = progNoStyle;
				if (ptsT34 < 40) tProg03 = ptsT34.ToString() + "/40"; else tProg03 = "Completed";
			}
			// As in the other blocks, the first slot's style depends only on Sydney's flag; the
			// other slots keep the style their own branches set.
			if (sydneyLocked < 1) progStyle01 = progLockStyle; else progStyle01 = progSelStyle;
		}
	}
}
