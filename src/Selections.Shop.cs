/*
 * Runs a shop's point economy: upgrade points are spent or refunded on six stat tracks, and three
 * weapon slots step through a 13-entry list (index 0 empty, 1–12 weapons), each entry with its own
 * price. Every method reads or writes the shared upgradePoints balance. Stat and selection changes
 * set b1Offset, b2Offset and b3Offset to 0 when a slot's purchase condition holds and to 900 when
 * it does not. A CycleWeapon call stores the slot's price in wPointCost, wPointCost2 or
 * wPointCost3, and the matching AddWeaponPoints method later deducts whatever price was last
 * stored there.
 */
using UnityEngine;

public partial class Selections : MonoBehaviour{
	
	/// <summary>
	/// Undoes one step of a stat track, refunding pointCost and reducing the track's tuning values
	/// by the same amounts AddUpgradePoints adds, so a buy followed by a refund leaves the values
	/// where they started apart from float rounding.
	/// </summary>
	public void SubtractUpgradePoints(string upgrade)
	{
		// The codes are distinct literals, so at most one branch runs; an unknown code, or null
		// (string == returns false), changes nothing and refunds nothing.
		if(upgrade == "WR"){
			// A counter never goes below 15 through this method: at 15 the call is ignored, and at
			// 16 it drops to 15 and refunds once.
			if(upgradeWR > 15) {
				upgradeWR --;
				wRefresh -= 0.08888889f;
				upgradePoints += pointCost;
				// Points have just gone up, so a weapon slot that was unaffordable may now
				// qualify; the offsets are recomputed before returning.
				CheckBuyLocks();
			}
		}
		if(upgrade == "TS"){
			if(upgradeTS > 15) {
				upgradeTS --;
				thrust -= 6665;
				upgradePoints += pointCost;
				CheckBuyLocks();
			}
		}
		if(upgrade == "AC"){
			if(upgradeAC > 15) {
				upgradeAC --;
				// All three values move by the same step, so the gaps between them stay the same
				// whatever the counter is.
				thrustJump1 -= 0.00051852f;
				thrustJump2 -= 0.00051852f;
				thrustJump3 -= 0.00051852f;
				upgradePoints += pointCost;
				CheckBuyLocks();
			}
		}
		if(upgrade == "HA"){
			if(upgradeHA > 15) {
				upgradeHA --;
				// One counter step moves all four values together, and the difference between any
				// two of them stays fixed.
				turnForceG1 -= 0.05926f;
				turnForceG2 -= 0.05926f;
				turnForceG3 -= 0.05926f;
				turnForceG4 -= 0.05926f;
				upgradePoints += pointCost;
				CheckBuyLocks();
			}
		}
		if(upgrade == "BP"){
			if(upgradeBP > 15){
				upgradeBP --;
				// A single step changes two values by different amounts; reversing it needs both
				// subtractions, or the pair drifts apart from what the counter implies.
				boostMultiply -= 0.002593f;
				boostMax -= 0.001852f;
				upgradePoints += pointCost;
				CheckBuyLocks();
			}
		}
		if(upgrade == "BR"){
			if(upgradeBR > 15){
				upgradeBR --;
				boosterRefill -= 0.000740745f;
				upgradePoints += pointCost;
				CheckBuyLocks();
			}
		}
	}
	/// <summary>
	/// Recomputes each slot's offset from the current balance; slots 2 and 3 are only touched while
	/// unlocked, so a locked slot keeps whatever offset it already had.
	/// </summary>
	public void CheckBuyLocks()
	{
		// Slot 1 gets 0 only when all three hold: the balance covers wPointCost, an entry other
		// than 0 is selected, and bought1 is false. Example: 150 points, entry 2 (price 200) gives
		// 900.
		if (upgradePoints >= wPointCost && wSelNum1 > 0 && !bought1) b1Offset = 0;
		else b1Offset = 900;
		
		// Same three-part test as slot 1, using wPointCost2, wSelNum2 and bought2.
		if (!w2Locked){
			if (upgradePoints >= wPointCost2 && wSelNum2 > 0 && !bought2) b2Offset = 0;
			else b2Offset = 900;
		}
		if (!w3Locked){	
			if (upgradePoints >= wPointCost3 && wSelNum3 > 0 && !bought3) b3Offset = 0;
			else b3Offset = 900;	
		}
	}
	
