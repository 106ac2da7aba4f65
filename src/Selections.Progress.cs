/*
 * Turns saved progress into the selection screen's state. CheckProgressBars loads the progress
 * value and upgrade stats from PlayerPrefs, moves the red progress bar and clears lock flags by
 * progress tier. CheckWeapons reads those lock flags to pick each weapon slot's texture, style and
 * text, so it reflects current progress only if CheckProgressBars has run first. CheckNextTrack
 * uses the shared progNum to count the half-unit steps left to the next threshold.
 */
using UnityEngine;

public partial class Selections : MonoBehaviour 
{
	public virtual void CheckNextTrack()
	{
		// The ranges are back-to-back half-open intervals, lower bound included and upper
		// excluded, so for an ordinary progNum exactly one branch writes unlockNum; values below
		// 22, negatives included, land in this first one.
		if (progNum >= 22) {} else 
		{
			// Dividing by .5 and rounding up counts the half-unit steps left: progNum 10 gives
			// (22-10)/.5 = 24, and progNum 21.8 gives 0.4, rounded up to 1.
			unlockNum = Mathf.CeilToInt((22-progNum)/.5f);
		}
		if (progNum < 22 || progNum >= 37) {} else 
		{
			unlockNum = Mathf.CeilToInt((37-progNum)/.5f);
		}
		if (progNum < 37 || progNum >= 60) {} else 
		{
			unlockNum = Mathf.CeilToInt((60-progNum)/.5f);
		}
		if (progNum < 60 || progNum >= 75) {} else 
		{
			unlockNum = Mathf.CeilToInt((75-progNum)/.5f);
		}
		if (progNum < 75 || progNum >= 90) {} else 
		{
			unlockNum = Mathf.CeilToInt((90-progNum)/.5f);
		}
		if (progNum < 90 || progNum >= 105) {} else 
		{
			unlockNum = Mathf.CeilToInt((105-progNum)/.5f);
		}
		if (progNum < 105 || progNum >= 120) {} else 
		{
			unlockNum = Mathf.CeilToInt((120-progNum)/.5f);
		}
		if (progNum < 120 || progNum >= 135) {} else 
		{
			unlockNum = Mathf.CeilToInt((135-progNum)/.5f);
		}
		if (progNum < 135 || progNum >= 150) {} else 
		{
			unlockNum = Mathf.CeilToInt((150-progNum)/.5f);
		}
		if (progNum < 150 || progNum >= 165) {} else 
		{
			unlockNum = Mathf.CeilToInt((165-progNum)/.5f);
		}
		if (progNum < 165 || progNum >= 180) {} else 
		{
			unlockNum = Mathf.CeilToInt((180-progNum)/.5f);
		}
		if (progNum < 180 || progNum >= 196) {} else 
		{
			unlockNum = Mathf.CeilToInt((196-progNum)/.5f);
		}
		if (progNum < 196 || progNum >= 212) {} else 
		{
			unlockNum = Mathf.CeilToInt((212-progNum)/.5f);
		}
		if (progNum < 212 || progNum >= 228) {} else 
		{
			unlockNum = Mathf.CeilToInt((228-progNum)/.5f);
		}
		if (progNum < 228 || progNum >= 244) {} else 
		{
			unlockNum = Mathf.CeilToInt((244-progNum)/.5f);
		}
		if (progNum < 244 || progNum >= 260) {} else 
		{
			unlockNum = Mathf.CeilToInt((260-progNum)/.5f);
		}
		if (progNum < 260 || progNum >= 276) {} else 
		{
			unlockNum = Mathf.CeilToInt((276-progNum)/.5f);
		}
		if (progNum < 276 || progNum >= 292) {} else 
		{
			unlockNum = Mathf.CeilToInt((292-progNum)/.5f);
		}
		if (progNum < 292 || progNum >= 308) {} else 
		{
			unlockNum = Mathf.CeilToInt((308-progNum)/.5f);
		}
		if (progNum < 308 || progNum >= 324) {} else 
		{
			unlockNum = Mathf.CeilToInt((324-progNum)/.5f);
		}
		if (progNum < 324 || progNum >= 342) {} else 
		{
			unlockNum = Mathf.CeilToInt((342-progNum)/.5f);
		}
		if (progNum < 342 || progNum >= 372) {} else 
		{
			unlockNum = Mathf.CeilToInt((372-progNum)/.5f);
		}
		if (progNum < 372 || progNum >= 386) {} else 
		{
			unlockNum = Mathf.CeilToInt((386-progNum)/.5f);
		}
		if (progNum < 386 || progNum >= 404) {} else 
		{
			unlockNum = Mathf.CeilToInt((404-progNum)/.5f);
		}
		if (progNum < 404 || progNum >= 422) {} else 
		{
			unlockNum = Mathf.CeilToInt((422-progNum)/.5f);
		}
		if (progNum < 422 || progNum >= 440) {} else 
		{
			unlockNum = Mathf.CeilToInt((440-progNum)/.5f);
		}
		if (progNum < 440 || progNum >= 458) {} else 
		{
			unlockNum = Mathf.CeilToInt((458-progNum)/.5f);
		}
		if (progNum < 458 || progNum >= 475) {} else 
		{
			unlockNum = Mathf.CeilToInt((475-progNum)/.5f);
		}
		if (progNum < 475 || progNum >= 495) {} else 
		{
			unlockNum = Mathf.CeilToInt((495-progNum)/.5f);
		}
		if (progNum < 495 || progNum >= 525) {} else 
		{
			unlockNum = Mathf.CeilToInt((525-progNum)/.5f);
		}
		if (progNum < 525 || progNum >= 560) {} else 
		{
			unlockNum = Mathf.CeilToInt((560-progNum)/.5f);
		}
		// At 560 or more there is no higher threshold, so the remaining count is zero and
		// allUnlockedOffset is set instead.
		if (progNum < 560) {} else 
		{
			unlockNum = 0;
			allUnlockedOffset = 900;
		}
	}
	
