/*
 * Drives a menu scene for choosing a region, country and city track, buying weapons and toggling
 * options, all held as fields on one Unity MonoBehaviour. Awake first puts the menu into a fixed
 * starting state: offsets, purchase flags, weapon choices and model positions. Start then reads
 * shared toggles from the static AssetHolder fields and saved progress from PlayerPrefs into the
 * static lock and points fields. After that it calls CheckLocks and LoadCity, then
 * CheckProgressBars, CheckWeapons and CheckNextTrack. Many offset fields here switch between 0 and
 * 900.
 */
using System;
using UnityEngine;

[System.Serializable]
public partial class Selections : MonoBehaviour
{
		public GUIStyle TextStyle;	//Used for all GUIText
		public GUIStyle TextStyle2;
		public GUIStyle RegionStyle;
		public GUIStyle NumStyle;
		public GUIStyle LockStyle;
		public GUIStyle UnLockStyle;
		public GUIStyle lTextStyle;
		public GUIStyle UpgradeStyle;
		public GUIStyle UpgradeStyle2;
		public GUIStyle progressStyle;
		public GUIStyle PointStyle;
		public GUIStyle seriesStyle;
		public GUIStyle wNameStyle2;
		public GUIStyle wNameStyle3;
		public GUIStyle wNameOpenStyle;
		public GUIStyle wNameLockedStyle;
		public GUIStyle wDetailStyle;
		public GUIStyle createStyle;
		public GUIStyle cityName2;
		public GUIStyle progSelStyle;
		public GUIStyle progStyle01;
		public GUIStyle progStyle02;
		public GUIStyle progStyle03;
		public GUIStyle progStyle04;
		public GUIStyle progStyle05;
		public GUIStyle progStyle06;
		public GUIStyle progStyle07;
		public GUIStyle progStyle08;
		public GUIStyle progStyle09;
		public GUIStyle progNoStyle;
		public GUIStyle progLockStyle;
		public GUISkin customSkin;
		public GUISkin customSkin2;
		/// <summary>
		/// Awake sets a fixed world position for Western each time the scene loads; Central and
		/// Eastern are not moved in the code here.
		/// </summary>
		public GameObject Western;
		public GameObject Central;
		public GameObject Eastern;
		public GameObject USA;
		public GameObject Canada;
		public GameObject SouthAmerica;
		public GameObject Uk;
		public GameObject Germany;
		public GameObject France;
		public GameObject Italy;
		public GameObject China;
		public GameObject Japan;
		public GameObject Australia;
		/// <summary>
		/// Awake places the USA, Canada and SouthAmerica holders with localPosition, so their spots
		/// are relative to their parent's transform rather than the world.
		/// </summary>
		public GameObject USAholder;
		public GameObject Canadaholder;
		public GameObject SouthAmericaholder;
		public GameObject Ukholder;
		public GameObject Germanyholder;
		public GameObject Franceholder;
		public GameObject Italyholder;
		public GameObject Chinaholder;
		public GameObject Japanholder;
		public GameObject Australiaholder;
		public GameObject Locked1;
		public GameObject Locked2;
		public GameObject Locked3;
		public GameObject Locked4;
		public GameObject UnLocked1;
		public GameObject UnLocked2;
		public GameObject UnLocked3;
		public GameObject UnLocked4;
		public GameObject UnLocked5;
		public GameObject UnLocked6;
		public GameObject UnLocked7;
		public GameObject tutLock;
		/// <summary>
		/// Start puts the selector at a fixed world position, before CheckLocks and LoadCity run.
		/// </summary>
		public GameObject Selecter;
		
		/// <summary>
		/// The initializer is only a default; Start always overwrites this with one of two titles,
		/// depending on the practice toggle.
		/// </summary>
		public string pageTitle = "Track Selection";
		/// <summary>
		/// Unity serializes public fields, so values set in the inspector replace these
		/// initializers; only fields that Awake or Start assign again are certain to hold the
		/// numbers written here.
		/// </summary>
		public int tsW = 75; //button
		public int tsH = 27;
		public int tsX = -119;
		public int tsY = 217;
		