	/// <summary>
	/// Unlike CheckBuyLocks, this can only set an offset to 900 and never back to 0, so it hides
	/// slots that became unaffordable but does not show ones that became affordable.
	/// </summary>
	public void CheckBuyLocks2()
	{
		// Example: wPointCost 200 and 199 points gives 900; at 200 points b1Offset keeps its
		// current value, whatever it is.
		if (upgradePoints <= wPointCost - 1) b1Offset = 900;
		
		if (!w2Locked){
			if (upgradePoints <= wPointCost2 - 1) b2Offset = 900;
		}
		if (!w3Locked){	
			if (upgradePoints <= wPointCost3 - 1) b3Offset = 900;	
		}
	}
	
	/// <summary>
	/// Buys one step on a stat track for pointCost, raising its tuning values by the fixed amounts
	/// SubtractUpgradePoints removes.
	/// </summary>
	public void AddUpgradePoints(string upgrade)
	{
		// This single check guards every branch, so with too few points no code is processed at
		// all and nothing changes.
		if (upgradePoints >= pointCost){
			if(upgrade == "WR"){
				// The counter stops at 150; with the floor of 15 in SubtractUpgradePoints, a track
				// spans 135 purchasable steps.
				if(upgradeWR < 150) {
					upgradeWR ++;
					wRefresh += 0.08888889f;
					upgradePoints -= pointCost;
					// The balance has dropped, so a weapon slot that was affordable may now be
					// unaffordable; its offset is recomputed here.
					CheckBuyLocks();
				}
			}
			if(upgrade == "TS"){
				if(upgradeTS < 150) {
					upgradeTS ++;
					// Trace: with the counter going from 15 to 150 by this branch alone, thrust
					// rises by 135 × 6665 = 899,775 in total.
					thrust += 6665;
					upgradePoints -= pointCost;
					CheckBuyLocks();
				}
			}
			if(upgrade == "AC"){
				if(upgradeAC < 150) {
					upgradeAC ++;
					// Each purchase raises all three values together; three purchases add
					// 0.00155556 to each of them.
					thrustJump1 += 0.00051852f;
					thrustJump2 += 0.00051852f;
					thrustJump3 += 0.00051852f;
					upgradePoints -= pointCost;
					CheckBuyLocks();
				}
			}
			if(upgrade == "HA"){
				if(upgradeHA < 150) {
					upgradeHA ++;
					turnForceG1 += 0.05926f;
					turnForceG2 += 0.05926f;
					turnForceG3 += 0.05926f;
					turnForceG4 += 0.05926f;
					upgradePoints -= pointCost;
					CheckBuyLocks();
				}
			}
			if(upgrade == "BP"){
				if(upgradeBP < 150) {
					upgradeBP ++;
					// One step raises two values by different amounts; ten steps add 0.02593 and
					// 0.01852.
					boostMultiply += 0.002593f;
					boostMax += 0.001852f;
					upgradePoints -= pointCost;
					CheckBuyLocks();
				}
			}
			if(upgrade == "BR"){
				if(upgradeBR < 150) {
					upgradeBR ++;
					boosterRefill += 0.000740745f;
					upgradePoints -= pointCost;
					CheckBuyLocks();
				}
			}
		}
	}
	
	/// <summary>
	/// Charges the slot 1 price stored by CycleWeapon1. If the balance falls short, it charges
	/// nothing and resets the slot to the empty entry instead.
	/// </summary>
	public void AddWeaponPoints1()
	{
		if (upgradePoints >= wPointCost) upgradePoints -= wPointCost;
		else {
			// The offset, message, texture and index are all reset together, so the slot shows the
			// same state as CycleWeapon1 does for index 0.
			b1Offset = 900;
			wDetails = "Not enough Points";
			weapon1 = qTex;
			wSelNum1 = 0;
		}
	}
	
	/// <summary>
	/// Same charge-or-reset rule as AddWeaponPoints1, for slot 2 and wPointCost2.
	/// </summary>
	public void AddWeaponPoints2()
	{
		if (upgradePoints >= wPointCost2) upgradePoints -= wPointCost2;
		else{
			w2Details = "Not enough Points";
			weapon2 = wTex;
			wSelNum2 = 0;
		}
	}
	
	/// <summary>
	/// Same charge-or-reset rule as AddWeaponPoints1, for slot 3 and wPointCost3.
	/// </summary>
	public void AddWeaponPoints3()
	{
		if (upgradePoints >= wPointCost3) upgradePoints -= wPointCost3;
		else{
			w3Details = "Not enough Points";
			weapon3 = eTex;
			wSelNum3 = 0;
		}
	}
	
