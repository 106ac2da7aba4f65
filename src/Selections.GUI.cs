/*
 * Draws the track-selection menu and the bike-upgrade menu with Unity's immediate-mode GUI, and
 * turns clicks into state changes on this Selections component. Both menus are drawn on every
 * OnGUI pass. Which one the player sees depends on offset fields (cont1Offset, cont2Offset, wp,
 * backOffset, b1Offset and others) that push whole groups of controls 900 px or more off screen.
 * Each button works in two steps: a click sets a flag, and on the next OnGUI call the flagged
 * branch redraws the button, plays the click sound, clears the flag and calls the partial-class
 * methods such as ChangeCity, CheckLocks or AddUpgradePoints. Continue, Race and the Back buttons
 * also move scene objects, start the loading bar through createBar, or load another scene.
 */
using UnityEngine;

public partial class Selections : MonoBehaviour {
	
	/// <summary>
	/// Unity calls OnGUI once for each GUI event, such as layout, repaint and input, so it can run
	/// several times in one frame. Every call draws the controls in the same order, and a control
	/// drawn later paints over an earlier one at the same rectangle.
	/// </summary>
	public virtual void OnGUI(){
		
		// The title is drawn twice, first with TextStyle2 offset by 2 px and then with TextStyle
		// at the origin, so the second label sits on top and the first shows as an offset copy
		// behind it.
		GUI.Label (new Rect(2,2,Screen.width,80), pageTitle,TextStyle2 );//+
		
		GUI.Label (new Rect(0,0,Screen.width,80), pageTitle,TextStyle );//+
		
		// Every track-selection control adds cont1Offset to its x position (a few add it to y).
		// The Continue branch sets cont1Offset to 900 to slide the whole panel away, and Back2
		// sets it to 0 to bring the panel back.
		GUI.Label (new Rect(PosX+ regionTextOffset+cont1Offset,PosY,WX,WY),"Region:",RegionStyle);//+
		
		// The region count is shown against a literal 3, while the country and city counts below
		// use the countryTotalNum and cityTotalNum fields.
		GUI.Label (new Rect(PosX+208+ regionTextOffset+cont1Offset,PosY+12,WX,WY), regionNum+"/3",NumStyle);//+
		
		GUI.Label (new Rect(cPosX+countryTextOffset+cont1Offset,cPosY,cWX,cWY),"Country:",RegionStyle);//+
		
		GUI.Label (new Rect(cPosX+260+countryTextOffset+cont1Offset,cPosY+12,cWX,cWY), countryCurrNum.ToString()+"/"+countryTotalNum,NumStyle);//+
		
		GUI.Label (new Rect(ciPosX+cityTextOffset+cont1Offset,ciPosY,ciWX,ciWY),"City:",RegionStyle);
		
		GUI.Label (new Rect(ciPosX+127+cityTextOffset+cont1Offset,ciPosY+12,ciWX,ciWY), cityCurrNum.ToString()+"/"+cityTotalNum,NumStyle);//+
		
		// lockedTrackOffset moves this notice on or off screen; nothing in this method changes it.
		GUI.Label (new Rect(45+lockedTrackOffset+cont1Offset,320,300,30),"This Track is Locked.",lTextStyle);//+
		
		GUI.Label (new Rect(obsToggleX+cont1Offset,384,300,30),"Track obstacles:",PointStyle);	
		
		// The token counter and the tutorial text share one x position and differ in y by exactly
		// 900 (304 against -596), with tOffset added to both. With tOffset 0 the counter is at y
		// 304 and the tutorial is above the screen; with tOffset 900 the tutorial lands at 304 and
		// the counter moves to 1204.
		GUI.Label (new Rect(tsX+125+cont1Offset,304+tOffset,400,30),"Tokens Collected: "+ptsCollected+"/"+tPoints,PointStyle);	
		
		GUI.Label (new Rect(tsX+125+cont1Offset,-596+tOffset,400,90),tutText,PointStyle);
		
		// These eight progress labels each take their position from their own pX/pY fields and
		// their own style; only the eighth prefixes pCityName8 to its text.
		GUI.Label (new Rect(tsX+pX01+cont1Offset,pY01,400,90),tProg01,progStyle01);
		GUI.Label (new Rect(tsX+pX02+cont1Offset,pY02,400,90),tProg02,progStyle02);
		GUI.Label (new Rect(tsX+pX03+cont1Offset,pY03,400,90),tProg03,progStyle03);
		GUI.Label (new Rect(tsX+pX04+cont1Offset,pY04,400,90),tProg04,progStyle04);
		GUI.Label (new Rect(tsX+pX05+cont1Offset,pY05,400,90),tProg05,progStyle05);
		GUI.Label (new Rect(tsX+pX06+cont1Offset,pY06,400,90),tProg06,progStyle06);
		GUI.Label (new Rect(tsX+pX07+cont1Offset,pY07,400,90),tProg07,progStyle07);
		GUI.Label (new Rect(tsX+pX08+cont1Offset,pY08,400,90),pCityName8+tProg08,progStyle08);
		
		
		// customSkin2 gives the upgrade-panel boxes their look. Each of these rectangles is drawn
		// again below with the default skin, so the second set is painted over the first.
		GUI.skin = customSkin2;
		
		// This box sits 2 px left and 1 px above the obstacle scroll view drawn later at
		// tsX+1480-wp, tsY+34, so it frames that list.
		GUI.Box (new Rect(tsX+1478-wp,tsY+33+cont2Offset,204,184),"");//+dones
		
		// Upgrade-panel controls add wp to x and weapon-panel controls subtract it. With wp 0 the
		// upgrade rows sit near tsX+125 and the weapon boxes start at tsX+1027. With wp 900 the
		// upgrade rows move to tsX+1025 and the weapon boxes move to tsX+127, taking the place of
		// the upgrade rows.
		GUI.Box (new Rect(tsX+125+cont2Offset+wp,tsY-6,372,241),""+"");
		
		// Five row backgrounds, each 42 px tall on a 50 px pitch (tsY-6, +44, +93, +143, +193),
		// one behind each upgrade bar drawn further down.
		GUI.Box (new Rect(tsX+125+cont2Offset+wp,tsY-6,372,42),""+"");
		GUI.Box (new Rect(tsX+125+cont2Offset+wp,tsY+44,372,42),""+"");
		GUI.Box (new Rect(tsX+125+cont2Offset+wp,tsY+93,372,42),""+"");
		GUI.Box (new Rect(tsX+125+cont2Offset+wp,tsY+143,372,42),""+"");
		GUI.Box (new Rect(tsX+125+cont2Offset+wp,tsY+193,372,42),""+"");
		GUI.Box (new Rect(tsX+1027-wp,tsY-34+cont2Offset,406,42),""+"");
		
		
		
		// Setting GUI.skin to null switches back to Unity's built-in skin for the boxes that
		// follow.
		GUI.skin =null;
		GUI.Box (new Rect(tsX+125+cont2Offset+wp,tsY-6,372,241),""+"");//+
		
		GUI.Box (new Rect(tsX+125+cont2Offset+wp,tsY-6,372,42),""+"");//+
		GUI.Box (new Rect(tsX+125+cont2Offset+wp,tsY+44,372,42),""+"");//+
		GUI.Box (new Rect(tsX+125+cont2Offset+wp,tsY+93,372,42),""+"");//+
		GUI.Box (new Rect(tsX+125+cont2Offset+wp,tsY+143,372,42),""+"");//+
		GUI.Box (new Rect(tsX+125+cont2Offset+wp,tsY+193,372,42),""+"");//+
		GUI.Box (new Rect(tsX+1027-wp,tsY-34+cont2Offset,406,42),""+"");//+
		// This extra, shorter box sits inside the weapon-recharge header box above it, 5 px lower.
		GUI.Box (new Rect(tsX+1027-wp,tsY-29+cont2Offset,406,31),""+"");//+
		
		GUI.Label (new Rect(0+cont2Offset,60,Screen.width,30),"Overall Progress",progressStyle);//+
		
		// The spaces inside this single string place the three words across the label width to
		// line up with the progress bar.
		GUI.Label (new Rect(100+cont2Offset,88,Screen.width,30),"Amature                                   Pr0                                      Super",seriesStyle);//+
		
		
		
		GUI.Label (new Rect(20+cont2Offset,160,Screen.width,30),"Points Available :",PointStyle);//+
		
		// upgradePoints is the balance shown to the player; the arrow handlers at the end of this
		// method change it through AddUpgradePoints and SubtractUpgradePoints.
		GUI.Label (new Rect(280+cont2Offset,160,Screen.width,30),upgradePoints.ToString(),PointStyle);//+
		
		
		
		GUI.Label (new Rect(tsX+cont2Offset+wp,tsY,300,30),"Top Speed :",UpgradeStyle);//+
		
		GUI.Label (new Rect(tsX+984-wp,tsY+6+cont2Offset,300,30),"Bike weapons :",UpgradeStyle);//+
		
		GUI.Label (new Rect(tsX+1354-wp,tsY+6+cont2Offset,300,30),"Track obstacles :",UpgradeStyle);//+
		
		GUI.Label (new Rect(tsX+53+cont2Offset+wp,tsY-31,300,30),"Upgrades :",UpgradeStyle);//+
		
		
		// The same pointCost is shown for both the bike upgrades header and the weapon-recharge
		// header.
		GUI.Label (new Rect(tsX+354+cont2Offset+wp,tsY+-29,300,30),pointCost+" pts.",UpgradeStyle2);//+
		
		GUI.Label (new Rect(tsX+1436-wp,tsY+-29+cont2Offset,300,30),pointCost+" pts.",UpgradeStyle2);//+
		
		GUI.Label (new Rect(tsX+cont2Offset+wp,tsY+50,300,30),"Acceleration :",UpgradeStyle);//+
		
		GUI.Label (new Rect(tsX+cont2Offset+wp,tsY+100,300,30),"Handling :",UpgradeStyle);//+
		
		GUI.Label (new Rect(tsX+cont2Offset+wp,tsY+150,300,30),"Booster Power :",UpgradeStyle);//+
		
		GUI.Label (new Rect(tsX+cont2Offset+wp,tsY+200,300,30),"Booster Refresh :",UpgradeStyle);//+
		
		GUI.Label (new Rect(tsX+900-wp,tsY+-28+cont2Offset,300,30),"weapon Recharge :",UpgradeStyle);//+
		
		//start settings bars
		
		GUI.DrawTexture (new Rect(tsX+320+cont2Offset+wp,tsY+2,150,28), redTexture);//+
		// Each stat bar is a red texture 150 px wide with a blue texture on top whose width is the
		// stat value, so the blue part shows how much of the bar is filled. For example, upgradeTS
		// = 75 covers the left half. This method does not clamp the value, so the blue part can be
		// wider than the red one.
		GUI.DrawTexture (new Rect(tsX+320+cont2Offset+wp,tsY+2,upgradeTS,28), blueTexture);//+
		
		GUI.DrawTexture (new Rect(tsX+320+cont2Offset+wp,tsY+52,150,28), redTexture);//+
		GUI.DrawTexture (new Rect(tsX+320+cont2Offset+wp,tsY+52,upgradeAC,28), blueTexture);//+
		
		GUI.DrawTexture (new Rect(tsX+320+cont2Offset+wp,tsY+102,150,28), redTexture);//+
		GUI.DrawTexture (new Rect(tsX+320+cont2Offset+wp,tsY+102,upgradeHA,28), blueTexture);//+
		
		GUI.DrawTexture (new Rect(tsX+320+cont2Offset+wp,tsY+152,150,28), redTexture);//+
		GUI.DrawTexture (new Rect(tsX+320+cont2Offset+wp,tsY+152,upgradeBP,28), blueTexture);//+
		
		GUI.DrawTexture (new Rect(tsX+320+cont2Offset+wp,tsY+202,150,28), redTexture);//+
		GUI.DrawTexture (new Rect(tsX+320+cont2Offset+wp,tsY+202,upgradeBR,28), blueTexture);//+
		
		// The weapon-recharge bar uses the weapon-panel position (tsX+1216-wp), so it only comes
		// into view when wp is 900.
		GUI.DrawTexture (new Rect(tsX+1216-wp,tsY+-28+cont2Offset,150,28), redTexture);//+
		GUI.DrawTexture (new Rect(tsX+1216-wp,tsY+-28+cont2Offset,upgradeWR,28), blueTexture);//+
		//end of setting bars
		
		GUI.Label (new Rect(0+cont2Offset+wp,tsY-94+allUnlockedOffset,Screen.width,30),unlockNum+" More Token(s) needed to unlock next track.",UnLockStyle);
		
		// This label and the one above differ in y by 900, so allUnlockedOffset chooses which one
		// is on screen. At 0 the "more tokens" line is at tsY-94; at 900 the "all unlocked" line
		// moves to tsY-94 and the other drops to tsY+806.
		GUI.Label (new Rect(0+cont2Offset+wp,tsY-994+allUnlockedOffset,Screen.width,30),"All Tracks have been Unlocked!",UnLockStyle);
		
		// The weapon rows are drawn three times over the same rectangles: with customSkin2, then
		// twice with the default skin, so the default-skin layers end up on top.
		GUI.skin = customSkin2 ;
		//wheapon stats first part
		
		GUI.Box (new Rect(tsX+1113-wp,tsY-(-36)+cont2Offset,319,54),"");//+
		// Each weapon row has three parts: a 90 px icon cell at x+1027, a 319 px detail area at
		// x+1113, and a 90 px price cell at x+1343 that overlaps the right end of the detail area.
		// The rows repeat every 63 px (36, 99, 162).
		GUI.Box (new Rect(tsX+1343-wp,tsY-(-36)+cont2Offset,90,54),"");//+
		GUI.Box (new Rect(tsX+1027-wp,tsY-(-36)+cont2Offset,90,54),"");//+
		
		GUI.Box (new Rect(tsX+1113-wp,tsY-(-99)+cont2Offset,319,54),"");//+
		GUI.Box (new Rect(tsX+1343-wp,tsY-(-99)+cont2Offset,90,54),"");//+
		GUI.Box (new Rect(tsX+1027-wp,tsY-(-99)+cont2Offset,90,54),"");//+
		
		GUI.Box (new Rect(tsX+1113-wp,tsY-(-162)+cont2Offset,319,54),"");//+
		GUI.Box (new Rect(tsX+1343-wp,tsY-(-162)+cont2Offset,90,54),"");//+
		GUI.Box (new Rect(tsX+1027-wp,tsY-(-162)+cont2Offset,90,54),"");//+
		
		GUI.skin =null ;
		
		GUI.Box (new Rect(tsX+1113-wp,tsY-(-36)+cont2Offset,319,54),"");
		GUI.Box (new Rect(tsX+1343-wp,tsY-(-36)+cont2Offset,90,54),"");
		GUI.Box (new Rect(tsX+1027-wp,tsY-(-36)+cont2Offset,90,54),"");
		
		GUI.Box (new Rect(tsX+1113-wp,tsY-(-99)+cont2Offset,319,54),"");
		GUI.Box (new Rect(tsX+1343-wp,tsY-(-99)+cont2Offset,90,54),"");
		GUI.Box (new Rect(tsX+1027-wp,tsY-(-99)+cont2Offset,90,54),"");
		
		GUI.Box (new Rect(tsX+1113-wp,tsY-(-162)+cont2Offset,319,54),"");
		GUI.Box (new Rect(tsX+1343-wp,tsY-(-162)+cont2Offset,90,54),"");
		GUI.Box (new Rect(tsX+1027-wp,tsY-(-162)+cont2Offset,90,54),"");
		
		//wheapon stats back ground boxes
		GUI.Box (new Rect(tsX+1113-wp,tsY-(-36)+cont2Offset,319,54),"");
		GUI.Box (new Rect(tsX+1343-wp,tsY-(-36)+cont2Offset,90,54),"");
		GUI.Box (new Rect(tsX+1027-wp,tsY-(-36)+cont2Offset,90,54),"");
		
		GUI.Box (new Rect(tsX+1113-wp,tsY-(-99)+cont2Offset,319,54),"");
		GUI.Box (new Rect(tsX+1343-wp,tsY-(-99)+cont2Offset,90,54),"");
		GUI.Box (new Rect(tsX+1027-wp,tsY-(-99)+cont2Offset,90,54),"");
		
		GUI.Box (new Rect(tsX+1113-wp,tsY-(-162)+cont2Offset,319,54),"");
		GUI.Box (new Rect(tsX+1343-wp,tsY-(-162)+cont2Offset,90,54),"");
		GUI.Box (new Rect(tsX+1027-wp,tsY-(-162)+cont2Offset,90,54),"");
		//weapon stam recharge bars
		GUI.Box (new Rect(tsX+1027-wp,tsY-(-72)+cont2Offset,88,18),"");//+
		// Each recharge strip is drawn twice at the same rectangle; the second layer darkens the
		// default-skin box.
		GUI.Box (new Rect(tsX+1027-wp,tsY-(-135)+cont2Offset,88,18),"");//+	
		GUI.Box (new Rect(tsX+1027-wp,tsY-(-198)+cont2Offset,88,18),"");//+	
		
		GUI.Box (new Rect(tsX+1027-wp,tsY-(-72)+cont2Offset,88,18),"");//+	
		GUI.Box (new Rect(tsX+1027-wp,tsY-(-135)+cont2Offset,88,18),"");//+
		GUI.Box (new Rect(tsX+1027-wp,tsY-(-198)+cont2Offset,88,18),"");//+
		
		// The weapon icons are centred in the 90 px icon cells (1054 = 1027 + 27) and are 3 px
		// below each row top.
		GUI.DrawTexture (new Rect(tsX+1054-wp,tsY+(39)+cont2Offset,32,32),weapon1);//+	
		GUI.DrawTexture (new Rect(tsX+1054-wp,tsY+(102)+cont2Offset,32,32),weapon2);//+	
		GUI.DrawTexture (new Rect(tsX+1054-wp,tsY+(165)+cont2Offset,32,32),weapon3);//+	
		
		// Only the first weapon name uses wNameOpenStyle; the other two use their own styles,
		// which the rest of the class can change separately.
		GUI.Label (new Rect(tsX+918-wp,tsY-(-66)+cont2Offset,300,30),w1Name,wNameOpenStyle);//+
		GUI.Label (new Rect(tsX+918-wp,tsY-(-129)+cont2Offset,300,30),w2Name,wNameStyle2);//+
		GUI.Label (new Rect(tsX+918-wp,tsY-(-192)+cont2Offset,300,30),w3Name,wNameStyle3);//+
		
		//end of weapon stats
		
		GUI.Label (new Rect(tsX+1123-wp,tsY+(40)+cont2Offset,225,50),wDetails,wDetailStyle);//3 lines
		GUI.Label (new Rect(tsX+1123-wp,tsY+(103)+cont2Offset,225,50),w2Details,wDetailStyle);//3 lines
		GUI.Label (new Rect(tsX+1123-wp,tsY+(166)+cont2Offset,225,50),w3Details,wDetailStyle);//3 lines
		
		
		//SCROLLVIEW MENU
		scrollPosition = GUI.BeginScrollView(new Rect(tsX+1480-wp, tsY+34+cont2Offset, 200, 181), scrollPosition, new Rect(0, 0, 170, 340));
		// The view is 181 px tall over 340 px of content, so the list scrolls. Children inside use
		// coordinates relative to the content rect, not the screen.
		GUI.Box (new Rect(0, 0, 184, 299), "");//+SOLID BLACK BOX
		
		// The eight row backgrounds start at y 0 and then every 40 px from 22. The first row is a
		// 16 px header for the city name, and the rest sit behind obstacles 1 to 7. The eighth
		// obstacle at y 305 has no background here.
		GUI.Box (new Rect(0,0,184, 16), "");
		GUI.Box (new Rect(0,22,184, 31), "");
		GUI.Box (new Rect(0,62,184, 31), "");
		GUI.Box (new Rect(0,102,184, 31), "");
		GUI.Box (new Rect(0,142,184, 31), "");
		GUI.Box (new Rect(0,182,184, 31), "");
		GUI.Box (new Rect(0,222,184, 31), "");
		GUI.Box (new Rect(0,262,184, 31), "");
		
		// The backgrounds are drawn a second time on the same rectangles, which deepens the
		// default-skin boxes.
		GUI.Box (new Rect(0,0,184, 16), "");//+ first block
		GUI.Box (new Rect(0,22,184, 31), "");
		GUI.Box (new Rect(0,62,184, 31), "");
		GUI.Box (new Rect(0,102,184, 31), "");
		GUI.Box (new Rect(0,142,184, 31), "");
		GUI.Box (new Rect(0,182,184, 31), "");
		GUI.Box (new Rect(0,222,184, 31), "");
		GUI.Box (new Rect(0,262,184, 31), "");
		
		
		
		// The city name uses the GUIStyle field cityName2 as its style, not as text.
		GUI.Label (new Rect(2,0,225,50), cityName+" :",cityName2);//+
		
		// Each obstacle row has a 25 px icon at x 3 and a label at x 33 that starts 12 px lower
		// than the icon, stepping 40 px per row.
		GUI.DrawTexture (new Rect(3,25,25,25), ob1);//+
		
		GUI.Label (new Rect(33,37,225,50), ob1Text,wDetailStyle);
		
		
		GUI.DrawTexture (new Rect(3,65,25,25), ob2);//+
		
		GUI.Label (new Rect(33,77,225,50), ob2Text,wDetailStyle);
		
		
		GUI.DrawTexture (new Rect(3,105,25,25), ob3);
		
		GUI.Label (new Rect(33,117,225,50), ob3Text,wDetailStyle);
		
		
		GUI.DrawTexture (new Rect(3,145,25,25), ob4);
		
		GUI.Label (new Rect(33,157,225,50), ob4Text,wDetailStyle);
		
		GUI.DrawTexture (new Rect(3,185,25,25), ob5);
		
		GUI.Label (new Rect(33,197,225,50), ob5Text,wDetailStyle);
		
		GUI.DrawTexture (new Rect(3,225,25,25), ob6);
		
		GUI.Label (new Rect(33,237,225,50), ob6Text,wDetailStyle);
		
		GUI.DrawTexture (new Rect(3,265,25,25), ob7);
		
		GUI.Label (new Rect(33,277,225,50), ob7Text,wDetailStyle);
		
		// The eighth entry ends at y 330, still inside the 340 px content rect, so scrolling can
		// reach it.
		GUI.DrawTexture (new Rect(3,305,25,25), ob8);
		
		GUI.Label (new Rect(33,317,225,50), ob8Text,wDetailStyle);
		
		// EndScrollView must pair with the BeginScrollView above; controls after it use screen
		// coordinates again.
		GUI.EndScrollView();
		
		//END OF SCROLLVIEW MENU
		
		
		//wheapon button prices
		GUI.Label (new Rect(tsX+1363-wp,tsY-(-35)+cont2Offset,300,30),wPointCost+" pts.",UpgradeStyle2);//+
		GUI.Label (new Rect(tsX+1363-wp,tsY-(-99)+cont2Offset,300,30),wPointCost2+" pts.",UpgradeStyle2);//+
		GUI.Label (new Rect(tsX+1363-wp,tsY-(-163)+cont2Offset,300,30),wPointCost3+" pts.",UpgradeStyle2);//+
		//wheapon button prices end
		
		GUI.skin = customSkin2 ;
		
		//REGION BOXES AREA
		
		GUI.Box (new Rect(regPosX+regionBoxOffset+cont1Offset,regPosY,regX,regY),regionName);
		
		// The region, country and city boxes show the current names as box text. Their x values
		// each add their own offset field and cont1Offset.
		GUI.Box (new Rect(cbPosX+countryBoxOffset+cont1Offset,cbPosY,cbX,cbY),countryName);
		
		GUI.Box (new Rect(cibPosX+cityBoxOffset+cont1Offset,cibPosY,cibX,cibY),cityName);
		
		
		GUI.Label (new Rect(regLX+regLockedOffset+cont1Offset,regLY,regLW,regLH),"Locked",LockStyle);
		
		GUI.Label (new Rect(cLX+cLockedOffset+cont1Offset,cLY,cLW,cLH),"Locked",LockStyle);
		
		GUI.Label (new Rect(ciLX+ciLockedOffset+cont1Offset,ciLY,ciLW,ciLH),"Locked",LockStyle);
		
		
		
		// customSkin styles every button from here on.
		GUI.skin = customSkin ;
		
		//startBUYButtons
		
		if(buyPressed1 == true)
		{
			// Screen.width - -555 is Screen.width + 555. With wp 0 the Buy buttons are 555 px past
			// the right edge; with wp 900 they are at Screen.width - 345. Their y is measured from
			// the bottom of the screen, unlike the boxes they line up with.
			GUI.Button(new Rect(Screen.width - -555-wp,Screen.height-212-b1Offset+cont2Offset, 66, 30), "Buy");//+
			audio.PlayOneShot(button);
			buyPressed1 = false;
			// A purchase copies the selected weapon index into the bought slot and then calls
			// AddWeaponPoints1. It sets b1Offset to 2900, which lifts the button 2900 px above its
			// place. bought1 makes the arrows for this slot ignore clicks. CheckBuyLocks2 then
			// runs for every slot.
			wboughtNum1 = wSelNum1;
			AddWeaponPoints1();
			b1Offset = 2900;
			bought1=true;
			// Clicks are not checked in this branch: the button is drawn only so the controls stay
			// the same between passes, and the purchase runs once because the flag is cleared
			// above.
			CheckBuyLocks2();
			
		}
		
		else if(GUI.Button(new Rect(Screen.width - -555-wp,Screen.height-212-b1Offset+cont2Offset, 66, 30), "Buy")){buyPressed1 = true;}//+
		
		if(buyPressed2 == true)
		{
			GUI.Button(new Rect(Screen.width - -555-wp,Screen.height-149-b2Offset+cont2Offset, 66, 21), "Buy");//+
			audio.PlayOneShot(button);
			buyPressed2 = false;
			wboughtNum2 = wSelNum2;
			AddWeaponPoints2();
			b2Offset = 2900;
			bought2=true;
			CheckBuyLocks2();
			
			
		}
		
		else if(GUI.Button(new Rect(Screen.width - -555-wp,Screen.height-149-b2Offset+cont2Offset, 66, 21), "Buy")){buyPressed2 = true;}//+
		
		if(buyPressed3 == true)
		{
			GUI.Button(new Rect(Screen.width- -555-wp,Screen.height-86-b3Offset+cont2Offset, 66, 21), "Buy");//+
			audio.PlayOneShot(button);
			buyPressed3 = false;
			wboughtNum3 = wSelNum3;
			b3Offset = 2900;
			bought3 = true;
			// In this slot bought3 is set before AddWeaponPoints3 runs, while slots 1 and 2 call
			// AddWeaponPoints first.
			AddWeaponPoints3();
			CheckBuyLocks2();
			
		}
		
		else if(GUI.Button(new Rect(Screen.width - -555-wp, Screen.height-86-b3Offset+cont2Offset, 66, 21), "Buy")){buyPressed3 = true;}//+
		
		
		//endOFBUYButtons
		
		//sBUTTON
		if (continue1 == true){
			// Continue leaves the track panel. In a normal run it opens the upgrade panel; when
			// practice is set it skips the upgrades and starts loading.
			GUI.Button (new Rect(Screen.width-gX+cont1Offset+goRaceOffset,Screen.height-gY,gW,gH), "Continue");//+
			audio.PlayOneShot(button);
			if(!practice)
			{
				// The normal path hides the track panel and its Back button (900). It shows the
				// upgrade panel and the second Back button (0), and sets modelsOffset to 1000. It
				// refreshes locks, panel positions and the city, then brings the progress-bar
				// objects to x 0 and places the bike model for display.
				continue1 = false;
				
				cont1Offset = 900;
				cont2Offset = 0;
				backOffset = 900;
				back2Offset = 0;
				pageTitle = "Bike Upgrades";
				modelsOffset = 1000;
				CheckLocks();
				MoveConts();
				ChangeCity();
				pgOutline.transform.position = new Vector3 (0,0,3);
				progressBar.transform.position= new Vector3(0,0,0);
				redBar.transform.position = new Vector3(0,0,2);
				jetBike01.transform.position =new Vector3(2.85f,0.38f,-1.9f);
			}
			
			else 
			{
				// In practice mode both panels are moved off, the title is cleared, and all three
				// Buy buttons are moved 2900 px away so nothing is left clickable while the
				// createBar on lRedBar loads. backOffset is left unchanged here.
				continue1 = false;
				
				cont1Offset = 900;
				cont2Offset = 900;
				modelsOffset = 1000;
				CheckLocks();
				MoveConts();
				ChangeCity();
				pageTitle = "";
				b3Offset = 2900;
				b2Offset = 2900;
				b1Offset = 2900;
				lRedBar.GetComponent<createBar>().StartLoad();
			}
		}
		
		else if (GUI.Button (new Rect(Screen.width-gX+cont1Offset+goRaceOffset,Screen.height-gY,gW,gH), "Continue")){continue1 = true;}//+
		
		
		if (continue2 == true){
			// Race clears the upgrade screen the same way the practice path does. It also parks
			// the bike at y 1000 and moves the progress objects to x 10, then starts loading
			// through createBar.
			GUI.Button (new Rect(Screen.width-gX+cont2Offset,Screen.height-gY,gW,gH), "Race");//+
			continue2 = false;
			cont2Offset = 900;
			jetBike01.transform.position =new Vector3(0,1000,0);
			audio.PlayOneShot(button);
			pgOutline.transform.position = new Vector3 (10,0,3);
			progressBar.transform.position= new Vector3(10,0,0);
			redBar.transform.position = new Vector3(10,0,2);
			
			pgOutline.transform.position = new Vector3 (10,0,3);
			progressBar.transform.position= new Vector3(10,0,0);
			redBar.transform.position = new Vector3(10,0,2);
			back2Offset = 900;
			backOffset = 900;
			pageTitle = "";
			b3Offset = 2900;
			b2Offset = 2900;
			b1Offset = 2900;
			lRedBar.GetComponent<createBar>().StartLoad();
			
		}
		
		else if (GUI.Button (new Rect(Screen.width-gX+cont2Offset,Screen.height-gY,gW,gH), "Race")){continue2 = true;}//+
		
		
		if (Back == true){
			GUI.Button (new Rect(bX+backOffset,Screen.height-bY,bW,bH), "Back");//+
			audio.PlayOneShot(button);
			Back = false;
			// Back on the track screen leaves this scene and loads "MainScreen"; none of the menu
			// state set here is kept.
			Application.LoadLevel ("MainScreen");
		}
		
		else if (GUI.Button (new Rect(bX+backOffset,Screen.height-bY,bW,bH), "Back")){Back = true;}//+
		
		if (Back2 == true){
			GUI.Button (new Rect(bX+back2Offset,Screen.height-bY,bW,bH), "Back");//+
			// Back2 returns from the upgrade screen to track selection. It resets wp to 0 so the
			// upgrade panel, not the weapon panel, is the default next time. It swaps the offsets
			// back (track panel 0, upgrade panel 900) and moves the progress objects to x 10, as
			// Race does. It also parks the bike at y 1000 and restores the title.
			jetBike01.transform.position =new Vector3(0,1000,0);
			audio.PlayOneShot(button);
			Back2 = false;
			wp = 0;
			back2Offset = 900;
			backOffset = 0;
			cont2Offset = 900;
			cont1Offset = 0;
			modelsOffset = 0;
			MoveConts();
			CheckLocks();
			ChangeCity();
			pgOutline.transform.position = new Vector3 (10,0,3);
			progressBar.transform.position= new Vector3(10,0,0);
			redBar.transform.position = new Vector3(10,0,2);
			pageTitle = "Track Selection";
		}
		
		else if (GUI.Button (new Rect(bX+back2Offset,Screen.height-bY,bW,bH), "Back")){Back2 = true;}//+
		
		
		if (bwPressed == true){
			// Buy Weapons moves its own button with +wp, so after it sets wp to 900 the button
			// moves off to the right and the Upgrade Bike button (1329-wp) slides in to x 429.
			GUI.Button (new Rect(429+cont2Offset+wp,Screen.height-332,234,21), "Buy Weapons");//+
			audio.PlayOneShot(button);
			
			bwPressed = false;
			jetBike01.transform.position =new Vector3(0,1000,0);
			wp = 900;
		}
		
		else if (GUI.Button (new Rect(429+cont2Offset+wp,Screen.height-332,234,21), "Buy Weapons")){bwPressed = true;}//+
		
		
		if (buPressed == true){
			// Upgrade Bike sets wp back to 0 and puts the bike at the same position the Continue
			// path uses. Unlike the other buttons, it plays the click sound both when clicked and
			// when the flag is handled.
			GUI.Button (new Rect(1329-wp,Screen.height-332+cont2Offset,234,21), "Upgrade Bike");//+
			audio.PlayOneShot(button);
			wp =0;
			jetBike01.transform.position =new Vector3(2.85f,0.38f,-1.9f);
			buPressed = false;
		}
		
		else if (GUI.Button (new Rect(1329-wp,Screen.height-332+cont2Offset,234,21), "Upgrade Bike")){
			audio.PlayOneShot(button);
			buPressed = true;
		}//+
		
		
		if(obsPressed == true)
		{
			// The On and Off buttons share one place and swap it through onOffst and offOffst, so
			// only one is visible. Pressing On sets AssetHolder.obsticleTogg to false and shows
			// Off; pressing Off sets it to true and shows On. Their y, not x, gets cont1Offset, so
			// they drop off the bottom when the panel hides.
			GUI.Button(new Rect(obsToggleX+255+onOffst,384+cont1Offset,wWidth+48,wHeight), "On");//+
			audio.PlayOneShot(button);
			obsPressed = false;
			AssetHolder.obsticleTogg = false;
			onOffst = 900;
			offOffst = 0;
		}
		
		else if(GUI.Button(new Rect(obsToggleX+255+onOffst,384+cont1Offset,wWidth+48,wHeight), "On")){obsPressed = true;}//+
		
		
		if(obsPressed2 == true)
		{
			GUI.Button(new Rect(obsToggleX+255+offOffst,384+cont1Offset,wWidth+48,wHeight), "Off");//+
			audio.PlayOneShot(button);
			obsPressed2 = false;
			AssetHolder.obsticleTogg = true;
			onOffst = 0;
			offOffst = 900;
		}
		
		else if(GUI.Button(new Rect(obsToggleX+255+offOffst,384+cont1Offset,wWidth+48,wHeight), "Off")){obsPressed2 = true;}//+
		
		//w1buttons
		if(w1LUP == true)
		{
			// The weapon arrows are 63 px apart per row (63, 126, 189 below wY) and sit 55 px
			// apart. Once a slot is bought, the click is used up silently, with no sound and no
			// cycling.
			GUI.Button(new Rect(wX-wp,wY-(-(63))+cont2Offset,wWidth,wHeight), "<");//+
			w1LUP = false;
			if(!bought1)
			{
				audio.PlayOneShot(button);
				CycleWeapon1(-1);
			}
		}
		
		else if(GUI.Button(new Rect(wX-wp,wY-(-(63))+cont2Offset,wWidth,wHeight), "<")){w1LUP = true;}//+
		
		if(w1RUP == true)
		{
			GUI.Button(new Rect(wX+55-wp,wY-(-(63))+cont2Offset,wWidth,wHeight), ">");//+
			w1RUP = false;
			if(!bought1)
			{
				audio.PlayOneShot(button);
				CycleWeapon1(1);
			}
		}
		
		else if(GUI.Button(new Rect(wX+55-wp,wY-(-(63))+cont2Offset,wWidth,wHeight), ">")){w1RUP = true;}//+
		//end w1Buttons
		//w2Buttons
		if(w2LUP == true)
		{
			GUI.Button(new Rect(wX-wp,wY-(-(126))+cont2Offset,wWidth,wHeight), "<");
			w2LUP = false;
			if(!bought2)
			{
				audio.PlayOneShot(button);
				CycleWeapon2(-1);
			}
		}
		
		else if(GUI.Button(new Rect(wX-wp,wY-(-(126))+cont2Offset,wWidth,wHeight), "<")){w2LUP = true;}
		
		if(w2RUP == true)
		{
			GUI.Button(new Rect(wX+55-wp,wY-(-(126))+cont2Offset,wWidth,wHeight), ">");//+
			w2RUP = false;
			if(!bought2)
			{
				audio.PlayOneShot(button);
				CycleWeapon2(1);
			}
		}
		
		else if(GUI.Button(new Rect(wX+55-wp,wY-(-(126))+cont2Offset,wWidth,wHeight), ">")){w2RUP = true;}//+
		//end w2Buttons
		//w3Buttons =backward forward 
		
		
		if(w3LUP == true)
		{
			GUI.Button(new Rect(wX-wp,wY-(-(189))+cont2Offset,wWidth,wHeight), "<");//+
			w3LUP = false;
			if(!bought3)
			{
				audio.PlayOneShot(button);
				CycleWeapon3(-1);
			}
		}
		
		else if(GUI.Button(new Rect(wX-wp,wY-(-(189))+cont2Offset,wWidth,wHeight), "<")){w3LUP = true;}//+
		
		if(w3RUP == true)
		{
			GUI.Button(new Rect(wX+55-wp,wY-(-(189))+cont2Offset,wWidth,wHeight), ">");//+
			w3RUP = false;
			if(!bought3)
			{
				audio.PlayOneShot(button);
				CycleWeapon3(1);
			}
		}//+
		
		else if(GUI.Button(new Rect(wX+55-wp,wY-(-189)+cont2Offset,wWidth,wHeight), ">")){w3RUP = true;}//+
		//end of w3Buttons
		
		//upgrades options
		
		if(wrUP == true)
		{
			// The upgrade arrows pass a two-letter code that matches the bar field suffixes above
			// (TS, AC, HA, BP, BR, WR). The ">" buttons sit at x+466 and the "<" buttons at x+291,
			// on either side of the bar at x+320. The weapon-recharge pair uses the weapon-panel
			// position instead.
			GUI.Button(new Rect(tsX+1361-wp,tsY-(24)+cont2Offset,regBX,regBY), ">");//+
			audio.PlayOneShot(button);
			wrUP = false;
			AddUpgradePoints("WR");
		}
		
		else if(GUI.Button(new Rect(tsX+1361-wp,tsY-(24)+cont2Offset,regBX,regBY), ">")){wrUP =  true;}//+
		
		if(tsUP == true)
		{
			// The row y values are the bar y values plus 3 (5, 55, 105, 155, 205).
			GUI.Button(new Rect(tsX+466+cont2Offset+wp,tsY+(4+1),regBX,regBY), ">");//+
			audio.PlayOneShot(button);
			tsUP = false;
			AddUpgradePoints("TS");
		}
		
		else if(GUI.Button(new Rect(tsX+466+cont2Offset+wp,tsY+(4+1),regBX,regBY), ">")){tsUP=  true;}//+
		
		if(tsDN == true)
		{
			
			GUI.Button(new Rect(tsX+291+cont2Offset+wp,tsY+(4+1),regBX,regBY), "<");//+
			audio.PlayOneShot(button);
			tsDN = false;
			SubtractUpgradePoints("TS");
		}
		
		else if(GUI.Button(new Rect(tsX+291+cont2Offset+wp,tsY+(4+1),regBX,regBY), "<")){tsDN =  true;}//+
		
		if(acUP == true)
		{
			GUI.Button(new Rect(tsX+466+cont2Offset+wp,tsY+(4+50+1),regBX,regBY), ">");//+
			audio.PlayOneShot(button);
			acUP = false;
			AddUpgradePoints("AC");
		}
		
		else if(GUI.Button(new Rect(tsX+466+cont2Offset+wp,tsY+(4+50+1),regBX,regBY), ">")){acUP = true;}//+
		
		if(acDN == true)
		{
			GUI.Button(new Rect(tsX+291+cont2Offset+wp,tsY+(4+50+1),regBX,regBY), "<");//+
			audio.PlayOneShot(button);
			acDN = false;
			SubtractUpgradePoints("AC");
		}
		
		else if(GUI.Button(new Rect(tsX+291+cont2Offset+wp,tsY+(4+50+1),regBX,regBY), "<")){acDN = true;}//+
		
		if(haUP == true)
		{
			GUI.Button(new Rect(tsX+466+cont2Offset+wp,tsY+(4+50+50+1),regBX,regBY), ">");//+
			audio.PlayOneShot(button);
			haUP = false;
			AddUpgradePoints("HA");
		}
		
		else if(GUI.Button(new Rect(tsX+466+cont2Offset+wp,tsY+(4+50+50+1),regBX,regBY), ">")){haUP = true;}//+
		
		if(wrDN == true)
		{
			GUI.Button(new Rect(tsX+1186-wp,tsY-(24)+cont2Offset,regBX,regBY), "<");//+
			audio.PlayOneShot(button);
			wrDN = false;
			SubtractUpgradePoints("WR");
		}
		
		else if(GUI.Button(new Rect(tsX+1186-wp,tsY-(24)+cont2Offset,regBX,regBY), "<")){wrDN=  true;}//+
		
		if(haDN == true)
		{
			GUI.Button(new Rect(tsX+291+cont2Offset+wp,tsY+(4+50+50+1),regBX,regBY), "<");//+
			audio.PlayOneShot(button);
			haDN = false;
			SubtractUpgradePoints("HA");
		}
		
		else if(GUI.Button(new Rect(tsX+291+cont2Offset+wp,tsY+(4+50+50+1),regBX,regBY), "<")){haDN = true;}//+
		
		
		if(bpUP == true)
		{
			GUI.Button(new Rect(tsX+466+cont2Offset+wp,tsY+(4+50+50+50+1),regBX,regBY), ">");//+
			audio.PlayOneShot(button);
			bpUP = false;
			AddUpgradePoints("BP");
		}
		
		else if(GUI.Button(new Rect(tsX+466+cont2Offset+wp,tsY+(4+50+50+50+1),regBX,regBY), ">")){bpUP = true;}//+
		
		if(bpDN == true)
		{
			GUI.Button(new Rect(tsX+291+cont2Offset+wp,tsY+(4+50+50+50+1),regBX,regBY), "<");//+
			audio.PlayOneShot(button);
			bpDN = false;
			SubtractUpgradePoints("BP");
		}
		
		else if(GUI.Button(new Rect(tsX+291+cont2Offset+wp,tsY+(4+50+50+50+1),regBX,regBY), "<")){bpDN = true;}//+
		
		if(brUP == true)
		{
			GUI.Button(new Rect(tsX+466+cont2Offset+wp,tsY+205,regBX,regBY), ">");//+
			audio.PlayOneShot(button);
			brUP = false;
			AddUpgradePoints("BR");
		}
		
		else if(GUI.Button(new Rect(tsX+466+cont2Offset+wp,tsY+205,regBX,regBY), ">")){brUP = true;}//+
		
		if(brDN == true)
		{
			GUI.Button(new Rect(tsX+291+cont2Offset+wp,tsY+205,regBX,regBY), "<");//+
			audio.PlayOneShot(button);
			brDN=false;
			SubtractUpgradePoints("BR");
		}
		
		else if(GUI.Button(new Rect(tsX+291+cont2Offset+wp,tsY+205,regBX,regBY), "<")){brDN = true;}//+
		
		//BUTTONSTART
		
		if(regUp == true)
		{
			// regUp handles "<" and lowers regionNum, while regDn handles ">" and raises it. No
			// bounds are checked here, so ChangeRegion, ChangeCountry and ChangeCity receive
			// whatever value results, including below 1 or past the total.
			GUI.Button(new Rect(regPosBX+regionButtonsOffset+cont1Offset,regPosBY, regBX,regBY), "<");//+
			audio.PlayOneShot(button);
			regUp = false;
			regionNum--;
			ChangeRegion();
		}
		
		else if(GUI.Button(new Rect(regPosBX+regionButtonsOffset+cont1Offset,regPosBY, regBX,regBY), "<")){regUp =  true;}//+
		
		if(regDn == true)
		{
			GUI.Button(new Rect(regPosBX+260+regionButtonsOffset+cont1Offset,regPosBY, regBX,regBY), ">");//+
			audio.PlayOneShot(button);
			regDn = false;
			regionNum++;
			ChangeRegion();
		}
		
		else if(GUI.Button(new Rect(regPosBX+260+regionButtonsOffset+cont1Offset,regPosBY, regBX,regBY), ">")){regDn = true;}//+
		
		if(cbUp == true)
		{
			// The country and city arrows use the same pattern as the region arrows: the left
			// button is at the base x and the right one is 260 px further along, so they bracket
			// the name box.
			GUI.Button(new Rect(cbuPosX+countryButtonsOffset+cont1Offset,cbuPosY,cbuX,cbuY), "<");//+
			audio.PlayOneShot(button);
			cbUp = false;
			countryNum--;
			ChangeCountry();
		}
		
		else if(GUI.Button(new Rect(cbuPosX+countryButtonsOffset+cont1Offset,cbuPosY,cbuX,cbuY), "<")){cbUp =  true;}//+
		
		if(cbDn == true)
		{
			GUI.Button(new Rect(cbuPosX+260+countryButtonsOffset+cont1Offset,cbuPosY,cbuX,cbuY), ">");//+
			audio.PlayOneShot(button);
			cbDn = false;
			countryNum++;
			ChangeCountry();
		}
		
		else if(GUI.Button(new Rect(cbuPosX+260+countryButtonsOffset+cont1Offset,cbuPosY,cbuX,cbuY), ">")){cbDn = true;}//+
		
		if(cibUp == true)
		{
			GUI.Button(new Rect(cibuPosX+cityButtonsOffset+cont1Offset,cibuPosY,cibuX,cibuY), "<");//+
			audio.PlayOneShot(button);
			cibUp = false;
			// ChangeCity is also called from Continue and Back2, so the city shown here can be
			// refreshed without the index changing.
			cityNum--;
			ChangeCity();
		}
		
		else if(GUI.Button(new Rect(cibuPosX+cityButtonsOffset+cont1Offset,cibuPosY,cibuX,cibuY), "<")){cibUp =  true;}//+
		
		if(cibDn == true)
		{
			GUI.Button(new Rect(cibuPosX+260+cityButtonsOffset+cont1Offset,cibuPosY,cibuX,cibuY), ">");//+
			audio.PlayOneShot(button);
			cibDn = false;
			cityNum++;
			ChangeCity();
		}
		
		else if(GUI.Button(new Rect(cibuPosX+260+cityButtonsOffset+cont1Offset,cibuPosY,cibuX,cibuY), ">")){cibDn = true;}//+
		//END OF BUTTONS
	}
}