		bool continue1;
		public int gW = 75; //button
		public int gH = 27;
		public int gX = 158;
		public int gY = 29;
		public int nW = 75; //button
		public int nH = 27;
		public int nX = 640;
		public int nY = 460;
		/// <summary>
		/// Awake resets this to 900 along with noRaceOffset and cont2Offset, while cont1Offset goes
		/// to 0, so these start in opposite states.
		/// </summary>
		public int lockedTrackOffset = 900; //locked track message
		public int cont1Offset = 0;
		public int noRaceOffset = 900; //no race selected
		
		bool continue2;
		public int cont2Offset = 900;
		public int cont4Offset = 900;
		bool Back; //button
		bool Back2;
		public int bW = 75;
		public int bH = 27;
		public int bX = 45;
		public int bY = 195;
		/// <summary>
		/// Unlike back2Offset, which starts at 900, this private offset starts at the int default
		/// of 0.
		/// </summary>
		int backOffset;
		int back2Offset = 900;
		
		public int regLockedOffset = 900;
		public int cLockedOffset = 900;
		public int ciLockedOffset = 900;
		public int regLW = 100;
		public int regLH = 100;
		public int regLX = 100;
		public int regLY = 100;
		public int cLW = 100;
		public int cLH = 100;
		public int cLX = 100;
		public int cLY = 100;
		public int ciLW = 100;
		public int ciLH = 100;
		public int ciLX = 100;
		public int ciLY = 100;
		
		//LOCKED?
		public static int centralLocked = 0;
		public static int easternLocked = 0;
		public static int canadaLocked = 0;
		public static int mexicoLocked = 0;
		public static int brazilLocked = 0;
		public static int chileLocked = 0;
		public static int ukLocked = 0;
		public static int franceLocked = 0;
		public static int italyLocked = 0;
		public static int germanyLocked = 0;
		public static int chinaLocked = 0;
		public static int japanLocked = 0;
		public static int australiaLocked = 0;
		/// <summary>
		/// Country locks are read from keys named after the country, while city locks are read from
		/// numbered keys "tNum4" to "tNum34"; tijuana uses tNum8, so the city key numbers do not
		/// follow the order these fields are declared in.
		/// </summary>
		public static int tijuanaLocked = 0;
		public static int charlotteLocked = 0;
		public static int miamiLocked = 0;
		public static int laLocked = 0;
		public static int dallasLocked = 0;
		public static int torontoLocked = 0;
		public static int quebecLocked = 0;
		public static int montrealLocked = 0;
		public static int mexicoCityLocked = 0;		
		public static int cancunLocked = 0;
		public static int rioLocked = 0;
		public static int natalLocked = 0;
		public static int santiagoLocked = 0;
		public static int londonLocked = 0;
		public static int liverpoolLocked = 0;
		public static int glasgowLocked = 0;
		public static int edinburghLocked = 0;
		public static int parisLocked = 0;
		public static int niceLocked = 0;
		public static int milanoLocked = 0;
		public static int romaLocked = 0; 
		public static int munchenLocked = 0;
		public static int hannoverLocked = 0;
		public static int beijingLocked = 0;
		public static int shanghaiLocked = 0;
		public static int hongKongLocked = 0;
		public static int tokyoLocked = 0;
		public static int sagaLocked = 0;
		public static int sydneyLocked = 0;
		public static int melbourneLocked = 0;
		public static int aliceSpringsLocked = 0;
	