	public void CycleWeapon1(int d1)
	{
		//0 Open
		//1 Slow Motion
		//2 Energy locks
		//3 Wall Shot
		//4 Motion Stop
		//5 Time Pause
		//6 Energy locks 2
		//7 Wall Shot2
		//8 Motion Stop2
		//9 Time Pause 2
		//10 Energy locks 3
		//11 Wall Shot 3
		//12 Motion Stop 3
		wPointCost = 100;
		// specialCost is a single field that all three CycleWeapon methods write, so it holds the
		// price of whichever slot was cycled last.
		specialCost = 100;
		// Any positive d1 steps forward by one; zero or negative steps back by one, so a call with
		// 0 is a step back rather than a no-op.
		if (d1 > 0) {
			wSelNum1 ++;
			// The index is clamped rather than wrapped: stepping up at 12 stays at 12, and
			// stepping down at 0 stays at 0.
			if (wSelNum1 > 12) wSelNum1 = 12;
		}else
		{
			wSelNum1 --;
			if (wSelNum1 < 0) wSelNum1 = 0;
		}
		// Price table by index: 0 costs 0, 1 costs 100, 2–5 cost 200, 6–8 cost 300 and 9–12 cost
		// 400. It is read before any lock fallback below can change the index.
		if (wSelNum1 == 0){
			wPointCost = 0;
			specialCost = 0;
		}
		if (wSelNum1 == 1){
			wPointCost = 100;
			specialCost = 100;
		}
		if (wSelNum1 == 2){
			wPointCost = 200;
			specialCost = 200;
		}
		if (wSelNum1 == 3){
			wPointCost = 200;
			specialCost = 200;
		}
		if (wSelNum1 == 4){
			wPointCost = 200;
			specialCost = 200;
		}
		if (wSelNum1 == 5){
			wPointCost = 200;
			specialCost = 200;
		}
		if (wSelNum1 == 6){
			wPointCost = 300;
			specialCost = 300;
		}
		if (wSelNum1 == 7){
			wPointCost = 300;
			specialCost = 300;
		}
		if (wSelNum1 == 8){
			wPointCost = 300;
			specialCost = 300;
		}
		if (wSelNum1 == 9){
			wPointCost = 400;
			specialCost = 400;
		}
		if (wSelNum1 == 10){
			wPointCost = 400;
			specialCost = 400;
		}
		if (wSelNum1 == 11){
			wPointCost = 400;
			specialCost = 400;
		}
		if (wSelNum1 == 12){
			wPointCost = 400;
			specialCost = 400;
		}
		// This runs before the per-entry blocks below, which set b1Offset again for every index,
		// so the value left at the end comes from those blocks.
		CheckBuyLocks();
		// The blocks run in rising order and each fallback only lowers the index, so at most one
		// block matches and a lowered index is never looked at again.
		if (wSelNum1 == 0){
			weapon1 = qTex;
			wDetails = "Please select weapon";
			w1Name = "Open";
			b1Offset = 900;
		}
		if (wSelNum1 == 1){
			weapon1 = slowMotionTex;
			wDetails = "Lets you drive in slow motion for 3 seconds.";
			w1Name = "Slow Motion";
			// For indexes 1–12 the final offset depends only on the balance against wPointCost;
			// wSelNum1 is above 0 and bought1 plays no part here.
			if (upgradePoints >= wPointCost) b1Offset = 0;
			else b1Offset = 900;
		}
		if (wSelNum1 == 2){
			weapon1 = energyLocksTex;
			wDetails = "Mines, lasers, and slow bumps off for 3 seconds.";
			w1Name = "Energy Lock";
			if (upgradePoints >= wPointCost) b1Offset = 0;
			else b1Offset = 900;
		}
		if (wSelNum1 == 3){
			weapon1 = wallShotTex;
			wDetails = "Shoot to destroy any non energy obstacle.";
			w1Name = "Cannon";
			if (upgradePoints >= wPointCost) b1Offset = 0;
			else b1Offset = 900;
		}
		if (wSelNum1 == 4){
			// A locked entry falls back exactly one index, and the lock of the entry it lands on
			// is not checked. Example: at index 3 with motionLocked, stepping up gives 4, which
			// falls back to 3, so entries above it cannot be reached by stepping up.
			if (!motionLocked){
				weapon1 = motionStopTex;
				wDetails = "Will stop all moving obstacles for 2 seconds.";
				w1Name = "Motion Stop";
			}else {
				weapon1 = wallShotTex;
				wSelNum1 = 3;
				wDetails = "Shoot to destroy any non energy obstacle.";
				w1Name = "Cannon";
			}
			// The price check uses wPointCost; on this tier the fallback has the same price, and
			// where a fallback drops to a cheaper tier (index 6 to 5, 9 to 8) it sets that price.
			if (upgradePoints >= wPointCost) b1Offset = 0;
			else b1Offset = 900;
		}
		if (wSelNum1 == 5){
			if (!timePauseLocked){
				weapon1 = timePauseTex;
				wDetails = "This will pause the count-down timer for 3 seconds.";
				w1Name = "Time Pause";
			}else {
				weapon1 = motionStopTex;
				wSelNum1 = 4;
				wDetails = "Will stop all moving obstacles for 2 seconds.";
				w1Name = "Motion Stop";
			}
			if (upgradePoints >= wPointCost) b1Offset = 0;
			else b1Offset = 900;
		}
		if (wSelNum1 == 6){
			if (!energyLockedD){
				weapon1 = energyLocksDTex;
				wDetails = "Mines, lasers, and slow bumps off for 3 seconds.(2 Shots before recharge)";
				w1Name = "Energy Lock(2)";
			}else {
				weapon1 = timePauseTex;
				wSelNum1 = 5;
				// Example: with 250 points, a locked index 6 lands on 5 at price 200, so the check
				// below sets b1Offset to 0; with 300 left in place it would set 900.
				wPointCost = 200;
				specialCost = 200;
				wDetails = "This will pause the count-down timer for 3 seconds.";
				w1Name = "Time Pause";
			}
			if (upgradePoints >= wPointCost) b1Offset = 0;
			else b1Offset = 900;
		}
		if (wSelNum1 == 7){
			if (!wallShotLockedD){
				weapon1 = wallShotDTex;
				wDetails = "Shoot to destroy any non energy obstacle.(2 Shots before recharge)";
				w1Name = "Cannon(2)";
			}else {
				weapon1 = energyLocksDTex;
				wSelNum1 = 6;
				wDetails = "Mines, lasers, and slow bumps off for 3 seconds.(2 Shots before recharge)";
				w1Name = "Energy Lock(2)";
			}
			if (upgradePoints >= wPointCost) b1Offset = 0;
			else b1Offset = 900;
		}
		if (wSelNum1 == 8){
			if (!motionLockedD){
				weapon1 = motionStopDTex;
				wDetails = "Will stop all moving obstacles for 3 seconds.";
				w1Name = "Motion Stop(3)";
			}else {
				weapon1 = wallShotDTex;
				wSelNum1 = 7;
				wDetails = "Shoot to destroy any non energy obstacle.(2 Shots before recharge)";
				w1Name = "Cannon(2)";
			}
			if (upgradePoints >= wPointCost) b1Offset = 0;
			else b1Offset = 900;
		}
		if (wSelNum1 == 9){
			if (!timePauseLockedD){
				weapon1 = timePauseDTex;
				wDetails = "This will pause the count-down timer for 5 seconds.";
				w1Name = "Time Pause(5)";
			}else {
				weapon1 = motionStopDTex;
				wSelNum1 = 8;
				// Index 9 was priced 400. Resetting to 300 matches the table entry for 8, so with
				// 350 points the slot becomes affordable after the fallback.
				wPointCost = 300;
				specialCost = 300;
				wDetails = "Will stop all moving obstacles for 3 seconds.";
				w1Name = "Motion Stop(3)";
			}
			if (upgradePoints >= wPointCost) b1Offset = 0;
			else b1Offset = 900;
		}
		if (wSelNum1 == 10){
			if (!energyLockedT){
				weapon1 = energyLocksTTex;
				wDetails = "Mines, lasers, and slow bumps off for 3 seconds.(3 Shots before recharge)";
				w1Name = "Energy Lock(3)";
			}else {
				weapon1 = timePauseDTex;
				wSelNum1 = 9;
				wDetails = "This will pause the count-down timer for 5 seconds.";
				w1Name = "Time Pause(5)";
			}
			if (upgradePoints >= wPointCost) b1Offset = 0;
			else b1Offset = 900;
		}
		if (wSelNum1 == 11){
			if (!wallShotLockedT){
				weapon1 = wallShotTTex;
				wDetails = "Shoot to destroy any non energy obstacle.(3 Shots before recharge)";
				w1Name = "Cannon(3)";
			}else {
				weapon1 = energyLocksTTex;
				wSelNum1 = 10;
				wDetails = "Mines, lasers, and slow bumps off for 3 seconds.(3 Shots before recharge)";
				w1Name = "Energy Lock(3)";
			}
			if (upgradePoints >= wPointCost) b1Offset = 0;
			else b1Offset = 900;
		}
		if (wSelNum1 == 12){
			if (!motionLockedT){
				weapon1 = motionStopTTex;
				wDetails = "Will stop all moving obstacles for 5 seconds.";
				w1Name = "Motion Stop(5)";
			}else {
				weapon1 = wallShotTTex;
				wSelNum1 = 11;
				wDetails = "Shoot to destroy any non energy obstacle.(3 Shots before recharge)";
				w1Name = "Cannon(3)";
			}
			if (upgradePoints >= wPointCost) b1Offset = 0;
			else b1Offset = 900;
		}
	}
	
