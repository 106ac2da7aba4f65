/*
 * Shows the end-of-race results screen, moves the round's earnings into a running points total,
 * and records token progress and unlocks in PlayerPrefs. Start reads the round's figures from
 * AssetHolder statics and PlayerPrefs, sets the survival bonus, and reads the display and token
 * flags. It awards any token bonus and then launches a chain of coroutines: CollectPoints,
 * CollectSB, CollectTime, CollectTokens and CheckUnlocks. While a row's counter is positive, its
 * coroutine raises that row's counting flag, and Update moves the counter into upgradePoints a few
 * units per frame before starting the next link. CheckUnlocks saves the total, grants
 * progress-based unlocks, reports the round score and reveals the Continue button, which OnGUI
 * turns into a scene load.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Almost all state is public fields that Unity serializes; Start fills them from AssetHolder and
/// PlayerPrefs, and the rest of the class moves values between these fields, PlayerPrefs and the
/// GUI.
/// </summary>
[Serializable]
public class Results : MonoBehaviour {
	/// <summary>
	/// Main title style, drawn at (0,0) after TextStyle2 so it sits on top of that copy.
	/// </summary>
	public GUIStyle TextStyle;

	/// <summary>
	/// Style of the title copy drawn first at (2,2), two pixels down and right of the TextStyle
	/// copy.
	/// </summary>
	public GUIStyle TextStyle2;

	/// <summary>
	/// Row captions in the tally use resultStyle; their numbers, drawn 100 pixels further right,
	/// use resultNumStyle.
	/// </summary>
	public GUIStyle resultStyle;

	public GUIStyle resultNumStyle;

	public GUIStyle trackStyle;

	public GUIStyle tracknameStyle;

	public GUIStyle tpointsStyle;

	/// <summary>
	/// Used only for the all-tokens message, whose x position follows rX.
	/// </summary>
	public GUIStyle congratsStyle;

	/// <summary>
	/// Skin for the Continue button, set just before it is drawn.
	/// </summary>
	public GUISkin newSkin;

	/// <summary>
	/// Skin for the first pass of the background boxes; OnGUI then draws the same boxes again with
	/// the default skin.
	/// </summary>
	public GUISkin newSkin2;

	/// <summary>
	/// Race points still to be moved into upgradePoints; Update counts it down to zero, so its
	/// label shows what remains.
	/// </summary>
	public int ptsCollected;

	/// <summary>
	/// Time value still to be applied; on a normal finish it is added to upgradePoints and after a
	/// death it is subtracted, one unit per frame.
	/// </summary>
	public int timeB;

	/// <summary>
	/// Token bonus for this round; zero unless CheckTokens finds the track's tokens newly
	/// completed, and then equal to tokenBonus.
	/// </summary>
	public int tokenB;

	public int testX;

	public int testY;

	public int testW;

	public int testH;

	/// <summary>
	/// Horizontal offset of the all-tokens box and message; Awake sets 1000 to draw them off to the
	/// right, and CheckUnlocks sets 0 when resetTokens is on.
	/// </summary>
	public int rX;

	public string trackName;

	public int tokenTotal;

	/// <summary>
	/// Read from the PntsClearT key of the loaded track and compared with tokenTotal in
	/// CheckTokens.
	/// </summary>
	public int tokenCollected;

	public int tokenBonus;

	/// <summary>
	/// Running total that receives every counted bonus; it starts at AssetHolder.upgPoints and is
	/// saved under PA.
	/// </summary>
	public int upgradePoints;

	/// <summary>
	/// Progress value read from the OP key; it picks the survival bonus and decides which blocks in
	/// CheckUnlocks fire.
	/// </summary>
	public float oProgress;

	public int opPoints;

	public int newTrackOffset;

	public int newWeaponOffset;

	/// <summary>
	/// Added to the Continue button's x position; it is 900 during the tally and CheckUnlocks sets
	/// it to 0 at the end.
	/// </summary>
	public int continueOffset;

	/// <summary>
	/// Counting flags for the tally rows; the coroutine chain raises them one after another, and
	/// Update drains the matching counter while a flag is on.
	/// </summary>
	public bool pointsCount;

	public bool timeCount;

	public bool tokenCount;

	/// <summary>
	/// Set by a Continue click; the next OnGUI pass acts on it.
	/// </summary>
	public bool continuePressed;

	public int tNum;

	/// <summary>
	/// Number of the loaded track; it is appended to PlayerPrefs keys and picks the block in
	/// CheckTokens, which has blocks for 1 through 34.
	/// </summary>
	public int trackLoad;

	/// <summary>
	/// Copies of the Display1 to Display31 keys loaded by GetDisplays; each one gates one unlock
	/// block in CheckUnlocks, which writes the key but not the field.
	/// </summary>
	public int display1;

	public int display2;

	public int display3;

	public int display4;

	public int display5;

	public int display6;

	public int display7;

	public int display8;

	public int display9;

	public int display10;

	public int display11;

	public int display12;

	public int display13;

	public int display14;

	public int display15;

	public int display16;

	public int display17;

	public int display18;

	public int display19;

	public int display20;

	public int display21;

	public int display22;

	public int display23;

	public int display24;

	public int display25;

	public int display26;

	public int display27;

	public int display28;

	public int display29;

	public int display30;

	public int display31;

	/// <summary>
	/// Copies of the token1 to token34 keys; a value below 1 lets CheckTokens pay that track's
	/// token bonus.
	/// </summary>
	public int token1;

	public int token2;

	public int token3;

	public int token4;

	public int token5;

	public int token6;

	public int token7;

	public int token8;

	public int token9;

	public int token10;

	public int token11;

	public int token12;

	public int token13;

	public int token14;

	public int token15;

	public int token16;

	public int token17;

	public int token18;

	public int token19;

	public int token20;

	public int token21;

	public int token22;

	public int token23;

	public int token24;

	public int token25;

	public int token26;

	public int token27;

	public int token28;

	public int token29;

	public int token30;

	public int token31;

	public int token32;

	public int token33;

	public int token34;

	/// <summary>
	/// Count loaded from totalTokens and raised by CheckTokens; reaching 34 triggers the all-tokens
	/// reward.
	/// </summary>
	public int tokensCleared;

	/// <summary>
	/// Object tagged AssetHolder; its AudioSource plays when Continue is acted on.
	/// </summary>
	public GameObject assetHolder;

	/// <summary>
	/// Offsets of the track and weapon unlock messages; 900 draws them far right of their place and
	/// 0 shows them in place.
	/// </summary>
	public int unLockedTOffset;

	public int unLockedWOffset;

	/// <summary>
	/// Round score sent out by CalculateLScore: token, unlock and all-token bonuses plus the net
	/// change in upgradePoints.
	/// </summary>
	public int levelScore;

	/// <summary>
	/// Latch for PlaySound: the tally sound plays only while this is true, and playing it clears
	/// the latch.
	/// </summary>
	private bool calculating;

	/// <summary>
	/// Latch for StopSound, used the same way.
	/// </summary>
	private bool stopAudio;

	public GameObject continueSound;

	/// <summary>
	/// Object tagged Kong; score and unlock calls go to a component on it by method name through
	/// UnityRuntimeServices.Invoke.
	/// </summary>
	public GameObject kongregate;

	/// <summary>
	/// Practice mode from AssetHolder; when it is set, CheckTokens pays nothing and CheckUnlocks
	/// skips its saving and unlock section.
	/// </summary>
	public bool pMode;

	/// <summary>
	/// Copies of tokenCollected, ptsCollected and timeB taken in Start; the counting in Update does
	/// not change them.
	/// </summary>
	public int sTokens;

	public int sPoints;

	public int sTime;

	public int tutPlayed;

	/// <summary>
	/// Copy of AssetHolder.dead; it turns the time row into a deduction and zeroes the survival
	/// bonus.
	/// </summary>
	public bool deadCount;

	/// <summary>
	/// Counting flag for the time row in the deduction case.
	/// </summary>
	public bool timeCountDead;

	/// <summary>
	/// Caption of the time row; neg is the sign prefix drawn before its value.
	/// </summary>
	public string timeDead;

	public string neg;

	/// <summary>
	/// Message of the last track unlock block that fired in CheckUnlocks; it stays empty if none
	/// fired.
	/// </summary>
	public string unlockedName;

	/// <summary>
	/// Survival bonus set by CheckBonus and counted down into upgradePoints by Update.
	/// </summary>
	public int bSurvive;

	public bool sbCount;

	/// <summary>
	/// When true, CollectTime zeroes the time value after its wait.
	/// </summary>
	public bool tutPlaying;

	/// <summary>
	/// Copies of the Pro and Super keys; a value below 1 allows the matching level-up in
	/// CheckUnlocks.
	/// </summary>
	public int proLevel;

	public int superLevel;

	/// <summary>
	/// Offsets of the level-up message from the screen center and the bottom edge; Awake sets x to
	/// 900, and a level-up moves it to -323.
	/// </summary>
	public int levelX;

	public int levelY;

	public string levelText;

	/// <summary>
	/// Its AudioSource plays on each level-up.
	/// </summary>
	public GameObject chaChing;

	/// <summary>
	/// Set when the cleared-token count reaches 34; it shows the congratulations box and makes
	/// Continue run ResetTokens.
	/// </summary>
	public bool resetTokens;

	/// <summary>
	/// Value of upgradePoints at Start, so that CalculateLScore adds only the round's gain to
	/// levelScore.
	/// </summary>
	public int subOldScore;

	/// <summary>
	/// Field defaults; Start later overwrites ptsCollected, timeB, tokenB and continueOffset, and
	/// both sound latches start out true.
	/// </summary>
	public Results() {
		this.ptsCollected = 300;
		this.timeB = 15;
		this.tokenB = 200;
		this.continueOffset = 900;
		this.calculating = true;
		this.stopAudio = true;
		this.unlockedName = string.Empty;
		this.levelText = string.Empty;
	}

	/// <summary>
	/// Places the level message and the all-tokens box 900 and 1000 pixels to the right, so OnGUI
	/// draws them out of place until CheckUnlocks moves them.
	/// </summary>
	public virtual void Awake() {
		this.levelText = string.Empty;
		this.levelX = 900;
		this.levelY = -79;
		this.rX = 1000;
	}

	/// <summary>
	/// The order of the steps matters: CheckBonus must set bSurvive before CollectSB reads it, and
	/// CheckTokens must set tokenB before CollectTokens reads it.
	/// </summary>
	public virtual void Start() {
		// A death changes the time row into a deduction, with the Death Tax caption and a minus
		// sign prefix.
		this.deadCount = AssetHolder.dead;
		if (!this.deadCount) {
			this.timeDead = "Time Bonus :";
			this.neg = string.Empty;
		}
		else {
			this.neg = "- ";
			this.timeDead = "Death Tax :";
		}

		// Running count of tracks whose tokens have all been collected.
		this.tokensCleared = PlayerPrefs.GetInt("totalTokens");
		this.assetHolder = GameObject.FindWithTag("AssetHolder");
		this.kongregate = GameObject.FindWithTag("Kong");
		this.pMode = AssetHolder.practiceTogg;
		this.unLockedTOffset = 900;
		this.unLockedWOffset = 900;
		// A negative time value is clamped to zero, so the time row neither counts nor shows a
		// negative number.
		this.timeB = AssetHolder.Btime;
		this.sTime = this.timeB;
		if (this.timeB < 0) {
			this.timeB = 0;
			this.sTime = 0;
		}

		this.ptsCollected = AssetHolder.collectedPoints;
		this.trackLoad = AssetHolder.trackLoad;
		this.continueOffset = 900;
		this.opPoints = 2;
		this.oProgress = PlayerPrefs.GetFloat("OP");
		this.upgradePoints = AssetHolder.upgPoints;
		// Kept for CalculateLScore, which adds upgradePoints minus this starting value to
		// levelScore.
		this.subOldScore = this.upgradePoints;
		this.trackName = AssetHolder.trackName;
		this.tokenTotal = AssetHolder.totalTpoints;
		// The key is PntsClearT followed by the track number; for example, track 5 reads
		// PntsClearT5.
		this.tokenCollected = PlayerPrefs.GetInt(RuntimeServices.op_Addition("PntsClearT", this.trackLoad));
		// The checked cast throws OverflowException if the value does not fit in an int.
		this.tokenBonus = checked((int) AssetHolder.tBonus);
		// Stays zero unless CheckTokens, reached through GetTokens below, pays the bonus.
		this.tokenB = 0;
		this.sTokens = this.tokenCollected;
		this.sPoints = this.ptsCollected;
		this.tutPlayed = PlayerPrefs.GetInt("Tut");
		this.proLevel = PlayerPrefs.GetInt("Pro");
		this.superLevel = PlayerPrefs.GetInt("Super");
		AssetHolder.tutorial = 1;
		this.tutPlaying = AssetHolder.PlayingTut;
		// Must run before the chain starts, because CollectSB reads bSurvive.
		this.CheckBonus();
		// The coroutine runs up to its two-second wait and then returns here, so GetDisplays and
		// GetTokens still finish before any row is counted.
		this.StartCoroutine_Auto(this.CollectPoints());
		this.GetDisplays();
		this.GetTokens();
	}

	/// <summary>
	/// Sets the survival bonus from oProgress when the player survived: up to 192 gives 200, above
	/// 192 and below 386 gives 300, and 386 or more gives 400. For example, 250 gives 300. A death
	/// gives 0, so CollectSB moves straight on to the time row.
	/// </summary>
	public virtual void CheckBonus() {
		if (!this.deadCount) {
			if (this.oProgress <= 192)
				this.bSurvive = 200;

			if (this.oProgress > 192 && this.oProgress < 386)
				this.bSurvive = 300;

			if (this.oProgress >= 386)
				this.bSurvive = 400;
		}
		else {
			this.bSurvive = 0;
		}
	}

	/// <summary>
	/// Loads every track's token flag and then runs CheckTokens, which relies on these fields being
	/// current.
	/// </summary>
	public virtual void GetTokens() {
		this.token1 = PlayerPrefs.GetInt("token1");
		this.token2 = PlayerPrefs.GetInt("token2");
		this.token3 = PlayerPrefs.GetInt("token3");
		this.token4 = PlayerPrefs.GetInt("token4");
		this.token5 = PlayerPrefs.GetInt("token5");
		this.token6 = PlayerPrefs.GetInt("token6");
		this.token7 = PlayerPrefs.GetInt("token7");
		this.token8 = PlayerPrefs.GetInt("token8");
		this.token9 = PlayerPrefs.GetInt("token9");
		this.token10 = PlayerPrefs.GetInt("token10");
		this.token11 = PlayerPrefs.GetInt("token11");
		this.token12 = PlayerPrefs.GetInt("token12");
		this.token13 = PlayerPrefs.GetInt("token13");
		this.token14 = PlayerPrefs.GetInt("token14");
		this.token15 = PlayerPrefs.GetInt("token15");
		this.token16 = PlayerPrefs.GetInt("token16");
		this.token17 = PlayerPrefs.GetInt("token17");
		this.token18 = PlayerPrefs.GetInt("token18");
		this.token19 = PlayerPrefs.GetInt("token19");
		this.token20 = PlayerPrefs.GetInt("token20");
		this.token21 = PlayerPrefs.GetInt("token21");
		this.token22 = PlayerPrefs.GetInt("token22");
		this.token23 = PlayerPrefs.GetInt("token23");
		this.token24 = PlayerPrefs.GetInt("token24");
		this.token25 = PlayerPrefs.GetInt("token25");
		this.token26 = PlayerPrefs.GetInt("token26");
		this.token27 = PlayerPrefs.GetInt("token27");
		this.token28 = PlayerPrefs.GetInt("token28");
		this.token29 = PlayerPrefs.GetInt("token29");
		this.token30 = PlayerPrefs.GetInt("token30");
		this.token31 = PlayerPrefs.GetInt("token31");
		this.token32 = PlayerPrefs.GetInt("token32");
		this.token33 = PlayerPrefs.GetInt("token33");
		this.token34 = PlayerPrefs.GetInt("token34");
		this.CheckTokens();
	}

	/// <summary>
	/// Pays the token bonus only outside practice mode and only when every token on the track was
	/// collected. The block for the loaded track fires only while its flag is below 1, and it
	/// writes the flag, so each track pays once until ResetTokens clears the flags. A payout sets
	/// tokenB to tokenBonus, raises tokensCleared by one and adds 3000 to levelScore. For example,
	/// trackLoad 3 with token3 at 0 and 12 of 12 tokens pays the bonus and writes token3 = 1.
	/// </summary>
	public virtual void CheckTokens() {
		if (!this.pMode && this.tokenCollected == this.tokenTotal) {
			// Only the block whose number equals trackLoad can match, so at most one payout
			// happens per call.
			if (this.trackLoad == 1 && this.token1 < 1) {
				PlayerPrefs.SetInt("token1", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 2 && this.token2 < 1) {
				PlayerPrefs.SetInt("token2", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 3 && this.token3 < 1) {
				PlayerPrefs.SetInt("token3", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 4 && this.token4 < 1) {
				PlayerPrefs.SetInt("token4", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 5 && this.token5 < 1) {
				PlayerPrefs.SetInt("token5", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 6 && this.token6 < 1) {
				PlayerPrefs.SetInt("token6", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 7 && this.token7 < 1) {
				PlayerPrefs.SetInt("token7", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 8 && this.token8 < 1) {
				PlayerPrefs.SetInt("token8", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 9 && this.token9 < 1) {
				PlayerPrefs.SetInt("token9", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 10 && this.token10 < 1) {
				PlayerPrefs.SetInt("token10", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 11 && this.token11 < 1) {
				PlayerPrefs.SetInt("token11", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 12 && this.token12 < 1) {
				PlayerPrefs.SetInt("token12", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 13 && this.token13 < 1) {
				PlayerPrefs.SetInt("token13", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 14 && this.token14 < 1) {
				PlayerPrefs.SetInt("token14", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 15 && this.token15 < 1) {
				PlayerPrefs.SetInt("token15", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 16 && this.token16 < 1) {
				PlayerPrefs.SetInt("token16", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 17 && this.token17 < 1) {
				PlayerPrefs.SetInt("token17", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 18 && this.token18 < 1) {
				PlayerPrefs.SetInt("token18", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 19 && this.token19 < 1) {
				PlayerPrefs.SetInt("token19", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 20 && this.token20 < 1) {
				PlayerPrefs.SetInt("token20", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 21 && this.token21 < 1) {
				PlayerPrefs.SetInt("token21", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 22 && this.token22 < 1) {
				PlayerPrefs.SetInt("token22", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 23 && this.token23 < 1) {
				PlayerPrefs.SetInt("token23", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 24 && this.token24 < 1) {
				PlayerPrefs.SetInt("token24", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 25 && this.token25 < 1) {
				PlayerPrefs.SetInt("token25", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 26 && this.token26 < 1) {
				PlayerPrefs.SetInt("token26", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 27 && this.token27 < 1) {
				PlayerPrefs.SetInt("token27", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 28 && this.token28 < 1) {
				PlayerPrefs.SetInt("token28", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 29 && this.token29 < 1) {
				PlayerPrefs.SetInt("token29", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 30 && this.token30 < 1) {
				PlayerPrefs.SetInt("token30", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 31 && this.token31 < 1) {
				PlayerPrefs.SetInt("token31", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 32 && this.token32 < 1) {
				PlayerPrefs.SetInt("token32", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 33 && this.token33 < 1) {
				PlayerPrefs.SetInt("token33", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			if (this.trackLoad == 34 && this.token34 < 1) {
				PlayerPrefs.SetInt("token34", 1);
				this.tokenB = this.tokenBonus;
				this.tokensCleared = checked(this.tokensCleared + 1);
				this.levelScore = checked(this.levelScore + 3000);
			}

			// Saved whenever all tokens were collected, even when no block paid, in which case the
			// stored count does not change.
			PlayerPrefs.SetInt("totalTokens", this.tokensCleared);
			// This test sits outside the per-track blocks, so it holds on any full-collection
			// round while the count is 34. It reports GameDone, adds 10000 to levelScore, sets the
			// level message and sets resetTokens.
			if (this.tokensCleared == 34) {
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "GameDone", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 10000);
				this.levelText = "Congrats, you've collected every Token.";
				print("ALL TOKENS");
				this.resetTokens = true;
			}
		}
	}

	/// <summary>
	/// Writes starting values to the saved progress keys. It sets totalTokens and OP to zero, sets
	/// Won to 1, zeroes PntsClearT1 to PntsClearT34, sets the t&lt;n&gt;Points entries, and clears
	/// all 34 token flags so that token bonuses can be paid again. It does not write PA or any
	/// Display, tNum, Pro or Super key.
	/// </summary>
	public virtual void ResetTokens() {
		PlayerPrefs.SetInt("totalTokens", 0);
		PlayerPrefs.SetFloat("OP", 0);
		PlayerPrefs.SetInt("Won", 1);
		// The bound 35 is exclusive, so the keys run from PntsClearT1 to PntsClearT34.
		for (int index = 1; index < 35; index = checked(index + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("PntsClearT", index), 0);

		// Each t<n>Points loop writes entries from 1 up to one less than its bound, so a bound of
		// 31 covers 30 entries, 36 covers 35 and 41 covers 40; the bounds differ from track to
		// track.
		for (int index2 = 1; index2 < 31; index2 = checked(index2 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t1Points", index2), 1);

		for (int index3 = 1; index3 < 31; index3 = checked(index3 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t2Points", index3), 1);

		for (int index4 = 1; index4 < 31; index4 = checked(index4 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t3Points", index4), 1);

		for (int index5 = 1; index5 < 31; index5 = checked(index5 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t4Points", index5), 1);

		for (int index6 = 1; index6 < 31; index6 = checked(index6 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t5Points", index6), 1);

		for (int index7 = 1; index7 < 41; index7 = checked(index7 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t6Points", index7), 1);

		for (int index8 = 1; index8 < 41; index8 = checked(index8 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t7Points", index8), 1);

		for (int index9 = 1; index9 < 31; index9 = checked(index9 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t8Points", index9), 1);

		for (int index10 = 1; index10 < 31; index10 = checked(index10 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t9Points", index10), 1);

		for (int index11 = 1; index11 < 41; index11 = checked(index11 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t10Points", index11), 1);

		for (int index12 = 1; index12 < 31; index12 = checked(index12 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t11Points", index12), 1);

		for (int index13 = 1; index13 < 31; index13 = checked(index13 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t12Points", index13), 1);

		for (int index14 = 1; index14 < 41; index14 = checked(index14 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t13Points", index14), 1);

		for (int index15 = 1; index15 < 36; index15 = checked(index15 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t14Points", index15), 1);

		for (int index16 = 1; index16 < 36; index16 = checked(index16 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t15Points", index16), 1);

		for (int index17 = 1; index17 < 36; index17 = checked(index17 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t16Points", index17), 1);

		for (int index18 = 1; index18 < 36; index18 = checked(index18 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t17Points", index18), 1);

		for (int index19 = 1; index19 < 36; index19 = checked(index19 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t18Points", index19), 1);

		for (int index20 = 1; index20 < 36; index20 = checked(index20 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t19Points", index20), 1);

		for (int index21 = 1; index21 < 36; index21 = checked(index21 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t20Points", index21), 1);

		for (int index22 = 1; index22 < 36; index22 = checked(index22 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t21Points", index22), 1);

		for (int index23 = 1; index23 < 36; index23 = checked(index23 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t22Points", index23), 1);

		for (int index24 = 1; index24 < 36; index24 = checked(index24 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t23Points", index24), 1);

		for (int index25 = 1; index25 < 41; index25 = checked(index25 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t24Points", index25), 1);

		for (int index26 = 1; index26 < 36; index26 = checked(index26 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t25Points", index26), 1);

		for (int index27 = 1; index27 < 41; index27 = checked(index27 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t26Points", index27), 1);

		for (int index28 = 1; index28 < 36; index28 = checked(index28 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t27Points", index28), 1);

		for (int index29 = 1; index29 < 36; index29 = checked(index29 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t28Points", index29), 1);

		for (int index30 = 1; index30 < 41; index30 = checked(index30 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t29Points", index30), 1);

		for (int index31 = 1; index31 < 36; index31 = checked(index31 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t30Points", index31), 1);

		for (int index32 = 1; index32 < 36; index32 = checked(index32 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t31Points", index32), 1);

		for (int index33 = 1; index33 < 36; index33 = checked(index33 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t32Points", index33), 1);

		for (int index34 = 1; index34 < 41; index34 = checked(index34 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t33Points", index34), 1);

		for (int index35 = 1; index35 < 41; index35 = checked(index35 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t34Points", index35), 1);

		// The t36Points entries are split: entries 1 to 5 get 1 and entries 6 to 10 get 2.
		for (int index36 = 1; index36 < 6; index36 = checked(index36 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t36Points", (object) index36), 1);

		for (int index37 = 6; index37 < 11; index37 = checked(index37 + 1))
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("t36Points", (object) index37), 2);

		// Clears the per-track flags that GetTokens reads, so CheckTokens can pay each bonus
		// again.
		PlayerPrefs.SetInt("token1", 0);
		PlayerPrefs.SetInt("token2", 0);
		PlayerPrefs.SetInt("token3", 0);
		PlayerPrefs.SetInt("token4", 0);
		PlayerPrefs.SetInt("token5", 0);
		PlayerPrefs.SetInt("token6", 0);
		PlayerPrefs.SetInt("token7", 0);
		PlayerPrefs.SetInt("token8", 0);
		PlayerPrefs.SetInt("token9", 0);
		PlayerPrefs.SetInt("token10", 0);
		PlayerPrefs.SetInt("token11", 0);
		PlayerPrefs.SetInt("token12", 0);
		PlayerPrefs.SetInt("token13", 0);
		PlayerPrefs.SetInt("token14", 0);
		PlayerPrefs.SetInt("token15", 0);
		PlayerPrefs.SetInt("token16", 0);
		PlayerPrefs.SetInt("token17", 0);
		PlayerPrefs.SetInt("token18", 0);
		PlayerPrefs.SetInt("token19", 0);
		PlayerPrefs.SetInt("token20", 0);
		PlayerPrefs.SetInt("token21", 0);
		PlayerPrefs.SetInt("token22", 0);
		PlayerPrefs.SetInt("token23", 0);
		PlayerPrefs.SetInt("token24", 0);
		PlayerPrefs.SetInt("token25", 0);
		PlayerPrefs.SetInt("token26", 0);
		PlayerPrefs.SetInt("token27", 0);
		PlayerPrefs.SetInt("token28", 0);
		PlayerPrefs.SetInt("token29", 0);
		PlayerPrefs.SetInt("token30", 0);
		PlayerPrefs.SetInt("token31", 0);
		PlayerPrefs.SetInt("token32", 0);
		PlayerPrefs.SetInt("token33", 0);
		PlayerPrefs.SetInt("token34", 0);
		PlayerPrefs.SetInt("totalTokens", 0);
	}

	/// <summary>
	/// Loads the 31 unlock flags; a missing key reads as 0, which CheckUnlocks treats as not yet
	/// unlocked.
	/// </summary>
	public virtual void GetDisplays() {
		this.display1 = PlayerPrefs.GetInt("Display1");
		this.display2 = PlayerPrefs.GetInt("Display2");
		this.display3 = PlayerPrefs.GetInt("Display3");
		this.display4 = PlayerPrefs.GetInt("Display4");
		this.display5 = PlayerPrefs.GetInt("Display5");
		this.display6 = PlayerPrefs.GetInt("Display6");
		this.display7 = PlayerPrefs.GetInt("Display7");
		this.display8 = PlayerPrefs.GetInt("Display8");
		this.display9 = PlayerPrefs.GetInt("Display9");
		this.display10 = PlayerPrefs.GetInt("Display10");
		this.display11 = PlayerPrefs.GetInt("Display11");
		this.display12 = PlayerPrefs.GetInt("Display12");
		this.display13 = PlayerPrefs.GetInt("Display13");
		this.display14 = PlayerPrefs.GetInt("Display14");
		this.display15 = PlayerPrefs.GetInt("Display15");
		this.display16 = PlayerPrefs.GetInt("Display16");
		this.display17 = PlayerPrefs.GetInt("Display17");
		this.display18 = PlayerPrefs.GetInt("Display18");
		this.display19 = PlayerPrefs.GetInt("Display19");
		this.display20 = PlayerPrefs.GetInt("Display20");
		this.display21 = PlayerPrefs.GetInt("Display21");
		this.display22 = PlayerPrefs.GetInt("Display22");
		this.display23 = PlayerPrefs.GetInt("Display23");
		this.display24 = PlayerPrefs.GetInt("Display24");
		this.display25 = PlayerPrefs.GetInt("Display25");
		this.display26 = PlayerPrefs.GetInt("Display26");
		this.display27 = PlayerPrefs.GetInt("Display27");
		this.display28 = PlayerPrefs.GetInt("Display28");
		this.display29 = PlayerPrefs.GetInt("Display29");
		this.display30 = PlayerPrefs.GetInt("Display30");
		this.display31 = PlayerPrefs.GetInt("Display31");
	}

	/// <summary>
	/// While a row's flag is on, moves that row's counter into upgradePoints once per frame. It
	/// takes three at a time, then one at a time for the last one or two, so the total lands
	/// exactly. For example, ptsCollected 7 goes 7 to 4 to 1 to 0 over three frames and adds 7; on
	/// the fourth frame the flag drops and CollectSB starts.
	/// </summary>
	public virtual void Update() {
		if (this.pointsCount) {
			if (this.ptsCollected > 0) {
				if (this.ptsCollected < 3) {
					this.ptsCollected = checked(this.ptsCollected - 1);
					this.upgradePoints = checked(this.upgradePoints + 1);
				}
				else {
					this.ptsCollected = checked(this.ptsCollected - 3);
					this.upgradePoints = checked(this.upgradePoints + 3);
				}
			}
			else {
				this.pointsCount = false;
				this.StartCoroutine_Auto(this.CollectSB());
			}
		}

		// Same three-then-one stepping for the survival bonus; when it runs out, CollectTime
		// starts.
		if (this.sbCount) {
			if (this.bSurvive > 0) {
				if (this.bSurvive < 3) {
					this.bSurvive = checked(this.bSurvive - 1);
					this.upgradePoints = checked(this.upgradePoints + 1);
				}
				else {
					this.bSurvive = checked(this.bSurvive - 3);
					this.upgradePoints = checked(this.upgradePoints + 3);
				}
			}
			else {
				this.sbCount = false;
				this.StartCoroutine_Auto(this.CollectTime());
			}
		}

		// The time value moves one unit per frame; for example, 15 takes 15 frames and adds 15.
		if (this.timeCount) {
			if (this.timeB > 0) {
				this.timeB = checked(this.timeB - 1);
				this.upgradePoints = checked(this.upgradePoints + 1);
			}
			else {
				this.timeCount = false;
				this.StartCoroutine_Auto(this.CollectTokens());
			}
		}

		// After a death the same value is subtracted instead, so upgradePoints falls by timeB;
		// both time branches end by starting CollectTokens.
		if (this.timeCountDead) {
			if (this.timeB > 0) {
				this.timeB = checked(this.timeB - 1);
				this.upgradePoints = checked(this.upgradePoints - 1);
			}
			else {
				this.timeCountDead = false;
				this.StartCoroutine_Auto(this.CollectTokens());
			}
		}

		// The token bonus uses the three-then-one stepping; when it runs out, CheckUnlocks closes
		// the tally.
		if (this.tokenCount) {
			if (this.tokenB > 0) {
				if (this.tokenB < 3) {
					this.tokenB = checked(this.tokenB - 1);
					this.upgradePoints = checked(this.upgradePoints + 1);
				}
				else {
					this.tokenB = checked(this.tokenB - 3);
					this.upgradePoints = checked(this.upgradePoints + 3);
				}
			}
			else {
				this.tokenCount = false;
				this.StartCoroutine_Auto(this.CheckUnlocks());
			}
		}
	}

	/// <summary>
	/// Plays this object's AudioSource only while calculating is set and then clears it, so
	/// repeated calls play the sound once until a coroutine sets calculating again.
	/// </summary>
	public virtual void PlaySound() {
		if (this.calculating) {
			this.audio.Play();
			this.calculating = false;
		}
	}

	/// <summary>
	/// Stops the sound once for each time stopAudio is set; each coroutine sets it first, so the
	/// previous row's sound stops when the next row begins.
	/// </summary>
	public virtual void StopSound() {
		if (this.stopAudio) {
			this.audio.Stop();
			this.stopAudio = false;
		}
	}

	/// <summary>
	/// First link of the chain: waits two seconds, starts the tally sound, and then counts the
	/// points if there are any, or else passes straight to CollectSB.
	/// </summary>
	public virtual IEnumerator CollectPoints() {
		yield return new WaitForSeconds(2);
		this.calculating = true;
		this.PlaySound();
		if (this.ptsCollected > 0)
			this.pointsCount = true;
		else
			this.StartCoroutine_Auto(this.CollectSB());
	}

	/// <summary>
	/// Stops the previous sound. With a survival bonus it waits half a second, starts the sound and
	/// raises sbCount; without one it moves on at once. The check after the wait sends control on
	/// to CollectTime if bSurvive is zero by then.
	/// </summary>
	public virtual IEnumerator CollectSB() {
		this.stopAudio = true;
		this.StopSound();
		if (this.bSurvive > 0) {
			yield return new WaitForSeconds(0.5f);
			this.calculating = true;
			this.PlaySound();
			if (this.bSurvive > 0)
				this.sbCount = true;
			else
				this.StartCoroutine_Auto(this.CollectTime());
		}
		else {
			this.StartCoroutine_Auto(this.CollectTime());
		}
	}

	/// <summary>
	/// Waits one second only when there is time to count. During a tutorial run the value is zeroed
	/// after the wait, so nothing is added or taken and control passes to CollectTokens. Otherwise
	/// deadCount picks whether Update adds the value (timeCount) or subtracts it (timeCountDead).
	/// </summary>
	public virtual IEnumerator CollectTime() {
		this.stopAudio = true;
		this.StopSound();
		if (this.timeB > 0) {
			yield return new WaitForSeconds(1);
			this.calculating = true;
			this.PlaySound();
			if (this.tutPlaying)
				this.timeB = 0;

			if (this.timeB > 0) {
				if (!this.deadCount)
					this.timeCount = true;
				else
					this.timeCountDead = true;
			}
			else {
				this.StartCoroutine_Auto(this.CollectTokens());
			}
		}
		else {
			this.StartCoroutine_Auto(this.CollectTokens());
		}
	}

	/// <summary>
	/// If tokenB is positive, starts the token count after half a second; otherwise, or if tokenB
	/// is zero after the wait, it ends with CheckUnlocks.
	/// </summary>
	public virtual IEnumerator CollectTokens() {
		this.stopAudio = true;
		this.StopSound();
		if (this.tokenB > 0) {
			yield return new WaitForSeconds(0.5f);
			if (this.tokenB > 0) {
				this.calculating = true;
				this.PlaySound();
				this.tokenCount = true;
			}
			else {
				this.stopAudio = true;
				this.StopSound();
				this.StartCoroutine_Auto(this.CheckUnlocks());
			}
		}
		else {
			this.StartCoroutine_Auto(this.CheckUnlocks());
		}
	}

	/// <summary>
	/// Last link of the chain. Outside practice mode it saves upgradePoints under PA, waits half a
	/// second and runs the unlock blocks. Every path then releases the cursor, reports the round
	/// score and reveals the Continue button.
	/// </summary>
	public virtual IEnumerator CheckUnlocks() {
		this.stopAudio = true;
		this.StopSound();
		if (!this.pMode) {
			// Saved before the level-up blocks, which add their own bonus and save PA again.
			PlayerPrefs.SetInt("PA", this.upgradePoints);
			yield return new WaitForSeconds(0.5f);
			// Each block fires when oProgress lies in its half-open range and its Display flag is
			// below 1. It writes the unlock keys and the flag, shows the track message, reports
			// UnlockT and adds to levelScore. The track ranges do not overlap, so at most one
			// track block fires per call; for example, oProgress 40 fires only the block for 37 to
			// 60.
			if (this.oProgress >= 22.0 && this.oProgress < 37.0 && this.display29 < 1) {
				PlayerPrefs.SetInt("mexico", 1);
				PlayerPrefs.SetInt("tNum8", 1);
				PlayerPrefs.SetInt("Display29", 1);
				this.unLockedTOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 2000);
				this.unlockedName = "You've unlocked a new track in Mexico";
			}

			if (this.oProgress >= 37.0 && this.oProgress < 60.0 && this.display30 < 1) {
				PlayerPrefs.SetInt("canada", 1);
				PlayerPrefs.SetInt("tNum11", 1);
				PlayerPrefs.SetInt("Display30", 1);
				this.unLockedTOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 2000);
				this.unlockedName = "You've unlocked a new track in Canada";
			}

			// Like every block that sets unLockedWOffset to 0, this one also shows the weapon
			// message, reports UnlockW and adds 2000 rather than 15000.
			if (this.oProgress >= 60.0 && this.oProgress < 75.0 && this.display1 < 1) {
				PlayerPrefs.SetInt("tNum4", 1);
				PlayerPrefs.SetInt("Display1", 1);
				this.unLockedTOffset = 0;
				this.unLockedWOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockW", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 2000);
				this.unlockedName = "You've unlocked a new track in the U.S.";
			}

			if (this.oProgress >= 75.0 && this.oProgress < 90.0 && this.display2 < 1) {
				PlayerPrefs.SetInt("tNum5", 1);
				PlayerPrefs.SetInt("Display2", 1);
				this.unLockedTOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 15000);
				this.unlockedName = "You've unlocked a new track in the U.S.";
			}

			if (this.oProgress >= 90.0 && this.oProgress < 105.0 && this.display3 < 1) {
				PlayerPrefs.SetInt("tNum9", 1);
				PlayerPrefs.SetInt("Display3", 1);
				this.unLockedTOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 15000);
				this.unlockedName = "You've unlocked a new track in Mexico";
			}

			if (this.oProgress >= 105.0 && this.oProgress < 120.0 && this.display4 < 1) {
				PlayerPrefs.SetInt("tNum12", 1);
				PlayerPrefs.SetInt("Display4", 1);
				this.unLockedTOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 15000);
				this.unlockedName = "You've unlocked a new track in Canada";
			}

			if (this.oProgress >= 120.0 && this.oProgress < 135.0 && this.display5 < 1) {
				PlayerPrefs.SetInt("brazil", 1);
				PlayerPrefs.SetInt("tNum14", 1);
				PlayerPrefs.SetInt("Display5", 1);
				this.unLockedTOffset = 0;
				this.unLockedWOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockW", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 2000);
				this.unlockedName = "You've unlocked a new track in Brazil";
			}

			if (this.oProgress >= 135.0 && this.oProgress < 150.0 && this.display6 < 1) {
				PlayerPrefs.SetInt("tNum15", 1);
				PlayerPrefs.SetInt("Display6", 1);
				this.unLockedTOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 15000);
				this.unlockedName = "You've unlocked a new track in Brazil";
			}

			if (this.oProgress >= 150.0 && this.oProgress < 165.0 && this.display7 < 1) {
				PlayerPrefs.SetInt("tNum16", 1);
				PlayerPrefs.SetInt("chile", 1);
				PlayerPrefs.SetInt("Display7", 1);
				this.unLockedTOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 15000);
				this.unlockedName = "You've unlocked a new track in Chile";
			}

			if (this.oProgress >= 165.0 && this.oProgress < 180.0 && this.display8 < 1) {
				PlayerPrefs.SetInt("tNum17", 1);
				PlayerPrefs.SetInt("uk", 1);
				PlayerPrefs.SetInt("cRegion", 1);
				PlayerPrefs.SetInt("Display8", 1);
				this.unLockedTOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 15000);
				this.unlockedName = "You've unlocked the Central Division";
			}

			// The Pro range, 192 to 386, overlaps the track block for 180 to 196 below, so an
			// oProgress of 194 can fire both in one call. This block moves the level message into
			// view and adds 1000 through AddLevelUp.
			if (this.oProgress >= 192.0 && this.oProgress < 386.0 && this.proLevel < 1) {
				PlayerPrefs.SetInt("Pro", 1);
				this.levelX = -323;
				this.levelText = "You are now a Pro Racer.  Here's 1000 pts and an extra weapon slot!";
				this.AddLevelUp();
			}

			if (this.oProgress >= 180.0 && this.oProgress < 196.0 && this.display31 < 1) {
				PlayerPrefs.SetInt("tNum18", 1);
				PlayerPrefs.SetInt("Display31", 1);
				this.unLockedTOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 15000);
				this.unlockedName = "You've unlocked a track in the U.K.";
			}

			if (this.oProgress >= 196.0 && this.oProgress < 212.0 && this.display9 < 1) {
				PlayerPrefs.SetInt("tNum21", 1);
				PlayerPrefs.SetInt("france", 1);
				PlayerPrefs.SetInt("Display9", 1);
				this.unLockedTOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 15000);
				this.unlockedName = "You've unlocked a new track in France";
			}

			if (this.oProgress >= 212.0 && this.oProgress < 228.0 && this.display10 < 1) {
				PlayerPrefs.SetInt("tNum23", 1);
				PlayerPrefs.SetInt("italy", 1);
				PlayerPrefs.SetInt("Display10", 1);
				this.unLockedTOffset = 0;
				this.unLockedWOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockW", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 2000);
				this.unlockedName = "You've unlocked a new track in Italy";
			}

			if (this.oProgress >= 228.0 && this.oProgress < 244.0 && this.display11 < 1) {
				PlayerPrefs.SetInt("tNum25", 1);
				PlayerPrefs.SetInt("germany", 1);
				PlayerPrefs.SetInt("Display11", 1);
				this.unLockedTOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 15000);
				this.unlockedName = "You've unlocked a new track in Germany";
			}

			if (this.oProgress >= 244.0 && this.oProgress < 260.0 && this.display12 < 1) {
				PlayerPrefs.SetInt("tNum27", 1);
				PlayerPrefs.SetInt("china", 1);
				PlayerPrefs.SetInt("eRegion", 1);
				PlayerPrefs.SetInt("Display12", 1);
				this.unLockedTOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 15000);
				this.unlockedName = "You've unlocked the Eastern Division";
			}

			if (this.oProgress >= 260.0 && this.oProgress < 276.0 && this.display13 < 1) {
				PlayerPrefs.SetInt("tNum28", 1);
				PlayerPrefs.SetInt("Display13", 1);
				this.unLockedTOffset = 0;
				this.unLockedWOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockW", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 2000);
				this.unlockedName = "You've unlocked a new track in China";
			}

			if (this.oProgress >= 276.0 && this.oProgress < 292.0 && this.display14 < 1) {
				PlayerPrefs.SetInt("tNum30", 1);
				PlayerPrefs.SetInt("japan", 1);
				PlayerPrefs.SetInt("Display14", 1);
				this.unLockedTOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 15000);
				this.unlockedName = "You've unlocked a new track in Japan";
			}

			if (this.oProgress >= 292.0 && this.oProgress < 308.0 && this.display15 < 1) {
				PlayerPrefs.SetInt("tNum31", 1);
				PlayerPrefs.SetInt("Display15", 1);
				this.unLockedTOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 15000);
				this.unlockedName = "You've unlocked a new track in Japan";
			}

			if (this.oProgress >= 308.0 && this.oProgress < 324.0 && this.display16 < 1) {
				PlayerPrefs.SetInt("tNum32", 1);
				PlayerPrefs.SetInt("austrailia", 1);
				PlayerPrefs.SetInt("Display16", 1);
				this.unLockedTOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 15000);
				this.unlockedName = "You've unlocked a new track in Australia";
			}

			if (this.oProgress >= 324.0 && this.oProgress < 342.0 && this.display17 < 1) {
				PlayerPrefs.SetInt("tNum19", 1);
				PlayerPrefs.SetInt("Display17", 1);
				this.unLockedTOffset = 0;
				this.unLockedWOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockW", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 2000);
				this.unlockedName = "You've unlocked a new track in the U.K.";
			}

			if (this.oProgress >= 342.0 && this.oProgress < 372.0 && this.display18 < 1) {
				PlayerPrefs.SetInt("tNum20", 1);
				PlayerPrefs.SetInt("Display18", 1);
				this.unLockedTOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 15000);
				this.unlockedName = "You've unlocked a new track in the U.K.";
			}

			if (this.oProgress >= 372.0 && this.oProgress < 386.0 && this.display19 < 1) {
				PlayerPrefs.SetInt("tNum22", 1);
				PlayerPrefs.SetInt("Display19", 1);
				this.unLockedTOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 15000);
				this.unlockedName = "You've unlocked a new track in France";
			}

			// The Super range, 386 to 580, overlaps the track blocks from 386 upward, so a
			// level-up and an unlock can fire together; this one adds 2000 through AddLevelUp2.
			if (this.oProgress >= 386.0 && this.oProgress < 580.0 && this.superLevel < 1) {
				PlayerPrefs.SetInt("Super", 1);
				this.levelX = -323;
				this.levelText = "You are now a Super Racer.  Here's an extra 2000 pts!";
				this.AddLevelUp2();
			}

			if (this.oProgress >= 386.0 && this.oProgress < 404.0 && this.display20 < 1) {
				PlayerPrefs.SetInt("tNum24", 1);
				PlayerPrefs.SetInt("Display20", 1);
				this.unLockedTOffset = 0;
				this.unLockedWOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockW", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 2000);
				this.unlockedName = "You've unlocked a new track in Italy";
			}

			if (this.oProgress >= 404.0 && this.oProgress < 422.0 && this.display21 < 1) {
				PlayerPrefs.SetInt("tNum26", 1);
				PlayerPrefs.SetInt("Display21", 1);
				this.unLockedTOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 15000);
				this.unlockedName = "You've unlocked a new track in Germany";
			}

			if (this.oProgress >= 422.0 && this.oProgress < 440.0 && this.display22 < 1) {
				PlayerPrefs.SetInt("tNum29", 1);
				PlayerPrefs.SetInt("Display22", 1);
				this.unLockedTOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 15000);
				this.unlockedName = "You've unlocked a new track in France";
			}

			if (this.oProgress >= 440.0 && this.oProgress < 458.0 && this.display23 < 1) {
				PlayerPrefs.SetInt("tNum33", 1);
				PlayerPrefs.SetInt("Display23", 1);
				this.unLockedTOffset = 0;
				this.unLockedWOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockW", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 2000);
				this.unlockedName = "You've unlocked a new track in Australia";
			}

			if (this.oProgress >= 458.0 && this.oProgress < 475.0 && this.display24 < 1) {
				PlayerPrefs.SetInt("tNum34", 1);
				PlayerPrefs.SetInt("Display24", 1);
				this.unLockedTOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 15000);
				this.unlockedName = "You've unlocked a new track in Australia";
			}

			if (this.oProgress >= 475.0 && this.oProgress < 495.0 && this.display25 < 1) {
				PlayerPrefs.SetInt("tNum10", 1);
				PlayerPrefs.SetInt("Display25", 1);
				this.unLockedTOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 15000);
				this.unlockedName = "You've unlocked a new track in Mexico";
			}

			if (this.oProgress >= 495.0 && this.oProgress < 525.0 && this.display26 < 1) {
				PlayerPrefs.SetInt("tNum13", 1);
				PlayerPrefs.SetInt("Display26", 1);
				this.unLockedTOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 15000);
				this.unlockedName = "You've unlocked a new track in Canada";
			}

			if (this.oProgress >= 525.0 && this.oProgress < 560.0 && this.display27 < 1) {
				PlayerPrefs.SetInt("tNum7", 1);
				PlayerPrefs.SetInt("Display27", 1);
				this.unLockedTOffset = 0;
				this.unLockedWOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockW", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 2000);
				this.unlockedName = "You've unlocked a new track in the U.S.";
			}

			// The last block has no upper bound, so any oProgress of 560 or more fires it once; it
			// also reports UnlockAll.
			if (this.oProgress >= 560.0 && this.display28 < 1) {
				PlayerPrefs.SetInt("tNum6", 1);
				PlayerPrefs.SetInt("Display28", 1);
				this.unLockedTOffset = 0;
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockT", new object[0], typeof(MonoBehaviour));
				UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "UnlockAll", new object[0], typeof(MonoBehaviour));
				this.levelScore = checked(this.levelScore + 2000);
				this.unlockedName = "You've unlocked a new track in the U.S.";
			}
		}

		// Moves the all-tokens box into view when CheckTokens reached 34 this round.
		if (this.resetTokens)
			this.rX = 0;
		
		// Releases the cursor lock before the Continue button appears.
		Screen.lockCursor = false;
		// Must come after all the bonuses, including the level-up points, so the reported score
		// includes them.
		this.CalculateLScore();
		this.continueOffset = 0;
		this.continueSound.audio.Play();
	}

	/// <summary>
	/// Pro reward: adds 1000 straight to upgradePoints and saves PA again, because CheckUnlocks
	/// already saved it before this call.
	/// </summary>
	public virtual void AddLevelUp() {
		this.upgradePoints = checked(this.upgradePoints + 1000);
		PlayerPrefs.SetInt("PA", this.upgradePoints);
		this.chaChing.audio.Play();
	}

	/// <summary>
	/// Super reward: the same as AddLevelUp, but it adds 2000.
	/// </summary>
	public virtual void AddLevelUp2() {
		this.upgradePoints = checked(this.upgradePoints + 2000);
		PlayerPrefs.SetInt("PA", this.upgradePoints);
		this.chaChing.audio.Play();
	}

	/// <summary>
	/// Adds the round's net gain, upgradePoints minus its value at Start, to levelScore. It then
	/// reports the score through RoundBonus, and through TrackScore together with the track number.
	/// For example, starting at 5000 and ending at 5800 adds 800. A death tax larger than the
	/// round's earnings makes the gain negative and lowers levelScore.
	/// </summary>
	public virtual void CalculateLScore() {
		int num = checked(this.upgradePoints - this.subOldScore);
		this.levelScore = checked(this.levelScore + num);
		UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "RoundBonus", new object[] { this.levelScore }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(this.kongregate.GetComponent(typeof(Kongregate)), "TrackScore", new object[] { this.trackLoad, this.levelScore }, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Redraws the whole screen on every GUI event; the numbers animate because Update changes the
	/// fields between passes. Most positions are offsets from the horizontal center and from the
	/// bottom edge. Elements given a large offset are drawn far to the right of their place.
	/// </summary>
	public virtual void OnGUI() {
		// The background boxes are drawn first with newSkin2 and then again with the default skin
		// on top.
		GUI.skin = this.newSkin2;
		GUI.Box(new Rect(Screen.width * 0.5f + -318f,
			checked(Screen.height + -381), 415f, 175f), string.Empty);
		// rX shifts this box, so it stays out of place until CheckUnlocks sets rX to 0.
		GUI.Box(new Rect(Screen.width * 0.5f + -318f + this.rX,
			checked(Screen.height + -177), 635f, 83f), string.Empty);
		GUI.skin = null;
		GUI.Box(new Rect(Screen.width * 0.5f + -318f,
			checked(Screen.height + -381), 415f, 175f), string.Empty);
		GUI.Box(new Rect(Screen.width * 0.5f + -318f,
			checked(Screen.height + -249), 415f, 6f), string.Empty);
		GUI.Box(new Rect(Screen.width * 0.5f + -318f + this.rX,
			checked(Screen.height + -177), 635f, 83f), string.Empty);
		// Uses a fixed x and y rather than a centered one, shifted by rX like its box.
		GUI.Label(new Rect(checked(36 + this.rX), 321f, 575f, 80f),
			"Congratulations, you've collected every token!  Now try it again, but keep your bike upgrades.",
			this.congratsStyle);
		// The copy drawn two pixels down and right comes first, so the TextStyle copy lies over
		// it.
		GUI.Label(new Rect(2f, 2f, Screen.width, 80f), "Race Results", this.TextStyle2);
		GUI.Label(new Rect(0f, 0f, Screen.width, 80f), "Race Results", this.TextStyle);
		GUI.Label(new Rect(Screen.width * 0.5f + -214f,
			checked(Screen.height + -425), Screen.width, 80f), "Track :", this.trackStyle);
		GUI.Label(
			new Rect(Screen.width * 0.5f + -27f,
				checked(Screen.height + -425), Screen.width, 80f), this.trackName,
			this.tracknameStyle);
		GUI.Label(new Rect(Screen.width * 0.5f + -700f,
			checked(Screen.height + -370), Screen.width, 80f), "Points Collected :",
			this.resultStyle);
		GUI.Label(new Rect(Screen.width * 0.5f + -600f,
			checked(Screen.height + -370), Screen.width, 80f),
			this.ptsCollected.ToString(), this.resultNumStyle);
		GUI.Label(new Rect(Screen.width * 0.5f + -700f,
			checked(Screen.height + -340), Screen.width, 80f), "Survival Bonus :",
			this.resultStyle);
		GUI.Label(new Rect(Screen.width * 0.5f + -600f,
			checked(Screen.height + -340), Screen.width, 80f),
			this.bSurvive.ToString(), this.resultNumStyle);
		GUI.Label(new Rect(Screen.width * 0.5f + -700f,
			checked(Screen.height + -310), Screen.width, 80f), this.timeDead,
			this.resultStyle);
		// neg is "- " after a death, so the deduction is shown as negative while timeB itself
		// stays positive.
		GUI.Label(new Rect(Screen.width * 0.5f + -600f,
			checked(Screen.height + -310), Screen.width, 80f),
			RuntimeServices.op_Addition(this.neg, this.timeB.ToString()), this.resultNumStyle);
		// The caption shows collected over total; for example, 12 of 12 reads "Token Bonus 12/12
		// :".
		GUI.Label(new Rect(Screen.width * 0.5f + -700f,
			checked(Screen.height + -280), Screen.width, 80f),
			RuntimeServices.op_Addition(RuntimeServices.op_Addition(
				RuntimeServices.op_Addition(RuntimeServices.op_Addition("Token Bonus ", this.tokenCollected),
					"/"), this.tokenTotal), " :"), this.resultStyle);
		GUI.Label(new Rect(Screen.width * 0.5f + -600f,
			checked(Screen.height + -280), Screen.width, 80f), this.tokenB.ToString(),
			this.resultNumStyle);
		GUI.Label(new Rect(Screen.width * 0.5f + -261f,
			checked(Screen.height + -237), Screen.width, 80f), "Total Points :",
			this.tpointsStyle);
		GUI.Label(new Rect(Screen.width * 0.5f + -600f,
			checked(Screen.height + -237), Screen.width, 80f),
			this.upgradePoints.ToString(), this.resultNumStyle);
		// The unlock messages are drawn 900 pixels right of their place until CheckUnlocks sets
		// the offsets to 0.
		GUI.Label(new Rect(Screen.width * 0.5f + -324f + this.unLockedTOffset,
			checked(Screen.height + -184), 484f, 80f), this.unlockedName, this.tpointsStyle);
		GUI.Label(new Rect(Screen.width * 0.5f + -324f + this.unLockedWOffset,
				checked(Screen.height + -99), Screen.width, 80f), "You've unlocked a new Weapon!",
			this.tpointsStyle);
		// levelX and levelY set where the level-up message appears; Awake sets x to 900, and a
		// level-up moves it to -323.
		GUI.Label(new Rect(Screen.width * 0.5f + this.levelX,
			checked(Screen.height + this.levelY), 484f, 80f), this.levelText, this.tpointsStyle);
		// A click only sets continuePressed. The following pass draws the button once more, runs
		// ResetTokens if resetTokens is set, plays the AssetHolder object's sound and loads
		// TrackSelect. The button is drawn 900 pixels right of its place until continueOffset
		// becomes 0.
		GUI.skin = this.newSkin;
		if (this.continuePressed) {
			GUI.Button(new Rect(Screen.width * 0.5f + 173f + this.continueOffset,
				checked(Screen.height + -36), 153f, 80f), "Continue");
			this.continuePressed = false;
			// Clearing resetTokens before calling ResetTokens means the reset runs only once.
			if (this.resetTokens) {
				this.resetTokens = false;
				this.ResetTokens();
			}

			this.assetHolder.audio.Play();
			// Loads the TrackSelect scene by name.
			Application.LoadLevel("TrackSelect");
		}
		else if (GUI.Button(new Rect(Screen.width * 0.5f + 173f + this.continueOffset,
			         checked(Screen.height + -36), 153f, 80f), "Continue")) {
			this.continuePressed = true;
		}
	}

	public virtual void Main() { }
}
