/*
 * Runs a three-slot weapon system. CheckWeapons turns each slot's code from AssetHolder into one
 * active kind (slow, energy, wall shot, motion or time), an icon and tier flags. Update fires slot
 * 1, 2 or 3 on the keys a, s and d while that slot is armed. Firing spends the slot's green and
 * yellow bar values, sets static effect flags on other classes and starts timers kept as a start
 * time plus a length. Later frames end each effect, refill the bar at a rate read from PlayerPrefs
 * in Start and re-arm the slot, while OnGUI draws icons and bars from the same fields; slots stay
 * unarmed until CheckWeapons or a TutWeapons method sets their armed flag.
 */
using UnityEngine;
using System;
[Serializable]
public class Weapons : MonoBehaviour
{
	/// <summary>
	/// Weapon code per slot, read from AssetHolder in CheckWeapons: 0 empty, 1 slow, 2 energy, 3
	/// wall shot, 4 motion, 5 time; 6 to 9 give energy, wall shot, motion and time with their D
	/// flag set, and 10 to 12 give energy, wall shot and motion with their T flag set.
	/// </summary>
	private int bw1;
	private int bw2;
	private int bw3;
	/// <summary>
	/// Armed flag per slot: a key press fires the slot only while it is true. Firing clears it; the
	/// refill in Update, or for D and T tiers the end of the effect, sets it again.
	/// </summary>
	private bool bw1go;
	private bool bw2go;
	private bool bw3go;
	/// <summary>
	/// Kind flags, five per slot. Each CheckWeapons code from 0 to 12 leaves at most one of them
	/// true for a slot, and the key handler runs the branch of every kind flag that is true.
	/// </summary>
	private bool slow1;
	private bool energy1;
	private bool wallShot1;
	private bool motion1;
	private bool time1;
	private bool slow2;
	private bool energy2;
	private bool wallShot2;
	private bool motion2;
	private bool time2;
	private bool slow3;
	private bool energy3;
	private bool wallShot3;
	private bool motion3;
	private bool time3;
	/// <summary>
	/// Tier flags: D or T on energy, wall shot and motion, D only on time. CheckWeapons sets them
	/// true for codes 6 to 12 and nothing in this class sets them back to false, so a later
	/// CheckWeapons with a lower code keeps the earlier tier.
	/// </summary>
	public bool eD1;
	public bool eT1;
	public bool eD2;
	public bool eT2;
	public bool eD3;
	public bool eT3;
	public int ecountD1;
	public int ecountD2;
	public int ecountD3;
	public int ecountT1;
	public int ecountT2;
	public int ecountT3;
	public bool mD1;
	public bool mT1;
	public bool mD2;
	public bool mT2;
	public bool mD3;
	public bool mT3;
	public int mcountT1;
	public int mcountT2;
	public int mcountT3;
	public bool wD1;
	public bool wT1;
	public bool wD2;
	public bool wT2;
	public bool wD3;
	public bool wT3;
	public int wcountD1;
	public int wcountD2;
	public int wcountD3;
	public int wcountT1;
	public int wcountT2;
	public int wcountT3;
	public bool tD1;
	public bool tD2;
	public bool tD3;
	public int tcountD1;
	public int tcountD2;
	public int tcountD3;
	/// <summary>
	/// Slow timer for slot 1: start time, length in seconds and the last truncated remaining
	/// seconds. The energy, motion and time groups below use the same three-field pattern per slot.
	/// </summary>
	public float startTime1;
	private int cdSeconds1 = 3;
	private int rSeconds1;
	public float startTime2;
	private int cdSeconds2 = 3;
	private int rSeconds2;
	public float startTime3;
	private int cdSeconds3 = 3;
	private int rSeconds3;
	/// <summary>
	/// Set while a slot's slow effect runs; Update watches it to put Time.timeScale back.
	/// </summary>
	public bool startSlow1;
	public bool startSlow2;
	public bool startSlow3;
	public float energyTime1;
	private int cdESeconds1 = 3;
	private int rESeconds1;
	public float energyTime2;
	private int cdESeconds2 = 3;
	private int rESeconds2;
	public float energyTime3;
	private int cdESeconds3 = 3;
	private int rESeconds3;
	public bool startEnergy1;
	public bool startEnergy2;
	public bool startEnergy3;
	public bool startWallShot1;
	public bool startWallShot2;
	public bool startWallShot3;
	public float motionTime1;
	private int cdMSeconds1 = 3;
	private int rMSeconds1;
	public float motionTime2;
	private int cdMSeconds2 = 3;
	private int rMSeconds2;
	public float motionTime3;
	private int cdMSeconds3 = 3;
	private int rMSeconds3;
	public bool startmotion1;
	public bool startmotion2;
	public bool startmotion3;
	public float timeTime1;
	private int cdTSeconds1 = 3;
	private int rTSeconds1;
	public float timeTime2;
	private int cdTSeconds2 = 3;
	private int rTSeconds2;
	public float timeTime3;
	private int cdTSeconds3 = 3;
	private int rTSeconds3;
	public bool starttTime1;
	public bool starttTime2;
	public bool starttTime3;
	public bool shoot = true;
	public GameObject Gun;
	public GameObject bullet;
	public GameObject weaponSound;
	public GameObject carCollider;
	public Texture wEmpty1;
	public Texture wEmpty2;
	public Texture wEmpty3;
	public Texture wWallShot;
	public Texture wWallShot2;
	public Texture wWallShot3;
	public Texture wmWall;
	public Texture wMWall2;
	public Texture wMWall3;
	public Texture wpTime1;
	public Texture wpTime2;
	public Texture wenergy1;
	public Texture wenergy2;
	public Texture wenergy3;
	public Texture wSlow;
	public Texture weapon1;
	public Texture weapon2;
	public Texture weapon3;
	/// <summary>
	/// Bar layout per slot: red is drawn 25 wide, yellow y wide over it and green g wide on top, so
	/// both values run from 0 to 25 and 25 means fully charged.
	/// </summary>
	public Texture barGreen1;
	public Texture barRed1;
	public Texture barYellow1;
	public float g1 = 25;
	public float y1 = 25;
	public Texture barGreen2;
	public Texture barRed2;
	public Texture barYellow2;
	public float g2 = 25;
	public float y2 = 25;
	public Texture barGreen3;
	public Texture barRed3;
	public Texture barYellow3;
	public float g3 = 25;
	public float y3 = 25;
	/// <summary>
	/// True while a slot is refilling after a shot; Update grows y and clears this once the bar is
	/// full.
	/// </summary>
	public bool w1Shot;
	public bool w2Shot;
	public bool w3Shot;
	/// <summary>
	/// Refill fields: wcTime is when the shot fired, wcSeconds the refill length from PlayerPrefs,
	/// wcRestSeconds the truncated seconds left and wcFloat the yellow growth per second.
	/// </summary>
	public float wcTime1;
	private float wcSeconds1;
	private int wcRestSeconds1;
	public float wcFloat1;
	public float wcTime2;
	private float wcSeconds2;
	private int wcRestSeconds2;
	public float wcFloat2;
	public float wcTime3;
	private float wcSeconds3;
	private int wcRestSeconds3;
	public float wcFloat3;
	/// <summary>
	/// Shared by all three slots: while a slow, energy or motion effect runs, the same kind on
	/// another slot plays its wave but does not start.
	/// </summary>
	public bool slowPushed;
	public bool energyPushed;
	public bool motionPushed;
	public bool timePushed;
	public int testX;
	public int testY;
	public int testW;
	public int testH;
	/// <summary>
	/// Prefabs spawned at this object's position when a slot finishes refilling.
	/// </summary>
	public GameObject chargeIcon01;
	public GameObject chargeIcon02;
	public GameObject chargeIcon03;
	public GameObject wave1;
	public GameObject wave2;
	public GameObject wave3;
	/// <summary>
	/// Shows empty icons, zeroes the counters and sets the refill rate so a bar goes from 0 to 25
	/// in wcSeconds: with wrNum 5, wcFloat is 25 / 5 = 5 units per second. PlayerPrefs.GetFloat
	/// gives 0 for a missing key; then wcFloat is positive infinity and wcRestSeconds is 0 at once,
	/// so the bar fills on the first refill frame.
	/// </summary>
	public virtual void  Start (){
		weapon1 = wEmpty1;
		weapon2 = wEmpty2;
		weapon3 = wEmpty3;
		wcountD1 = 0;
		wcountD2 = 0;
		wcountD3 = 0;
		wcountT1 = 0;
		wcountT2 = 0;
		wcountT3 = 0;
		mcountT1 = 0;
		mcountT1 = 0;
		mcountT1 = 0;
		ecountD1 = 0;
		ecountD2 = 0;
		ecountD3 = 0;
		ecountT1 = 0;
		ecountT1 = 0;
		ecountT1 = 0;
		tcountD1 = 0;
		tcountD2 = 0;
		tcountD3 = 0;
		wcSeconds1 = PlayerPrefs.GetFloat("wrNum");
		wcSeconds2 = PlayerPrefs.GetFloat("wrNum");
		wcSeconds3 = PlayerPrefs.GetFloat("wrNum");
		wcFloat1 = 25 / wcSeconds1;
		wcFloat2 = 25 / wcSeconds2;
		wcFloat3 = 25 / wcSeconds3;
		CheckWeapons();
	}
	/// <summary>
	/// Draws each slot's icon and bar at fixed pixel offsets from the bottom-right corner, red then
	/// yellow then green, so later draws cover earlier ones: with g1 12.5 and y1 20, pixels 0 to
	/// 12.5 show green, 12.5 to 20 yellow and 20 to 25 red.
	/// </summary>
	public virtual void  OnGUI (){
		GUI.DrawTexture(new Rect(Screen.width - 145, Screen.height - 184, 24, 24), weapon1);
		GUI.DrawTexture(new Rect(Screen.width - 112, Screen.height - 187, 24, 25), weapon2);
		GUI.DrawTexture(new Rect(Screen.width - 78, Screen.height - 185, 24, 25), weapon3);
		GUI.DrawTexture(new Rect(Screen.width - 146, Screen.height - 192, 25, 6), barRed1);
		GUI.DrawTexture(new Rect(Screen.width - 146, Screen.height - 192, y1, 6), barYellow1);
		GUI.DrawTexture(new Rect(Screen.width - 146, Screen.height - 192, g1, 6), barGreen1);
		GUI.DrawTexture(new Rect(Screen.width - 112, Screen.height - 195, 25, 6), barRed2);
		GUI.DrawTexture(new Rect(Screen.width - 112, Screen.height - 195, y2, 6), barYellow2);
		GUI.DrawTexture(new Rect(Screen.width - 112, Screen.height - 195, g2, 6), barGreen2);
		GUI.DrawTexture(new Rect(Screen.width - 79, Screen.height - 192, 25, 6), barRed3);
		GUI.DrawTexture(new Rect(Screen.width - 79, Screen.height - 192, y3, 6), barYellow3);
		GUI.DrawTexture(new Rect(Screen.width - 79, Screen.height - 192, g3, 6), barGreen3);
	}
	/// <summary>
	/// Arms all three slots as energy with full bars and the first energy icon. Only the energy
	/// flags are set here; other kind flags and tier flags keep their values.
	/// </summary>
	public virtual void  TutWeapons1 (){
		energy1 = true;
		energy2 = true;
		energy3 = true;
		g1 = 25;
		y1 = 25;
		g2 = 25;
		y2 = 25;
		g3 = 25;
		y3 = 25;
		bw1go = true;
		bw2go = true;
		bw3go = true;
		weapon1 = wenergy1;
		weapon2 = wenergy1;
		weapon3 = wenergy1;
	}
	/// <summary>
	/// Arms all three slots as wall shot with full bars, clearing the energy flags; slow, motion,
	/// time and tier flags are left as they were.
	/// </summary>
	public virtual void  TutWeapons2 (){
		energy1 = false;
		energy2 = false;
		energy3 = false;
		wallShot1 = true;
		wallShot2 = true;
		wallShot3 = true;
		g1 = 25;
		y1 = 25;
		g2 = 25;
		y2 = 25;
		g3 = 25;
		y3 = 25;
		bw1go = true;
		bw2go = true;
		bw3go = true;
		weapon1 = wWallShot;
		weapon2 = wWallShot;
		weapon3 = wWallShot;
	}
	/// <summary>
	/// Clears energy and wall shot on every slot, then sets wall shot on slots 1 and 2 and energy
	/// on slot 3, with full bars and matching icons.
	/// </summary>
	public virtual void  TutWeapons3 (){
		energy1 = false;
		energy2 = false;
		energy3 = false;
		wallShot1 = false;
		wallShot2 = false;
		wallShot3 = false;
		wallShot1 = true;
		wallShot2 = true;
		energy3 = true;
		g1 = 25;
		y1 = 25;
		g2 = 25;
		y2 = 25;
		g3 = 25;
		y3 = 25;
		bw1go = true;
		bw2go = true;
		bw3go = true;
		weapon1 = wWallShot;
		weapon2 = wWallShot;
		weapon3 = wenergy1;
	}
	/// <summary>
	/// Applies the same table to each slot: code 0 disarms it, clears its kind flags, shows the
	/// empty icon and empties the bar; any other code fills the bar to 25, and codes 1 to 12 arm
	/// the slot with one kind. A code outside 0 to 12 still fills the bar but leaves the kind
	/// flags, icon and armed flag unchanged.
	/// </summary>
	public virtual void  CheckWeapons (){
		//Weapons1
		bw1 = AssetHolder.bikeWeapon1;
		// Empty slot: both bar values go to 0, so OnGUI shows only red.
		if (bw1 == 0) {
			bw1go = false;
			slow1 = false;
			energy1 = false;
			wallShot1 = false;
			motion1 = false;
			time1 = false;
			weapon1 = wEmpty1;
			g1 = 0;
			y1 = 0;
		} else {
			g1 = 25;
			y1 = 25;
		}
		if (bw1 == 1) {
			bw1go = true;
			slow1 = true;
			energy1 = false;
			wallShot1 = false;
			motion1 = false;
			time1 = false;
			weapon1 = wSlow;
		}
		if (bw1 == 2) {
			bw1go = true;
			slow1 = false;
			energy1 = true;
			wallShot1 = false;
			motion1 = false;
			time1 = false;
			weapon1 = wenergy1;
		}
		if (bw1 == 3) {
			bw1go = true;
			slow1 = false;
			energy1 = false;
			wallShot1 = true;
			motion1 = false;
			time1 = false;
			weapon1 = wWallShot;
		}
		if (bw1 == 4) {
			bw1go = true;
			slow1 = false;
			energy1 = false;
			wallShot1 = false;
			motion1 = true;
			time1 = false;
			weapon1 = wmWall;
		}
		if (bw1 == 5) {
			bw1go = true;
			slow1 = false;
			energy1 = false;
			wallShot1 = false;
			motion1 = false;
			time1 = true;
			weapon1 = wpTime1;
		}
		// Codes 6 to 12 also set a tier flag, which the key handler in Update reads to spend only
		// part of the bar per use and to re-arm before the refill ends.
		if (bw1 == 6) {
			bw1go = true;
			slow1 = false;
			energy1 = true;
			wallShot1 = false;
			motion1 = false;
			time1 = false;
			weapon1 = wenergy2;
			eD1 = true;
		}
		if (bw1 == 7) {
			bw1go = true;
			slow1 = false;
			energy1 = false;
			wallShot1 = true;
			motion1 = false;
			time1 = false;
			weapon1 = wWallShot2;
			wD1 = true;
		}
		if (bw1 == 8) {
			bw1go = true;
			slow1 = false;
			energy1 = false;
			wallShot1 = false;
			motion1 = true;
			time1 = false;
			weapon1 = wMWall2;
			mD1 = true;
		}
		if (bw1 == 9) {
			bw1go = true;
			slow1 = false;
			energy1 = false;
			wallShot1 = false;
			motion1 = false;
			time1 = true;
			weapon1 = wpTime2;
			tD1 = true;
		}
		if (bw1 == 10) {
			bw1go = true;
			slow1 = false;
			energy1 = true;
			wallShot1 = false;
			motion1 = false;
			time1 = false;
			weapon1 = wenergy3;
			eT1 = true;
		}
		if (bw1 == 11) {
			bw1go = true;
			slow1 = false;
			energy1 = false;
			wallShot1 = true;
			motion1 = false;
			time1 = false;
			weapon1 = wWallShot3;
			wT1 = true;
		}
		if (bw1 == 12) {
			bw1go = true;
			slow1 = false;
			energy1 = false;
			wallShot1 = false;
			motion1 = true;
			time1 = false;
			weapon1 = wMWall3;
			mT1 = true;
		}
		
		//Weapons2
		bw2 = AssetHolder.bikeWeapon2;
		// Slots 2 and 3 follow the same code table as slot 1, each with its own fields.
		if (bw2 == 0) {
			bw2go = false;
			slow2 = false;
			energy2 = false;
			wallShot2 = false;
			motion2 = false;
			time2 = false;
			weapon2 = wEmpty2;
			g2 = 0;
			y2 = 0;
		} else {
			g2 = 25;
			y2 = 25;
		}
		if (bw2 == 1) {
			bw2go = true;
			slow2 = true;
			energy2 = false;
			wallShot2 = false;
			motion2 = false;
			time2 = false;
			weapon2 = wSlow;
		}
		if (bw2 == 2) {
			bw2go = true;
			slow2 = false;
			energy2 = true;
			wallShot2 = false;
			motion2 = false;
			time2 = false;
			weapon2 = wenergy1;
		}
		if (bw2 == 3) {
			bw2go = true;
			slow2 = false;
			energy2 = false;
			wallShot2 = true;
			motion2 = false;
			time2 = false;
			weapon2 = wWallShot;
		}
		if (bw2 == 4) {
			bw2go = true;
			slow2 = false;
			energy2 = false;
			wallShot2 = false;
			motion2 = true;
			time2 = false;
			weapon2 = wmWall;
		}
		if (bw2 == 5) {
			bw2go = true;
			slow2 = false;
			energy2 = false;
			wallShot2 = false;
			motion2 = false;
			time2 = true;
			weapon2 = wpTime1;
		}
		if (bw2 == 6) {
			bw2go = true;
			slow2 = false;
			energy2 = true;
			wallShot2 = false;
			motion2 = false;
			time2 = false;
			weapon2 = wenergy2;
			eD2 = true;
		}
		if (bw2 == 7) {
			bw2go = true;
			slow2 = false;
			energy2 = false;
			wallShot2 = true;
			motion2 = false;
			time2 = false;
			weapon2 = wWallShot2;
			wD2 = true;
		}
		if (bw2 == 8) {
			bw2go = true;
			slow2 = false;
			energy2 = false;
			wallShot2 = false;
			motion2 = true;
			time2 = false;
			weapon2 = wMWall2;
			mD2 = true;
		}
		if (bw2 == 9) {
			bw2go = true;
			slow2 = false;
			energy2 = false;
			wallShot2 = false;
			motion2 = false;
			time2 = true;
			weapon2 = wpTime2;
			tD2 = true;
		}
		if (bw2 == 10) {
			bw2go = true;
			slow2 = false;
			energy2 = true;
			wallShot2 = false;
			motion2 = false;
			time2 = false;
			weapon2 = wenergy3;
			eT2 = true;
		}
		if (bw2 == 11) {
			bw2go = true;
			slow2 = false;
			energy2 = false;
			wallShot2 = true;
			motion2 = false;
			time2 = false;
			weapon2 = wWallShot3;
			wT2 = true;
		}
		if (bw2 == 12) {
			bw2go = true;
			slow2 = false;
			energy2 = false;
			wallShot2 = false;
			motion2 = true;
			time2 = false;
			weapon2 = wMWall3;
			mT2 = true;
		}
		
		//Weapons3
		bw3 = AssetHolder.bikeWeapon3;
		if (bw3 == 0) {
			bw3go = false;
			slow3 = false;
			energy3 = false;
			wallShot3 = false;
			motion3 = false;
			time3 = false;
			weapon3 = wEmpty3;
			g3 = 0;
			y3 = 0;
		} else {
			g3 = 25;
			y3 = 25;
		}
		if (bw3 == 1) {
			bw3go = true;
			slow3 = true;
			energy3 = false;
			wallShot3 = false;
			motion3 = false;
			time3 = false;
			weapon3 = wSlow;
		}
		if (bw3 == 2) {
			bw3go = true;
			slow3 = false;
			energy3 = true;
			wallShot3 = false;
			motion3 = false;
			time3 = false;
			weapon3 = wenergy1;
		}
		if (bw3 == 3) {
			bw3go = true;
			slow3 = false;
			energy3 = false;
			wallShot3 = true;
			motion3 = false;
			time3 = false;
			weapon3 = wWallShot;
		}
		if (bw3 == 4) {
			bw3go = true;
			slow3 = false;
			energy3 = false;
			wallShot3 = false;
			motion3 = true;
			time3 = false;
			weapon3 = wmWall;
		}
		if (bw3 == 5) {
			bw3go = true;
			slow3 = false;
			energy3 = false;
			wallShot3 = false;
			motion3 = false;
			time3 = true;
			weapon3 = wpTime1;
		}
		if (bw3 == 6) {
			bw3go = true;
			slow3 = false;
			energy3 = true;
			wallShot3 = false;
			motion3 = false;
			time3 = false;
			weapon3 = wenergy2;
			eD3 = true;
		}
		if (bw3 == 7) {
			bw3go = true;
			slow3 = false;
			energy3 = false;
			wallShot3 = true;
			motion3 = false;
			time3 = false;
			weapon3 = wWallShot2;
			wD3 = true;
		}
		if (bw3 == 8) {
			bw3go = true;
			slow3 = false;
			energy3 = false;
			wallShot3 = false;
			motion3 = true;
			time3 = false;
			weapon3 = wMWall2;
			mD3 = true;
		}
		if (bw3 == 9) {
			bw3go = true;
			slow3 = false;
			energy3 = false;
			wallShot3 = false;
			motion3 = false;
			time3 = true;
			weapon3 = wpTime2;
			tD3 = true;
		}
		if (bw3 == 10) {
			bw3go = true;
			slow3 = false;
			energy3 = true;
			wallShot3 = false;
			motion3 = false;
			time3 = false;
			weapon3 = wenergy3;
			eT3 = true;
		}
		if (bw3 == 11) {
			bw3go = true;
			slow3 = false;
			energy3 = false;
			wallShot3 = true;
			motion3 = false;
			time3 = false;
			weapon3 = wWallShot3;
			wT3 = true;
		}
		if (bw3 == 12) {
			bw3go = true;
			slow3 = false;
			energy3 = false;
			wallShot3 = false;
			motion3 = true;
			time3 = false;
			weapon3 = wMWall3;
			mT3 = true;
		}
	}
	/// <summary>
	/// Runs in this order: refill of the three bars, end checks for running slow, energy, wall
	/// shot, motion and time effects, then the a, s and d key handlers. Each timer uses
	/// (int)(length - (Time.time - start)), which truncates toward zero, so it reaches 0 on the
	/// first frame with less than one second left: a 3 second effect started at 10.0 ends on the
	/// first frame after 12.0. Time.time and Time.deltaTime follow Time.timeScale, so timers and
	/// refills run at half real speed during a slow.
	/// </summary>
	public virtual void  Update (){
		if (w1Shot) {
			// Whole seconds left, truncated; 0 ends the refill even if y is short of 25: with
			// wcSeconds 4 and a shot at 10.0, the first frame after 13.0 snaps the bar full.
			wcRestSeconds1 =  (int)(wcSeconds1-(Time.time-wcTime1));
			if (y1 < 25) {
				// Yellow grows from wherever the shot left it, so after a D tier shot from full (y
				// 12.5) it needs only half of wcSeconds to reach 25.
				y1 += wcFloat1 * Time.deltaTime;
				if (wcRestSeconds1 == 0) {
					g1 = 25;
					y1 = 25;
					w1Shot = false;
					bw1go = true;
					Instantiate(chargeIcon01, transform.position, transform.rotation);
				}
			} else {
				// Yellow already at 25: green jumps back to 25 with it, the slot is re-armed and
				// the charge icon spawns.
				w1Shot = false;
				bw1go = true;
				g1 = 25;
				y1 = 25;
				Instantiate(chargeIcon01, transform.position, transform.rotation);
			}
		}
		if (w2Shot) {
			wcRestSeconds2 =  (int)(wcSeconds2-(Time.time-wcTime2));
			if (y2 < 25) {
				y2 += wcFloat2 * Time.deltaTime;
				if (wcRestSeconds2 == 0) {
					g2 = 25;
					y2 = 25;
					w2Shot = false;
					bw2go = true;
					Instantiate(chargeIcon02, transform.position, transform.rotation);
				}
			} else {
				w2Shot = false;
				bw2go = true;
				g2 = 25;
				y2 = 25;
				Instantiate(chargeIcon02, transform.position, transform.rotation);
			}
		}
		if (w3Shot) {
			wcRestSeconds3 =  (int)(wcSeconds3-(Time.time-wcTime3));
			if (y3 < 25) {
				y3 += wcFloat3 * Time.deltaTime;
				if (wcRestSeconds3 == 0) {
					g3 = 25;
					y3 = 25;
					w3Shot = false;
					bw3go = true;
					Instantiate(chargeIcon03, transform.position, transform.rotation);
				}
			} else {
				g3 = 25;
				y3 = 25;
				w3Shot = false;
				bw3go = true;
				Instantiate(chargeIcon03, transform.position, transform.rotation);
			}
		}
		// Ending a slow puts Time.timeScale back to 1 and releases the shared slowPushed so any
		// slot can slow again.
		if (startSlow1) {
			rSeconds1 = (int)(cdSeconds1 - (  Time.time - startTime1));
			if (rSeconds1 == 0) {
				Time.timeScale = 1;
				startSlow1 = false;
				slowPushed = false;
			}
		}
		if (startSlow2) {
			rSeconds2 = (int)(cdSeconds2 - (  Time.time - startTime2));
			if (rSeconds2 == 0) {
				Time.timeScale = 1;
				startSlow2 = false;
				slowPushed = false;
			}
		}
		if (startSlow3) {
			rSeconds3 = (int)(cdSeconds3 - ( Time.time - startTime3));
			if (rSeconds3 == 0) {
				Time.timeScale = 1;
				startSlow3 = false;
				slowPushed = false;
			}
		}
		// While the truncated value is 1, eStop is called on each such frame; at 0 the static
		// flags set when firing are put back and energyPushed is released.
		if (startEnergy1) {
			rESeconds1 = (int)(cdESeconds1 - (  Time.time - energyTime1));
			if (rESeconds1 == 1) {
				weaponSound.GetComponent<WeaponSound>().eStop();
			}
			if (rESeconds1 == 0) {
				startEnergy1 = false;
				ShellHit.shellEnergy = true;
				SlowDownScript.energyStop = false;
				EnergyTexture.mapNorm = true;
				energyPushed = false;
				// A D or T tier energy slot with green left is re-armed here, before its refill
				// ends, so it can fire again on the rest of the bar; with g1 at 0 it waits for the
				// refill.
				if (eD1 && g1 > 0) {
					bw1go = true;
				}
				if (eT1 && g1 > 0) {
					bw1go = true;
				}
			}
		}
		if (startEnergy2) {
			rESeconds2 = (int)(cdESeconds2 - (  Time.time - energyTime2));
			if (rESeconds2 == 1) {
				weaponSound.GetComponent<WeaponSound>().eStop();
			}
			if (rESeconds2 == 0) {
				startEnergy2 = false;
				ShellHit.shellEnergy = true;
				SlowDownScript.energyStop = false;
				EnergyTexture.mapNorm = true;
				energyPushed = false;
				if (eD2 && g2 > 0) {
					bw2go = true;
				}
				if (eT2 && g2 > 0) {
					bw2go = true;
				}
			}
		}
		// startWallShot is set on the frame a wall shot fires and handled on the next Update, so a
		// D or T tier slot with green left is armed again one frame later and only the bar limits
		// further shots.
		if (startWallShot1) {
			startWallShot1 = false;
			if (wD1 && g1 > 0) {
				bw1go = true;
			}
			if (wT1 && g1 > 0) {
				bw1go = true;
			}
		}
		if (startWallShot2) {
			startWallShot2 = false;
			if (wD2 && g2 > 0) {
				bw2go = true;
			}
			if (wT2 && g2 > 0) {
				bw2go = true;
			}
		}
		if (startWallShot3) {
			startWallShot3 = false;
			if (wD3 && g3 > 0) {
				bw3go = true;
			}
			if (wT3 && g3 > 0) {
				bw3go = true;
			}
		}
		if (startEnergy3) {
			rESeconds3 = (int)(cdESeconds3 - ( Time.time - energyTime3));
			if (rESeconds3 == 1) {
				weaponSound.GetComponent<WeaponSound>().eStop();
			}
			if (rESeconds3 == 0) {
				startEnergy3 = false;
				ShellHit.shellEnergy = true;
				SlowDownScript.energyStop = false;
				EnergyTexture.mapNorm = true;
				energyPushed = false;
				if (eD3 && g3 > 0) {
					bw3go = true;
				}
				if (eT3 && g3 > 0) {
					bw3go = true;
				}
			}
		}
		// Motion ends by lifting the animation pause, setting PauseAnimation.soundStart, stopping
		// the motion sound and releasing motionPushed; its length cdMSeconds1 is chosen when
		// firing.
		if (startmotion1) {
			rMSeconds1 = (int)(cdMSeconds1 - ( Time.time - motionTime1));
			if (rMSeconds1 == 0) {
				startmotion1 = false;
				PauseAnimation.animationPause = false;
				PauseAnimation.soundStart = true;
				weaponSound.GetComponent<WeaponSound>().mStop();
				motionPushed = false;
			}
		}
		if (startmotion2) {
			rMSeconds2 = (int)(cdMSeconds2 - ( Time.time - motionTime2));
			if (rMSeconds2 == 0) {
				startmotion2 = false;
				PauseAnimation.animationPause = false;
				PauseAnimation.soundStart = true;
				weaponSound.GetComponent<WeaponSound>().mStop();
				motionPushed = false;
			}
		}
		if (startmotion3) {
			rMSeconds3 = (int)(cdMSeconds3 - ( Time.time - motionTime3));
			if (rMSeconds3 == 0) {
				startmotion3 = false;
				PauseAnimation.animationPause = false;
				PauseAnimation.soundStart = true;
				weaponSound.GetComponent<WeaponSound>().mStop();
				motionPushed = false;
			}
		}
		// The time effect only signals LapInfo when done: restartTime5 for the D tier,
		// restartTime3 otherwise, matching the 5 or 3 second length set on firing.
		if (starttTime1) {
			rTSeconds1 =  (int)(cdTSeconds1 - ( Time.time - timeTime1));
			if (rTSeconds1 == 0) {
				starttTime1 = false;
				if (tD1) {
					LapInfo.restartTime5 = true;
				} else {
					LapInfo.restartTime3 = true;
				}
			}
		}
		if (starttTime2) {
			rTSeconds2 = (int)(cdTSeconds2 - ( Time.time - timeTime2));
			if (rTSeconds2 == 0) {
				starttTime2 = false;
				if (tD2) {
					LapInfo.restartTime5 = true;
				} else {
					LapInfo.restartTime3 = true;
				}
			}
		}
		if (starttTime3) {
			rTSeconds3 = (int)(cdTSeconds3 - ( Time.time - timeTime3));
			if (rTSeconds3 == 0) {
				starttTime3 = false;
				if (tD3) {
					LapInfo.restartTime5 = true;
				} else {
					LapInfo.restartTime3 = true;
				}
			}
		}
		//Weapons1
		if ((Input.GetKeyDown("a")) && (bw1go)) {
			// Each kind flag of slot 1 has its own branch below, so a press runs every kind that
			// is set.
			if (slow1) {
				// The wave plays on every press, but the slow starts only if no slot's slow is
				// running; when blocked, bw1go stays true and the bar is untouched.
				wave1.GetComponent<WeaponWave>().Shoot("Slow");
				if (slowPushed == false) {
					slowPushed = true;
					bw1go = false;
					// Halves game speed for every script using scaled time; the startSlow1 timer
					// puts it back.
					Time.timeScale = 0.5f;
					startTime1 = Time.time;
					wcTime1 = Time.time;
					w1Shot = true;
					g1 = 0;
					y1 = 0;
					startSlow1 = true;
					weaponSound.GetComponent<WeaponSound>().Slow();
				}
			}
			if (energy1) {
				wave1.GetComponent<WeaponWave>().Shoot("Energy");
				if (energyPushed == false) {
					energyPushed = true;
					bw1go = false;
					SlowDownScript.energyStop = true;
					ShellHit.shellEnergy = false;
					EnergyTexture.mapNorm = false;
					energyTime1 = Time.time;
					startEnergy1 = true;
					wcTime1 = Time.time;
					w1Shot = true;
					WeaponSound.enStop = false;
					weaponSound.GetComponent<WeaponSound>().eStart();
					// Base tier spends the whole bar. D tier halves it above 12.5 and empties it
					// otherwise, giving two uses from full: 25, then 12.5, then 0. T tier empties
					// it below 8.5 and takes 8.3 when it is 16.7 or more, so one use from full
					// leaves about 16.7; yellow changes by the same rule.
					if ((eD1 == false) && (eT1 == false)) {
						g1 = 0;
						y1 = 0;
					}
					if (eD1) {
						if (g1 > 12.5f) {
							g1 *= 0.5f;
							y1 *= 0.5f; 
						} else {
							g1 = 0;
							y1 = 0;
						}
					}
					if (eT1) {
						if ((g1 < 8.5f)) {
							g1 = 0;
							y1 = 0;
						}
						if (g1 == 16.7f) {
							g1 -= 8.3f;
							y1 -= 8.3f;
						}
						if (g1 > 16.7f) {
							g1 -= 8.3f;
							y1 -= 8.3f;
						}
					}
				}
			}
			// Wall shot has no running-effect guard: every armed press spawns the bullet prefab at
			// the gun's position and rotation and spends the bar by the same base, D and T rules
			// as energy.
			if (wallShot1) {
				bw1go = false;
				startWallShot1 = true;
				Instantiate(bullet, Gun.transform.position, Gun.transform.rotation);
				weaponSound.GetComponent<WeaponSound>().WallShot();
				wcTime1 = Time.time;
				w1Shot = true;
				if ((wD1 == false) && (wT1 == false)) {
					g1 = 0;
					y1 = 0;
				}
				if (wD1) {
					if (g1 > 12.5f) {
						g1 *= 0.5f;
						y1 *= 0.5f; 
					} else {
						g1 = 0;
						y1 = 0;
					}
				}
				if (wT1) {
					if ((g1 < 8.5f)) {
						g1 = 0;
						y1 = 0;
					}
					if (g1 == 16.7f) {
						g1 -= 8.3f;
						y1 -= 8.3f;
					}
					if (g1 > 16.7f) {
						g1 -= 8.3f;
						y1 -= 8.3f;
					}
				}
			}
			if (motion1) {
				wave1.GetComponent<WeaponWave>().Shoot("Motion");
				if (motionPushed == false) {
					motionPushed = true;
					bw1go = false;
					// Motion length: 2 seconds base, 3 for D tier, 5 for T tier. Every tier
					// empties the bar, so the tier only changes the length.
					cdMSeconds1 = 2;
					wcTime1 = Time.time;
					w1Shot = true;
					if ((mD1 == false) && (mT1 == false)) {
						g1 = 0;
						y1 = 0;
					}
					if (mD1) {
						cdMSeconds1 = 3;
						g1 = 0;
						y1 = 0;
					}
					if (mT1) {
						cdMSeconds1 = 5;
						g1 = 0;
						y1 = 0;
					}
					// Pauses animations through a static flag; the startmotion1 timer lifts it
					// after cdMSeconds1.
					PauseAnimation.animationPause = true;
					motionTime1 = Time.time;
					startmotion1 = true;
					WeaponSound.moStop = false;
					weaponSound.GetComponent<WeaponSound>().mStart();
				}
			}
			// Time is single use: it clears time1 and shows the empty icon, and since w1Shot is
			// not set no refill starts, so the slot stays disarmed until CheckWeapons runs again.
			if (time1) {
				wave1.GetComponent<WeaponWave>().Shoot("Time");
				bw1go = false;
				time1 = false;
				cdTSeconds1 = 3;
				weapon1 = wEmpty1;
				if (tD1) {
					cdTSeconds1 = 5;
					weaponSound.GetComponent<WeaponSound>().Timer5();
				}
				if (!tD1) {
					weaponSound.GetComponent<WeaponSound>().Timer3();
				}
				g1 = 0;
				y1 = 0;
				timeTime1 = Time.time;
				// Paused here; the matching LapInfo restart flag is set when starttTime1 ends 3 or
				// 5 seconds later.
				LapInfo.pauseTime = true;
				starttTime1 = true;
			}
		}
		//Weapons2
		if ((Input.GetKeyDown("s")) && (bw2go)) {
			// Slot 2 on key s mirrors slot 1 branch for branch with its own fields, and shares
			// slowPushed, energyPushed and motionPushed with it.
			if (slow2) {
				wave2.GetComponent<WeaponWave>().Shoot("Slow");
				if (slowPushed == false) {
					slowPushed = true;
					bw2go = false;
					wcTime2 = Time.time;
					w2Shot = true;
					g2 = 0;
					y2 = 0;
					Time.timeScale = 0.5f;
					startTime2 = Time.time;
					startSlow2 = true;
					weaponSound.GetComponent<WeaponSound>().Slow();
				}
			}
			if (energy2) {
				wave2.GetComponent<WeaponWave>().Shoot("Energy");
				if (energyPushed == false) {
					energyPushed = true;
					bw2go = false;
					SlowDownScript.energyStop = true;
					ShellHit.shellEnergy = false;
					EnergyTexture.mapNorm = false;
					energyTime2 = Time.time;
					startEnergy2 = true;
					wcTime2 = Time.time;
					w2Shot = true;
					WeaponSound.enStop = false;
					weaponSound.GetComponent<WeaponSound>().eStart();
					if ((eD2 == false) && (eT2 == false)) {
						g2 = 0;
						y2 = 0;
					}
					if (eD2) {
						if (g2 > 12.5f) {
							g2 *= 0.5f;
							y2 *= 0.5f; 
						} else {
							g2 = 0;
							y2 = 0;
						}
					}
					if (eT2) {
						if ((g2 < 8.5f)) {
							g2 = 0;
							y2 = 0;
						}
						if (g2 == 16.7f) {
							g2 -= 8.3f;
							y2 -= 8.3f;
						}
						if (g2 > 16.7f) {
							g2 -= 8.3f;
							y2 -= 8.3f;
						}
					}
				}
			}
			if (wallShot2) {
				bw2go = false;
				startWallShot2 = true;
				Instantiate(bullet, Gun.transform.position, Gun.transform.rotation);
				weaponSound.GetComponent<WeaponSound>().WallShot();
				wcTime2 = Time.time;
				w2Shot = true;
				if ((wD2 == false) && (wT2 == false)) {
					g2 = 0;
					y2 = 0;
				}
				if (wD2) {
					if (g2 > 12.5f) {
						g2 *= 0.5f;
						y2 *= 0.5f; 
					} else {
						g2 = 0;
						y2 = 0;
					}
				}
				if (wT2) {
					if ((g2 < 8.5f)) {
						g2 = 0;
						y2 = 0;
					}
					if (g2 == 16.7f) {
						g2 -= 8.3f;
						y2 -= 8.3f;
					}
					if (g2 > 16.7f) {
						g2 -= 8.3f;
						y2 -= 8.3f;
					}
				}
			}
			// On slot 2 motion checks motionPushed as on slot 1, so it cannot start while another
			// motion freeze is running.
			if (motion2) {
				wave2.GetComponent<WeaponWave>().Shoot("Motion");
				if (motionPushed == false) {
				motionPushed = true;
				bw2go = false;
				cdMSeconds2 = 2;
				wcTime2 = Time.time;
				w2Shot = true;
				if ((mD2 == false) && (mT2 == false)) {
					g2 = 0;
					y2 = 0;
				}
				if (mD2) {
					cdMSeconds2 = 3;
					g2 = 0;
					y2 = 0;
				}
				if (mT2) {
					cdMSeconds2 = 5;
					g2 = 0;
					y2 = 0;
				}
				PauseAnimation.animationPause = true;
				motionTime2 = Time.time;
				startmotion2 = true;
				WeaponSound.moStop = false;
				weaponSound.GetComponent<WeaponSound>().mStart();
				}
			}
			if (time2) {
				wave2.GetComponent<WeaponWave>().Shoot("Time");
				bw2go = false;
				time2 = false;
				cdTSeconds2 = 3;
				weapon2 = wEmpty2;
				if (tD2) {
					cdTSeconds2 = 5;
					weaponSound.GetComponent<WeaponSound>().Timer5();
				}
				if (!tD2) {
					weaponSound.GetComponent<WeaponSound>().Timer3();
				}
				g2 = 0;
				y2 = 0;
				timeTime2 = Time.time;
				starttTime2 = true;
				LapInfo.pauseTime = true;
			}
		}
		//Weapons3
		if ((Input.GetKeyDown("d")) && (bw3go)) {
			// Slot 3 on key d mirrors slot 1 in the same way with its own fields.
			if (slow3) {
				wave3.GetComponent<WeaponWave>().Shoot("Slow");
				if (slowPushed == false) {
					slowPushed = true;
					bw3go = false;
					wcTime3 = Time.time;
					w3Shot = true;
					g3 = 0;
					y3 = 0;
					Time.timeScale = 0.5f;
					startTime3 = Time.time;
					startSlow3 = true;
					weaponSound.GetComponent<WeaponSound>().Slow();
				}
			}
			// As on slots 1 and 2, energy on slot 3 starts only while energyPushed is false, and
			// the tier rules then spend g3 and y3.
			if (energy3) {
				wave3.GetComponent<WeaponWave>().Shoot("Energy");
				if (energyPushed == false) {
					energyPushed = true;
					bw3go = false;
					SlowDownScript.energyStop = true;
					ShellHit.shellEnergy = false;
					EnergyTexture.mapNorm = false;
					energyTime3 = Time.time;
					startEnergy3 = true;
					wcTime3 = Time.time;
					w3Shot = true;
					WeaponSound.enStop = false;
					weaponSound.GetComponent<WeaponSound>().eStart();
					if ((eD3 == false) && (eT3 == false)) {
						g3 = 0;
						y3 = 0;
					}
					if (eD3) {
						if (g3 > 12.5f) {
							g3 *= 0.5f;
							y3 *= 0.5f; 
						} else {
							g3 = 0;
							y3 = 0;
						}
					}
					if (eT3) {
						if ((g3 < 8.5f)) {
							g3 = 0;
							y3 = 0;
						}
						if (g3 == 16.7f) {
							g3 -= 8.3f;
							y3 -= 8.3f;
						}
						if (g3 > 16.7f) {
							g3 -= 8.3f;
							y3 -= 8.3f;
						}
					}
				}
			}
			if (wallShot3) {
				bw3go = false;
				startWallShot3 = true;
				Instantiate(bullet, Gun.transform.position, Gun.transform.rotation);
				weaponSound.GetComponent<WeaponSound>().WallShot();
				wcTime3 = Time.time;
				w3Shot = true;
				if ((wD3 == false) && (wT3 == false)) {
					g3 = 0;
					y3 = 0;
				}
				if (wD3) {
					if (g3 > 12.5f) {
						g3 *= 0.5f;
						y3 *= 0.5f; 
					} else {
						g3 = 0;
						y3 = 0;
					}
				}
				if (wT3) {
					if ((g3 < 8.5f)) {
						g3 = 0;
						y3 = 0;
					}
					if (g3 == 16.7f) {
						g3 -= 8.3f;
						y3 -= 8.3f;
					}
					if (g3 > 16.7f) {
						g3 -= 8.3f;
						y3 -= 8.3f;
					}
				}
			}
			// On slot 3 motion also checks motionPushed, as on slots 1 and 2.
			if (motion3) {
				wave3.GetComponent<WeaponWave>().Shoot("Motion");
				if (motionPushed == false) {
				motionPushed = true;
				bw3go = false;
				cdMSeconds3 = 2;
				wcTime3 = Time.time;
				w3Shot = true;
				if ((mD3 == false) && (mT3 == false)) {
					g3 = 0;
					y3 = 0;
				}
				if (mD3) {
					cdMSeconds3 = 3;
					g3 = 0;
					y3 = 0;
				}
				if (mT3) {
					cdMSeconds3 = 5;
					g3 = 0;
					y3 = 0;
				}
				PauseAnimation.animationPause = true;
				motionTime3 = Time.time;
				startmotion3 = true;
				WeaponSound.moStop = false;
				weaponSound.GetComponent<WeaponSound>().mStart();
				}
			}
			if (time3) {
				wave3.GetComponent<WeaponWave>().Shoot("Time");
				bw3go = false;
				time3 = false;
				cdTSeconds3 = 3;
				weapon3 = wEmpty3;
				if (tD3) {
					cdTSeconds3 = 5;
					weaponSound.GetComponent<WeaponSound>().Timer5();
				}
				if (!tD3) {
					weaponSound.GetComponent<WeaponSound>().Timer3();
				}
				g3 = 0;
				y3 = 0;
				timeTime3 = Time.time;
				LapInfo.pauseTime = true;
				starttTime3 = true;
			}
		}
	}
}