		/// <summary>
		/// One static points value for each track number from 1 to 34, loaded in Start from
		/// "PntsClearT" plus that number; a key that was never saved reads as 0, the same as the
		/// initializer.
		/// </summary>
		public static int ptsT1 = 0;
		public static int ptsT2 = 0;
		public static int ptsT3 = 0;
		public static int ptsT4 = 0;
		public static int ptsT5 = 0;
		public static int ptsT6 = 0;
		public static int ptsT7 = 0;
		public static int ptsT8 = 0;
		public static int ptsT9 = 0;
		public static int ptsT10 = 0;
		public static int ptsT11 = 0;
		public static int ptsT12 = 0;
		public static int ptsT13 = 0;
		public static int ptsT14 = 0;		
		public static int ptsT15 = 0;
		public static int ptsT16 = 0;
		public static int ptsT17 = 0;
		public static int ptsT18 = 0;
		public static int ptsT19 = 0;
		public static int ptsT20 = 0;
		public static int ptsT21 = 0;
		public static int ptsT22 = 0;
		public static int ptsT23 = 0;
		public static int ptsT24 = 0;		
		public static int ptsT25 = 0;
		public static int ptsT26 = 0;		
		public static int ptsT27 = 0;		
		public static int ptsT28 = 0;		
		public static int ptsT29 = 0;		
		public static int ptsT30 = 0;		
		public static int ptsT31 = 0;		
		public static int ptsT32 = 0;		
		public static int ptsT33 = 0;		
		public static int ptsT34 = 0;		
		
		//Handles region
		public int WX = 138;
		public int WY = 332;
		public int PosX = 300; //moveable box control
		public int PosY = 80;
		public int regionTextOffset = 0;
		public int regX = 138; //button
		public int regY = 332;
		public int regPosX = 300; //moveable button control
		public int regPosY = 80; 
		public string regionName = "";
		public int regionBoxOffset = 0;
		public int regBX = 138;
		public int regBY = 332;
		public int regPosBX = 300; //moveable box control
		public int regPosBY = 80;
		public bool regUp;
		public bool regDn;
		/// <summary>
		/// LoadCity sets this from the saved "regNum" key just before calling ChangeRegion, so
		/// ChangeRegion sees the stored region number.
		/// </summary>
		public int regionNum = 0;
		public int regionButtonsOffset =0;

		
		//Handles country
		public int cWX = 138;
		public int cWY = 332;
		public int cPosX = 300; //moveable box control
		public int cPosY = 80;
		public int countryTextOffset = 0;
		/// <summary>
		/// Awake resets these to 1 and 5, the same values as the initializers, so inspector edits
		/// to them have no effect at runtime.
		/// </summary>
		public int countryCurrNum = 1;
		public int countryTotalNum = 5;
		public int cbX = 138;
		public int cbY = 332;
		public int cbPosX = 300; //moveable box control
		public int cbPosY = 80;
		public string countryName = "";
		public int countryBoxOffset = 0;
		public int cbuX = 138;
		public int cbuY = 332;
		public int cbuPosX = 300; //moveable box control
		public int cbuPosY = 80;
		public bool cbUp;
		public bool cbDn;
		/// <summary>
		/// LoadCity reads this from the key "countyNum", spelled that way; any code that stores it
		/// must use the same string, or GetInt returns 0.
		/// </summary>
		public int countryNum = 0;
		public int countryButtonsOffset =0;
		
		//Handles city
		public int ciWX = 138;
		public int ciWY = 332;
		public int ciPosX = 300; //moveable box control
		public int ciPosY = 80;
		public int cityTextOffset = 0;
		/// <summary>
		/// Awake resets these to 1 and 7, the same as their initializers.
		/// </summary>
		public int cityCurrNum = 1;
		public int cityTotalNum = 7;
		public int cibX = 138;
		public int cibY = 332;
		public int cibPosX = 300; //moveable box control
		public int cibPosY = 80;
		public string cityName = "";
		public int cityBoxOffset = 0;
		public int cibuX = 138;
		public int cibuY = 332;
		public int cibuPosX = 300; //moveable box control
		public int cibuPosY = 80;
		public bool cibUp;
		public bool cibDn;
		public int cityNum = 0;
		public int cityButtonsOffset =0;
	
		public int modelsOffset = 0;
		/// <summary>
		/// Awake moves this model to y = 1000 at the start of every scene load.
		/// </summary>
		public GameObject jetBike01;
		public Texture redTexture;
		public Texture blueTexture;		
		