	//weapon 2
	
	public void CycleWeapon2(int d2)
	{
		//0 Open
		//1 Slow Motion
		//2 Energy locks
		//3 Wall Shot
		//4 Motion Stop
		//5 Time Pause
		//6 Energy locks 2
		//7 Wall Shot2
		//8 Motion Stop2
		//9 Time Pause 2
		//10 Energy locks 3
		//11 Wall Shot 3
		//12 Motion Stop 3
		wPointCost2 = 100;
		// These defaults are written before the lock test, so cycling a locked slot still sets
		// wPointCost2 and specialCost to 100 while the index stays the same.
		specialCost = 100;
		// While w2Locked is set, nothing below runs: the index, texture, text and b2Offset all
		// keep their previous values.
		if (!w2Locked){
			if (d2 > 0) {
				wSelNum2 ++;
				if (wSelNum2 > 12) wSelNum2 = 12;
			}else
			{
				wSelNum2 --;
				if (wSelNum2 < 0) wSelNum2 = 0;
			}
			// Same price table as slot 1, kept separately in wPointCost2.
			if (wSelNum2 == 0){
				wPointCost2 = 0;
				specialCost = 0;
			}
			if (wSelNum2 == 1){
				wPointCost2 = 100;
				specialCost = 100;
			}
			if (wSelNum2 == 2){
				wPointCost2 = 200;
				specialCost = 200;
			}
			if (wSelNum2 == 3){
				wPointCost2 = 200;
				specialCost = 200;
			}
			if (wSelNum2 == 4){
				wPointCost2 = 200;
				specialCost = 200;
			}
			if (wSelNum2 == 5){
				wPointCost2 = 200;
				specialCost = 200;
			}
			if (wSelNum2 == 6){
				wPointCost2 = 300;
				specialCost = 300;
			}
			if (wSelNum2 == 7){
				wPointCost2 = 300;
				specialCost = 300;
			}
			if (wSelNum2 == 8){
				wPointCost2 = 300;
				specialCost = 300;
			}
			if (wSelNum2 == 9){
				wPointCost2 = 400;
				specialCost = 400;
			}
			if (wSelNum2 == 10){
				wPointCost2 = 400;
				specialCost = 400;
			}
			if (wSelNum2 == 11){
				wPointCost2 = 400;
				specialCost = 400;
			}
			if (wSelNum2 == 12){
				wPointCost2 = 400;
				specialCost = 400;
			}
			// Unlike CycleWeapon1, no CheckBuyLocks call comes first; b2Offset is decided only by
			// these blocks, with 900 for index 0 and the balance check for indexes 1–12.
			if (wSelNum2 == 0){
				weapon2 = wTex;
				w2Details = "Please select weapon";
				w2Name = "Open";
				b2Offset = 900;
			}
			if (wSelNum2 == 1){
				weapon2 = slowMotionTex;
				w2Details = "Lets you drive in slow motion for 3 seconds.";
				w2Name = "Slow Motion";
				if (upgradePoints >= wPointCost2) b2Offset = 0;
				else b2Offset = 900;
			}
			if (wSelNum2 == 2){
				weapon2 = energyLocksTex;
				w2Details = "Mines, lasers, and slow bumps off for 3 seconds.";
				w2Name = "Energy Lock";
				if (upgradePoints >= wPointCost2) b2Offset = 0;
				else b2Offset = 900;
			}
			if (wSelNum2 == 3){
				weapon2 = wallShotTex;
				w2Details = "Shoot to destroy any non energy obstacle.";
				w2Name = "Cannon";
				if (upgradePoints >= wPointCost2) b2Offset = 0;
				else b2Offset = 900;
			}
			if (wSelNum2 == 4){
				// Same one-step fallback as slot 1: a locked entry shows the entry just below it,
				// with no lock check on that entry.
				if (!motionLocked){
					weapon2 = motionStopTex;
					w2Details = "Will stop all moving obstacles for 2 seconds.";
					w2Name = "Motion Stop";
				}else {
					weapon2 = wallShotTex;
					wSelNum2 = 3;
					w2Details = "Shoot to destroy any non energy obstacle.";
					w2Name = "Cannon";
				}
				if (upgradePoints >= wPointCost2) b2Offset = 0;
				else b2Offset = 900;
			}
			if (wSelNum2 == 5){
				if (!timePauseLocked){
					weapon2 = timePauseTex;
					w2Details = "This will pause the count-down timer for 3 seconds.";
					w2Name = "Time Pause";
				}else {
					weapon2 = motionStopTex;
					wSelNum2 = 4;
					w2Details = "Will stop all moving obstacles for 2 seconds.";
					w2Name = "Motion Stop";
				}
				if (upgradePoints >= wPointCost2) b2Offset = 0;
				else b2Offset = 900;
			}
			if (wSelNum2 == 6){
				if (!energyLockedD){
					weapon2 = energyLocksDTex;
					w2Details = "Mines, lasers, and slow bumps off for 3 seconds.(2 Shots before recharge)";
					w2Name = "Energy Lock(2)";
				}else {
					weapon2 = timePauseTex;
					wSelNum2 = 5;
					// Index 6 is priced 300 in the table, so lowering wPointCost2 to 200 makes the
					// check below match the price of index 5.
					wPointCost2 = 200;
					specialCost = 200;
					w2Details = "This will pause the count-down timer for 3 seconds.";
					w2Name = "Time Pause";
				}
				if (upgradePoints >= wPointCost2) b2Offset = 0;
				else b2Offset = 900;
			}
			if (wSelNum2 == 7){
				if (!wallShotLockedD){
					weapon2 = wallShotDTex;
					w2Details = "Shoot to destroy any non energy obstacle.(2 Shots before recharge)";
					w2Name = "Cannon(2)";
				}else {
					weapon2 = energyLocksDTex;
					wSelNum2 = 6;
					w2Details = "Mines, lasers, and slow bumps off for 3 seconds.(2 Shots before recharge)";
					w2Name = "Energy Lock(2)";
				}
				if (upgradePoints >= wPointCost2) b2Offset = 0;
				else b2Offset = 900;
			}
			if (wSelNum2 == 8){
				if (!motionLockedD){
					weapon2 = motionStopDTex;
					w2Details = "Will stop all moving obstacles for 3 seconds.";
					w2Name = "Motion Stop(3)";
				}else {
					weapon2 = wallShotDTex;
					wSelNum2 = 7;
					w2Details = "Shoot to destroy any non energy obstacle.(2 Shots before recharge)";
					w2Name = "Cannon(2)";
				}
				if (upgradePoints >= wPointCost2) b2Offset = 0;
				else b2Offset = 900;
			}
			if (wSelNum2 == 9){
				if (!timePauseLockedD){
					weapon2 = timePauseDTex;
					w2Details = "This will pause the count-down timer for 5 seconds.";
					w2Name = "Time Pause(5)";
				}else {
					weapon2 = motionStopDTex;
					wSelNum2 = 8;
					// Brings the price down from 400 to the 300 the table gives index 8, so the
					// balance check below uses the price of the entry that is actually shown.
					wPointCost2 = 300;
					specialCost = 300;
					w2Details = "Will stop all moving obstacles for 3 seconds.";
					w2Name = "Motion Stop(3)";
				}
				if (upgradePoints >= wPointCost2) b2Offset = 0;
				else b2Offset = 900;
			}
			if (wSelNum2 == 10){
				if (!energyLockedT){
					weapon2 = energyLocksTTex;
					w2Details = "Mines, lasers, and slow bumps off for 3 seconds.(3 Shots before recharge)";
					w2Name = "Energy Lock(3)";
				}else {
					weapon2 = timePauseDTex;
					wSelNum2 = 9;
					w2Details = "This will pause the count-down timer for 5 seconds.";
					w2Name = "Time Pause(5)";
				}
				if (upgradePoints >= wPointCost2) b2Offset = 0;
				else b2Offset = 900;
			}
			if (wSelNum2 == 11){
				if (!wallShotLockedT){
					weapon2 = wallShotTTex;
					w2Details = "Shoot to destroy any non energy obstacle.(3 Shots before recharge)";
					w2Name = "Cannon(3)";
				}else {
					weapon2 = energyLocksTTex;
					wSelNum2 = 10;
					w2Details = "Mines, lasers, and slow bumps off for 3 seconds.(3 Shots before recharge)";
					w2Name = "Energy Lock(3)";
				}
				if (upgradePoints >= wPointCost2) b2Offset = 0;
				else b2Offset = 900;
			}
			if (wSelNum2 == 12){
				if (!motionLockedT){
					weapon2 = motionStopTTex;
					w2Details = "Will stop all moving obstacles for 5 seconds.";
					w2Name = "Motion Stop(5)";
				}else {
					weapon2 = wallShotTTex;
					wSelNum2 = 11;
					w2Details = "Shoot to destroy any non energy obstacle.(3 Shots before recharge)";
					w2Name = "Cannon(3)";
				}
				if (upgradePoints >= wPointCost2) b2Offset = 0;
				else b2Offset = 900;
			}
		}
	}