	public virtual void CheckProgressBars () 
	{
		// PlayerPrefs.GetFloat returns 0 for a missing key, so with no saved data progress and
		// every stat read below start at 0.
		progNum = PlayerPrefs.GetFloat("OP");
		upgradeTS = PlayerPrefs.GetFloat("TS");
		upgradeAC = PlayerPrefs.GetFloat("AC");
		upgradeHA = PlayerPrefs.GetFloat("HA");
		upgradeBP = PlayerPrefs.GetFloat("BP");
		upgradeBR = PlayerPrefs.GetFloat("BR");
		upgradeWR = PlayerPrefs.GetFloat("WR");

		thrust = PlayerPrefs.GetFloat ("tsNum");
		thrustJump1 = PlayerPrefs.GetFloat ("acNum1");
		thrustJump2 = PlayerPrefs.GetFloat ("acNum2");
		thrustJump3 = PlayerPrefs.GetFloat ("acNum3");
		
		boostMultiply = PlayerPrefs.GetFloat ("bMultiply");
		boostMax = PlayerPrefs.GetFloat ("bMax");
		
		turnForceG1 = PlayerPrefs.GetFloat ("haNum1");
		turnForceG2 = PlayerPrefs.GetFloat ("haNum2");
		turnForceG3 = PlayerPrefs.GetFloat ("haNum3");
		turnForceG4 = PlayerPrefs.GetFloat ("haNum4");
		
		boosterRefill = PlayerPrefs.GetFloat ("brNum");
		wRefresh = PlayerPrefs.GetFloat ("wrNum");
		
		// Rect is a struct, so the inset is copied, edited and assigned back; the bar's x offset
		// becomes progNum in pixels.
		Rect r1 = redBar.guiTexture.pixelInset;
		r1.x = progNum;
		redBar.guiTexture.pixelInset = r1;
		
		// Within this tier flags are only cleared, never set locked again, apart from w3Locked;
		// for example, progNum 130 clears both motionLocked and timePauseLocked.
		if (progNum < 192) 
		{
			AssetHolder.tBonus = 300;
			w3Locked = true;
			pointCost = 100;
			if (progNum >= 60) {motionLocked = false;}
			if (progNum >= 120) {motionLocked = false; timePauseLocked = false;}
		} 
		if (progNum >= 192) 
		{
			AssetHolder.tBonus = 500;
			w2Locked = false;
			w3Locked = false;	
			pointCost = 150;
			timePauseLocked = false;
			motionLocked = false;
			if (progNum >= 212) {energyLockedD = false;}
			if (progNum >= 260) {wallShotLockedD = false;}
			if (progNum >= 324) {wallShotLockedD = false;motionLockedD = false;}
		}
		// This runs after the 192 block, so at 386 or more its tBonus of 800 and pointCost of 200
		// overwrite the 500 and 150 set just before.
		if (progNum >= 386) {
			AssetHolder.tBonus = 800;
			pointCost = 200;
			w2Locked = false;
			w3Locked = false;	
			timePauseLocked = false;
			motionLocked = false;
			energyLockedD = false;
			wallShotLockedD = false;
			motionLockedD = false;
			timePauseLockedD = false;
			energyLockedT = false;
			AssetHolder.proTrue = true;
			if (progNum >= 440) {wallShotLockedT = false;}
			if (progNum >= 525) {wallShotLockedT = false;motionLockedT = false;}

		}
		
	// Because this comes last, a positive gameWon clears every lock flag whatever the tier,
	// including the w3Locked set for progress under 192; tBonus and pointCost still follow
	// progress only.
	if (gameWon > 0) {
			w2Locked = false;
			w3Locked = false;	
			timePauseLocked = false;
			motionLocked = false;
			energyLockedD = false;
			wallShotLockedD = false;
			motionLockedD = false;
			timePauseLockedD = false;
			energyLockedT = false;
			wallShotLockedT = false;
			motionLockedT = false;
	}
		
	}

	public virtual void CheckWeapons() 
	{
		// Slot 1 is always shown as open; only its message depends on whether the saved points
		// reach specialCost, for example 150 points against a cost of 200 gives "Not enough
		// Points".
		upgradePoints = PlayerPrefs.GetInt ("PA");
		weapon1 = qTex;
		w1Name = "Open";
		if (upgradePoints >= specialCost) {
			wDetails = "Please select weapon";
		} else {
			wDetails = "Not enough Points";
		}

		// Each branch sets texture, name style, name and details together, so a slot never mixes
		// locked and open display; the flag comes from CheckProgressBars.
		if (w2Locked) {
			weapon2 = lockedTex;
			wNameStyle2 = wNameLockedStyle;
			w2Name = "Locked";
			w2Details = "Unlock in Pro level";
		} else {
			wNameStyle2 = wNameOpenStyle;
			weapon2 = wTex;
			w2Name = "Open";
			w2Details = "Please select weapon";
		}

		if (w3Locked) {
			wNameStyle3 = wNameLockedStyle;
			weapon3 = lockedTex;
			w3Name = "Locked";
			w3Details = "Unlock in Pro level";
		} else { 
			wNameStyle3 = wNameOpenStyle;
			weapon3 = eTex;
			w3Name = "Open";
			w3Details = "Please select weapon";
		}
	}
}