		//TRACK Upgrade buttons
		public float upgradeTS = 15; 
		public float upgradeAC = 15;
		public float upgradeHA = 15;
		public float upgradeBP = 15;
		public float upgradeBR = 15;
		public float upgradeWR = 15;
		public bool tsUP;		
		public bool acUP;
		public bool haUP;
		public bool bpUP;
		public bool brUP;
		public bool wrUP;
		public bool tsDN;		
		public bool acDN;
		public bool haDN;
		public bool bpDN;
		public bool brDN;
		public bool wrDN;
		public int upgradePoints;
		/// <summary>
		/// The three weapon costs start at 200 here, but Awake sets each one to 100, so 100 is what
		/// runs.
		/// </summary>
		public int pointCost = 5;
		public int wPointCost = 200;
		public int wPointCost2 = 200;
		public int wPointCost3 = 200;
		/// <summary>
		/// Start sets this to 100, so the initializer and any inspector value are replaced.
		/// </summary>
		public int specialCost = 500;
		
		/// <summary>
		/// Start moves these three to x = 10 at z values 3, 0 and 2.
		/// </summary>
		public GameObject pgOutline;
		public GameObject progressBar;
		public GameObject redBar;
		public float progNum;
		
		//Weapon Selection
		public Texture weapon1;
		public Texture weapon2;
		public Texture weapon3;
		/// <summary>
		/// w2Locked starts true, but Awake sets it to false; w3Locked stays true in the code here.
		/// </summary>
		bool w2Locked = true;
		bool w3Locked = true;
		public string wDetails="";	//for mouseover at bottom
		public string w2Details="";	//for mouseover at bottom
		public string w3Details="";	//for mouseover at bottom
		public string w1Name ="";
		public string w2Name ="";
		public string w3Name ="";
	
		//Weapons edited display for mouseover
		//****************************************************
		public Texture qTex;//Weapon 1-varies each time
		public Texture wTex;//Weapon 2-varies each time
		public Texture eTex;//Weapon 3-varies each time
		public Texture lockedTex;//Locked icon
		public Texture slowMotionTex;//Weapon 1
		public Texture energyLocksTex;//Weapon 1-depleted starting
		public Texture wallShotTex;//Weapon 1-alt starting
		public Texture motionStopTex;//Weapon 2
		public Texture timePauseTex;//Weapon 3
		public Texture energyLocksDTex;//Locked-depleted
		public Texture energyLocksTTex;//Locked-shielded
		public Texture wallShotDTex;//Locked-depleted
		public Texture wallShotTTex;//Locked-shielded
		public Texture motionStopDTex;//Locked-depleted
		public Texture motionStopTTex;//Locked-shielded
		public Texture timePauseDTex;//Locked-depleted
		/// <summary>
		/// Every one of these weapon lock flags starts true.
		/// </summary>
		public bool energyLockedD = true;
		public bool energyLockedT = true;
		public bool wallShotLockedD = true;
		public bool wallShotLockedT = true;
		public bool motionLocked = true;
		public bool motionLockedD = true;
		public bool motionLockedT = true;
		public bool timePauseLocked = true;
		public bool timePauseLockedD = true;
		
		public bool w1LUP;
		public bool w1RUP;
		public bool w2LUP;
		public bool w2RUP;
		public bool w3LUP;
		public bool w3RUP;
		/// <summary>
		/// Awake resets each weapon selection index to 0.
		/// </summary>
		public int wSelNum1 = 0;
		public int wSelNum2 = 0;
		public int wSelNum3 = 0;
		public int wWidth = 20;
		public int wHeight = 16;
		public int wX = 433;
		public int wY = 209;
		public int test = 20;
		public int testX = 20;
		public int testY = 20;
		public int testW = 20;
		public int testH = 20;
		
		public bool buyPressed1;
		public bool buyPressed2;
		public bool buyPressed3;
		public int b1Offset = 900;
		public int b2Offset = 900;
		public int b3Offset = 900;
		public int goRaceOffset = 0;
		
		public int wboughtNum1 = 0;
		public int wboughtNum2 = 0;
		public int wboughtNum3 = 0;
		