	//weapon 3
	
	public void CycleWeapon3(int d3)
	{
		//0 Open
		//1 Slow Motion
		//2 Energy locks
		//3 Wall Shot
		//4 Motion Stop
		//5 Time Pause
		//6 Energy locks 2
		//7 Wall Shot2
		//8 Motion Stop2
		//9 Time Pause 2
		//10 Energy locks 3
		//11 Wall Shot 3
		//12 Motion Stop 3
		wPointCost3 = 100;
		// As in slot 2, this default is set even when the slot is locked, and specialCost then
		// reflects slot 3.
		specialCost = 100;
		// With w3Locked set, the call has no effect beyond the two assignments above.
		if (!w3Locked){
			if (d3 > 0) {
				wSelNum3 ++;
				if (wSelNum3 > 12) wSelNum3 = 12;
			}else
			{
				wSelNum3 --;
				if (wSelNum3 < 0) wSelNum3 = 0;
			}
			if (wSelNum3 == 0){
				wPointCost3 = 0;
				specialCost = 0;
			}
			if (wSelNum3 == 1){
				wPointCost3 = 100;
				specialCost = 100;
			}
			if (wSelNum3 == 2){
				wPointCost3 = 200;
				specialCost = 200;
			}
			if (wSelNum3 == 3){
				wPointCost3 = 200;
				specialCost = 200;
			}
			if (wSelNum3 == 4){
				wPointCost3 = 200;
				specialCost = 200;
			}
			if (wSelNum3 == 5){
				wPointCost3 = 200;
				specialCost = 200;
			}
			if (wSelNum3 == 6){
				wPointCost3 = 300;
				specialCost = 300;
			}
			if (wSelNum3 == 7){
				wPointCost3 = 300;
				specialCost = 300;
			}
			if (wSelNum3 == 8){
				wPointCost3 = 300;
				specialCost = 300;
			}
			if (wSelNum3 == 9){
				wPointCost3 = 400;
				specialCost = 400;
			}
			if (wSelNum3 == 10){
				wPointCost3 = 400;
				specialCost = 400;
			}
			if (wSelNum3 == 11){
				wPointCost3 = 400;
				specialCost = 400;
			}
			if (wSelNum3 == 12){
				wPointCost3 = 400;
				specialCost = 400;
			}
			// Index 0 resets slot 3 to eTex and forces b3Offset to 900, whatever the balance.
			if (wSelNum3 == 0){
				weapon3 = eTex;
				w3Details = "Please select weapon(s)";
				w3Name = "Open";
				b3Offset = 900;
			}
			if (wSelNum3 == 1){
				weapon3 = slowMotionTex;
				w3Details = "Lets you drive in slow motion for 3 seconds.";
				w3Name = "Slow Motion";
				if (upgradePoints >= wPointCost3) b3Offset = 0;
				else b3Offset = 900;
			}
			if (wSelNum3 == 2){
				weapon3 = energyLocksTex;
				w3Details = "Mines, lasers, and slow bumps off for 3 seconds.";
				w3Name = "Energy Lock";
				if (upgradePoints >= wPointCost3) b3Offset = 0;
				else b3Offset = 900;
			}
			if (wSelNum3 == 3){
				weapon3 = wallShotTex;
				w3Details = "Shoot to destroy any non energy obstacle.";
				w3Name = "Cannon";
				if (upgradePoints >= wPointCost3) b3Offset = 0;
				else b3Offset = 900;
			}
			if (wSelNum3 == 4){
				if (!motionLocked){
					weapon3 = motionStopTex;
					w3Details = "Will stop all moving obstacles for 2 seconds.";
					w3Name = "Motion Stop";
				}else {
					weapon3 = wallShotTex;
					wSelNum3 = 3;
					w3Details = "Shoot to destroy any non energy obstacle.";
					w3Name = "Cannon";
				}
				if (upgradePoints >= wPointCost3) b3Offset = 0;
				else b3Offset = 900;
			}
			if (wSelNum3 == 5){
				if (!timePauseLocked){
					weapon3 = timePauseTex;
					w3Details = "This will pause the count-down timer for 3 seconds.";
					w3Name = "Time Pause";
				}else {
					weapon3 = motionStopTex;
					wSelNum3 = 4;
					w3Details = "Will stop all moving obstacles for 2 seconds.";
					w3Name = "Motion Stop";
				}
				if (upgradePoints >= wPointCost3) b3Offset = 0;
				else b3Offset = 900;
			}
			if (wSelNum3 == 6){
				if (!energyLockedD){
					weapon3 = energyLocksDTex;
					w3Details = "Mines, lasers, and slow bumps off for 3 seconds.(2 Shots before recharge)";
					w3Name = "Energy Lock(2)";
				}else {
					weapon3 = timePauseTex;
					wSelNum3 = 5;
					// The same price correction as slots 1 and 2: index 5 costs 200, not the 300
					// of index 6.
					wPointCost3 = 200;
					specialCost = 200;
					w3Details = "This will pause the count-down timer for 3 seconds.";
					w3Name = "Time Pause";
				}
				if (upgradePoints >= wPointCost3) b3Offset = 0;
				else b3Offset = 900;
			}
			if (wSelNum3 == 7){
				if (!wallShotLockedD){
					weapon3 = wallShotDTex;
					w3Details = "Shoot to destroy any non energy obstacle.(2 Shots before recharge)";
					w3Name = "Cannon(2)";
				}else {
					weapon3 = energyLocksDTex;
					wSelNum3 = 6;
					w3Details = "Mines, lasers, and slow bumps off for 3 seconds.(2 Shots before recharge)";
					w3Name = "Energy Lock(2)";
				}
				if (upgradePoints >= wPointCost3) b3Offset = 0;
				else b3Offset = 900;
			}
			if (wSelNum3 == 8){
				if (!motionLockedD){
					weapon3 = motionStopDTex;
					w3Details = "Will stop all moving obstacles for 3 seconds.";
					w3Name = "Motion Stop(3)";
				}else {
					weapon3 = wallShotDTex;
					wSelNum3 = 7;
					w3Details = "Shoot to destroy any non energy obstacle.(2 Shots before recharge)";
					w3Name = "Cannon(2)";
				}
				if (upgradePoints >= wPointCost3) b3Offset = 0;
				else b3Offset = 900;
			}
			if (wSelNum3 == 9){
				if (!timePauseLockedD){
					weapon3 = timePauseDTex;
					w3Details = "This will pause the count-down timer for 5 seconds.";
					w3Name = "Time Pause(5)";
				}else {
					weapon3 = motionStopDTex;
					wSelNum3 = 8;
					// Lowers the price to 300 for index 8 so the affordability test matches the
					// fallback entry.
					wPointCost3 = 300;
					specialCost = 300;
					w3Details = "Will stop all moving obstacles for 3 seconds.";
					w3Name = "Motion Stop(3)";
				}
				if (upgradePoints >= wPointCost3) b3Offset = 0;
				else b3Offset = 900;
			}
			if (wSelNum3 == 10){
				if (!energyLockedT){
					weapon3 = energyLocksTTex;
					w3Details = "Mines, lasers, and slow bumps off for 3 seconds.(3 Shots before recharge)";
					w3Name = "Energy Lock(3)";
				}else {
					weapon3 = timePauseDTex;
					wSelNum3 = 9;
					w3Details = "This will pause the count-down timer for 5 seconds.";
					w3Name = "Time Pause(5)";
				}
				if (upgradePoints >= wPointCost3) b3Offset = 0;
				else b3Offset = 900;
			}
			if (wSelNum3 == 11){
				if (!wallShotLockedT){
					weapon3 = wallShotTTex;
					w3Details = "Shoot to destroy any non energy obstacle.(3 Shots before recharge)";
					w3Name = "Cannon(3)";
				}else {
					weapon3 = energyLocksTTex;
					wSelNum3 = 10;
					w3Details = "Mines, lasers, and slow bumps off for 3 seconds.(3 Shots before recharge)";
					w3Name = "Energy Lock(3)";
				}
				if (upgradePoints >= wPointCost3) b3Offset = 0;
				else b3Offset = 900;
			}
			if (wSelNum3 == 12){
				if (!motionLockedT){
					weapon3 = motionStopTTex;
					w3Details = "Will stop all moving obstacles for 5 seconds.";
					w3Name = "Motion Stop(5)";
				}else {
					weapon3 = wallShotTTex;
					wSelNum3 = 11;
					w3Details = "Shoot to destroy any non energy obstacle.(3 Shots before recharge)";
					w3Name = "Cannon(3)";
				}
				if (upgradePoints >= wPointCost3) b3Offset = 0;
				else b3Offset = 900;
			}
		}
	}
}