		public float thrust;
		public float thrustJump1;
		public float thrustJump2;
		public float thrustJump3;
		public float turnForceG1;
		public float turnForceG2;
		public float turnForceG3;
		public float turnForceG4;
		public float boostMultiply;
		public float boostMax;
		public float boosterRefill;
		public float wRefresh;
		/// <summary>
		/// Awake clears all three purchase flags on each load.
		/// </summary>
		public bool bought1;
		public bool bought2;
		public bool bought3;
		/// <summary>
		/// Awake sets wp to 0, so the 900 here is replaced before the first frame.
		/// </summary>
		public int wp = 900;
		
		/// <summary>
		/// Start finds this object by tag; FindWithTag returns null when no active object has that
		/// tag. The practice and obstacle toggles are read from static AssetHolder fields, not
		/// through this reference.
		/// </summary>
		public GameObject assetHolder;
		public int loadNum;
		public bool practice;

		/// <summary>
		/// Start sets this to 1000 outside practice mode and to 19 in practice mode.
		/// </summary>
		public int obsToggleX = 1000;
		public bool obsticles = true;
		public bool obsPressed;
		public bool obsPressed2;
		/// <summary>
		/// Start always gives these two opposite values: if AssetHolder.obsticleTogg is false,
		/// onOffst = 900 and offOffst = 0; otherwise onOffst = 0 and offOffst = 900.
		/// </summary>
		public int onOffst;
		public int offOffst = 900;
		public bool buPressed;
		public bool bwPressed;

		
		Texture ob1;
		Texture ob2;
		Texture ob3;
		Texture ob4;
		Texture ob5;
		Texture ob6;
		Texture ob7;
		Texture ob8;
		Texture ob9;
		Texture ob10;
		public Texture obCylinder;
		public Texture obGuns;
		public Texture obLaser;
		public Texture obMine;
		public Texture obMovingWall;
		public Texture obRollingSphere;
		public Texture obRotWall;
		public Texture obRotHole;
		public Texture obSlammer;
		public Texture obSlow;
		public Texture obWall;
		public Texture blackTexture;
		public string ob1Text="";
		public string ob2Text="";
		public string ob3Text="";
		public string ob4Text="";
		public string ob5Text="";
		public string ob6Text="";
		public string ob7Text="";
		public string ob8Text="";
		public string ob9Text="";
		public string ob101Text="";

		public int ptsCollected;
		public int tPoints;
		
		/// <summary>
		/// Read from the "Tut" key in Start; any value below 1, including 0 for a missing key, is
		/// treated as the tutorial not yet done.
		/// </summary>
		public int tutPlayed;
		public GameObject lRedBar;
		public Vector2 scrollPosition = Vector2.zero;
		public AudioClip button;
		public int tOffset=900;
		public string tutText ="";
		
		public float unlockNum;
		public int allUnlockedOffset=0;
		public bool proTrue;
		/// <summary>
		/// Each tProg string is paired with its own X/Y position; Start sets only tProg08, to
		/// "Incomplete" or "Complete" based on tutPlayed.
		/// </summary>
		public string tProg01 = "";
		public int pX01 = 0;
		public int pY01 = 0;
		public string tProg02 = "";
		public int pX02 = 0;
		public int pY02 = 0;
		public string tProg03 = "";
		public int pX03 = 0;
		public int pY03 = 0;
		public string tProg04 = "";
		public int pX04 = 0;
		public int pY04 = 0;
		public string tProg05 = "";
		public int pX05 = 0;
		public int pY05 = 0;
		public string tProg06 = "";
		public int pX06 = 0;
		public int pY06 = 0;
		public string tProg07 = "";
		public int pX07 = 0;
		public int pY07 = 0;
		public string tProg08 = "";
		public string pCityName8 = "";
		public int pX08 = 0;
		public int pY08 = 0;
		/// <summary>
		/// Start loads this from the "Won" key; it is 0 when that key has never been saved.
		/// </summary>
		public int gameWon;
		
		/// <summary>
		/// Unity calls Awake before Start, so this reset runs before any PlayerPrefs loading. Its
		/// assignments replace both the initializers and any inspector values on each load.
		/// </summary>
		public virtual void  Awake ()
		{	
			allUnlockedOffset= 0;
			// Time.timeScale and Screen.lockCursor are global to the engine and keep their values
			// across scene loads, so both are set here explicitly.
			Time.timeScale = 1;
			Screen.lockCursor = false;
			
			bought1 = false;
			bought2 = false;
			bought3 = false;

			wPointCost = 100; //TEMP cost
			wPointCost2 = 100; //TEMP cost
			wPointCost3 = 100; //TEMP cost
			
			b1Offset = 900;
			b2Offset = 900;
			b2Offset = 900;
			
			goRaceOffset = 0;
			obsticles = true;
	
			wSelNum1 = 0;
			wSelNum2 = 0;
			wSelNum3 = 0;
			
			// The bike model is placed at a fixed position high above the origin until other code
			// moves it.
			jetBike01.transform.position = new Vector3(0, 1000, 0);

			Time.timeScale = 1;

			modelsOffset = 0;
			wboughtNum1 = 0;
			wboughtNum2 = 0;
			wboughtNum2 = 0;
			// Weapon 2 is unlocked here, but weapon 3's flag keeps its field value.
			w2Locked = false;
			wp = 0;
			
	//Menus & Locks	
			cont2Offset = 900;
			cont1Offset = 0;
			noRaceOffset = 900;
			lockedTrackOffset = 900;
			
			regLockedOffset = 900;
			cLockedOffset = 900;
			ciLockedOffset = 900;
			
			regionTextOffset = 0;
			regionBoxOffset = 0;
			regionButtonsOffset = 0;
			
			countryTextOffset = 0;
			countryBoxOffset = 0;
			countryButtonsOffset = 0;
			countryCurrNum = 1;
			countryTotalNum = 5;
			
			cityTextOffset = 0;
			cityBoxOffset = 0;
			cityButtonsOffset = 0;
			cityCurrNum = 1;
			cityTotalNum = 7;
	
			// Western gets a world position, while the three holders get local positions, so the
			// holders are placed relative to their parents.
			Western.transform.position = new Vector3(0.86f, 0.9f, -8.7f);
			USAholder.transform.localPosition = new Vector3(0.6f, -0.35f, 0.5f);
			Canadaholder.transform.localPosition = new Vector3(0.5f, 1.2f, -0.4f);
			SouthAmericaholder.transform.localPosition = new Vector3(-0.4f, 1.3f, -0.5f);

		}
		/// <summary>
		/// The step order matters: the practice and obstacle toggles, tutorial state and all lock
		/// and points statics are loaded first. Any of the Check methods and LoadCity that read
		/// them then see the saved state rather than values left from an earlier scene.
		/// </summary>
		public virtual void  Start ()
		{
			//Variables
			assetHolder = GameObject.FindWithTag("AssetHolder");
			practice = AssetHolder.practiceTogg;
			tutPlayed = PlayerPrefs.GetInt("Tut");	
			
			specialCost = 100;
			gameWon =  PlayerPrefs.GetInt("Won");
			

			
			// Practice mode changes both the title and the obstacle toggle X value; outside
			// practice mode the toggle X is 1000.
			if(practice == false)
			{
				pageTitle = "Track Selection";
				obsToggleX = 1000;
			}
			else
			{
				pageTitle = "Practice Mode";
				obsToggleX = 19;
			}
				
			// Only one of onOffst and offOffst is 0 at any time; which one depends on the static
			// obstacle toggle.
			if(AssetHolder.obsticleTogg == false)
			{
				onOffst = 900;
				offOffst = 0;
			}
			else
			{
				onOffst = 0;
				offOffst = 900;
			}
									
			// tutPlayed of 0 or less gives the "Incomplete" state. Example: a first run with no
			// "Tut" key reads 0, so tutText asks the player to complete training.
			if(tutPlayed < 1)
			{
				tutText = "Complete for 1000 bonus points.";
				tProg08 = "Incomplete";
			}
			else
			{
				tutText = "Training Complete";
				tProg08 = "Complete";
			}
			
			// Region locks use their own keys, "cRegion" and "eRegion", separate from the country
			// and city keys.
			centralLocked = PlayerPrefs.GetInt("cRegion");
			easternLocked = PlayerPrefs.GetInt("eRegion");
			
			// Each country lock uses a lowercase name key. Australia's key is the string
			// "austrailia", which must match whatever stores it exactly, or GetInt returns 0.
			canadaLocked = PlayerPrefs.GetInt("canada");
			mexicoLocked = PlayerPrefs.GetInt("mexico");
			brazilLocked = PlayerPrefs.GetInt("brazil");
			chileLocked = PlayerPrefs.GetInt("chile");
			ukLocked = PlayerPrefs.GetInt("uk");
			franceLocked = PlayerPrefs.GetInt("france");
			italyLocked = PlayerPrefs.GetInt("italy");
			germanyLocked = PlayerPrefs.GetInt("germany");
			chinaLocked = PlayerPrefs.GetInt("china");
			japanLocked = PlayerPrefs.GetInt("japan");
			australiaLocked = PlayerPrefs.GetInt("austrailia");
			
			// City keys are grouped by country: 4 to 7, 11 to 13, 8 to 10, 14 to 16, 17 to 20,
			// then 21 to 34 in pairs and groups. Keys tNum1 to tNum3 are not read here.
			charlotteLocked = PlayerPrefs.GetInt("tNum4");
			miamiLocked = PlayerPrefs.GetInt("tNum5");
			laLocked = PlayerPrefs.GetInt("tNum6");
			dallasLocked = PlayerPrefs.GetInt("tNum7");
			
			torontoLocked = PlayerPrefs.GetInt("tNum11");
			quebecLocked = PlayerPrefs.GetInt("tNum12");
			montrealLocked = PlayerPrefs.GetInt("tNum13");
			
			tijuanaLocked = PlayerPrefs.GetInt("tNum8");
			mexicoCityLocked = PlayerPrefs.GetInt("tNum9");
			cancunLocked = PlayerPrefs.GetInt("tNum10");
			
			rioLocked = PlayerPrefs.GetInt("tNum14");
			natalLocked = PlayerPrefs.GetInt("tNum15");
			santiagoLocked = PlayerPrefs.GetInt("tNum16");
			
			londonLocked = PlayerPrefs.GetInt("tNum17");
			liverpoolLocked = PlayerPrefs.GetInt("tNum18");
			glasgowLocked = PlayerPrefs.GetInt("tNum19");
			edinburghLocked = PlayerPrefs.GetInt("tNum20");
			
			parisLocked = PlayerPrefs.GetInt("tNum21");
			niceLocked = PlayerPrefs.GetInt("tNum22");
			
			milanoLocked = PlayerPrefs.GetInt("tNum23");
			romaLocked = PlayerPrefs.GetInt("tNum24");
			
			munchenLocked = PlayerPrefs.GetInt("tNum25");
			hannoverLocked = PlayerPrefs.GetInt("tNum26");
			
			beijingLocked = PlayerPrefs.GetInt("tNum27");
			shanghaiLocked = PlayerPrefs.GetInt("tNum28");
			hongKongLocked = PlayerPrefs.GetInt("tNum29");
			tokyoLocked = PlayerPrefs.GetInt("tNum30");
			sagaLocked = PlayerPrefs.GetInt("tNum31");
			
			sydneyLocked = PlayerPrefs.GetInt("tNum32");
			melbourneLocked = PlayerPrefs.GetInt("tNum33");
			aliceSpringsLocked = PlayerPrefs.GetInt("tNum34");
			
			// All 34 points values are refreshed from their PntsClearT keys on every Start,
			// replacing any static values from earlier.
			ptsT1 = PlayerPrefs.GetInt("PntsClearT1");
			ptsT2 = PlayerPrefs.GetInt("PntsClearT2");
			ptsT3 = PlayerPrefs.GetInt("PntsClearT3");
			ptsT4 = PlayerPrefs.GetInt("PntsClearT4");
			ptsT5 = PlayerPrefs.GetInt("PntsClearT5");
			ptsT6 = PlayerPrefs.GetInt("PntsClearT6");
			ptsT7 = PlayerPrefs.GetInt("PntsClearT7");
			ptsT8 = PlayerPrefs.GetInt("PntsClearT8");
			ptsT9 = PlayerPrefs.GetInt("PntsClearT9");
			ptsT10 = PlayerPrefs.GetInt("PntsClearT10");
			ptsT11 = PlayerPrefs.GetInt("PntsClearT11");
			ptsT12 = PlayerPrefs.GetInt("PntsClearT12");
			ptsT13 = PlayerPrefs.GetInt("PntsClearT13");
			ptsT14 = PlayerPrefs.GetInt("PntsClearT14");			
			ptsT15 = PlayerPrefs.GetInt("PntsClearT15");
			ptsT16 = PlayerPrefs.GetInt("PntsClearT16");
			ptsT17 = PlayerPrefs.GetInt("PntsClearT17");
			ptsT18 = PlayerPrefs.GetInt("PntsClearT18");
			ptsT19 = PlayerPrefs.GetInt("PntsClearT19");
			ptsT20 = PlayerPrefs.GetInt("PntsClearT20");
			ptsT21 = PlayerPrefs.GetInt("PntsClearT21");
			ptsT22 = PlayerPrefs.GetInt("PntsClearT22");
			ptsT23 = PlayerPrefs.GetInt("PntsClearT23");
			ptsT24 = PlayerPrefs.GetInt("PntsClearT24");			
			ptsT25 = PlayerPrefs.GetInt("PntsClearT25");
			ptsT26 = PlayerPrefs.GetInt("PntsClearT26");			
			ptsT27 = PlayerPrefs.GetInt("PntsClearT27");			
			ptsT28 = PlayerPrefs.GetInt("PntsClearT28");			
			ptsT29 = PlayerPrefs.GetInt("PntsClearT29");			
			ptsT30 = PlayerPrefs.GetInt("PntsClearT30");			
			ptsT31 = PlayerPrefs.GetInt("PntsClearT31");			
			ptsT32 = PlayerPrefs.GetInt("PntsClearT32");			
			ptsT33 = PlayerPrefs.GetInt("PntsClearT33");			
			ptsT34 = PlayerPrefs.GetInt("PntsClearT34");			
			
			// The legacy animation on USA is started, and the selector is placed before CheckLocks
			// runs.
			USA.animation.Play();
			Selecter.transform.position = new Vector3(0.477f, 1.02f, -9.3f);

		// CheckLocks is called only after every lock and points static has been reloaded above.
		CheckLocks();
			
		// The progress outline, bar and red bar are moved to x = 10 before CheckProgressBars runs.
		pgOutline.transform.position = new Vector3(10, 0, 3);
		progressBar.transform.position = new Vector3(10, 0, 0);
		redBar.transform.position = new Vector3(10, 0, 2);

		// LoadCity restores the saved region, country and city before the progress bars, weapons
		// and next track are checked, so those checks run against the restored selection.
		LoadCity();
		CheckProgressBars();	
		CheckWeapons();
		
		CheckNextTrack();
			
			
		}
		
		/// <summary>
		/// Each level number is loaded just before its Change call, in region, country, city order.
		/// Because countryNum and cityNum are assigned after ChangeRegion and ChangeCountry return,
		/// the saved values replace anything those calls set. Missing keys give 0 for all three.
		/// </summary>
		public virtual void  LoadCity ()
		{
			//Check PrefabPref
			regionNum = PlayerPrefs.GetInt("regNum");
			
			ChangeRegion();
			
			countryNum = PlayerPrefs.GetInt("countyNum");
			
			ChangeCountry();
			
			cityNum = PlayerPrefs.GetInt("cityNum");
			ChangeCity();
	
		}
	}
