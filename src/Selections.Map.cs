using UnityEngine;

//Shop selections script that handles changing regions, countries, and cities for UI,
//loads options and stats for the ship selected
public partial class Selections : MonoBehaviour {

    //Moves conts UI so that the current region or country is shown
    public virtual void MoveConts()
    {
        //Checks if the current region is equal to 1 (Western)
        if (regionNum == 1)
        {
            //Offsets the current region
            Western.transform.position = new Vector3(0.86f+modelsOffset, 0.9f, -8.7f);
            // Regions that are not selected are parked at z -100, which places them out of view.
            // All three keep modelsOffset on x, so shifting that value moves every region
            // together.
            Central.transform.position = new Vector3(0+modelsOffset, 0, -100);
            Eastern.transform.position = new Vector3(0+modelsOffset, 0, -100);

            //USA is located in the first country region offset it accordingly
            if (countryNum == 1)
            {
                // Only the holders of the current region are moved. The selected country's holder
                // gets a positive local z, which brings it in front of the others.
                USAholder.transform.localPosition = new Vector3(0.6f, -0.35f, 0.5f);
                Canadaholder.transform.localPosition = new Vector3(0.5f, 1.2f, -0.4f);
                SouthAmericaholder.transform.localPosition = new Vector3(-0.4f, 1.3f, -0.5f);

                USA.animation.Play();            
            }

            //Mexico is located in the second country region
            if (countryNum == 2)
            {
                USAholder.transform.localPosition = new Vector3(0.6f, -0.35f, 0.5f);
                Canadaholder.transform.localPosition = new Vector3(0.5f, 1.2f, -0.4f);
                SouthAmericaholder.transform.localPosition = new Vector3(-0.4f, 1.3f, -0.5f);
                
				USA.animation.Play();
            }

            //Canada is located in the third country region offset it accordingly
            if (countryNum == 3)
            {
                USAholder.transform.localPosition = new Vector3(-0.28f, 1.6f, -0.6f);
                Canadaholder.transform.localPosition = new Vector3(0.92f, -0.35f, 0.7f);
                SouthAmericaholder.transform.localPosition = new Vector3(0.8f, 1.3f, -0.5f);

                Canada.animation.Play();
            }

            //Brazil is located in the fourth country region offset it accordingly
            if (countryNum == 4)
            {
                USAholder.transform.localPosition = new Vector3(-0.84f, 1.6f, -0.6f);
                Canadaholder.transform.localPosition = new Vector3(0.36f, 1.6f, -0.43f);
                SouthAmericaholder.transform.localPosition = new Vector3(0.52f, -0.15f, 0.38f);


                SouthAmerica.animation.Play();
            }

            //Chile is located in the fith country region offset it accordingly
            if (countryNum == 5)
            {
                USAholder.transform.localPosition = new Vector3(-0.84f, 1.6f, -0.6f);
                Canadaholder.transform.localPosition = new Vector3(0.36f, 1.6f, -0.43f);
                SouthAmericaholder.transform.localPosition = new Vector3(0.52f, -0.15f, 0.38f);


                SouthAmerica.animation.Play();
            }
        }

        //Checks if the current region is equal to 2 (Central)
        if (regionNum == 2)
        {
            //Offsets the current region
            Western.transform.position = new Vector3(0+modelsOffset, 0, -100);
            // Central's visible position differs from Western's, so each region carries its own
            // placement.
            Central.transform.position = new Vector3(-0.3f+modelsOffset, 1, -8.7f);
            Eastern.transform.position = new Vector3(0+modelsOffset, 0, -100);

            //United Kingdom is located in the first country region offset it accordingly
            if (countryNum == 6)
            {
                // Central countries are numbered 6-9; any other countryNum leaves the holders
                // where they were.
                Ukholder.transform.localPosition = new Vector3(-0.46f, -0.29f , 0.64f);
                Franceholder.transform.localPosition = new Vector3(-2.17f, 1.1f, -1.34f);
                Italyholder.transform.localPosition = new Vector3(-0.33f, 0.97f, -0.87f);
                Germanyholder.transform.localPosition = new Vector3(-2.13f, 1.52f, -1.32f);

                Uk.animation.Play();
            }

            //France is located in the second country region offset it accordingly
            if (countryNum == 7)
            {
                Ukholder.transform.localPosition = new Vector3(-0.52f, 1.8f, -1.2f);
                Franceholder.transform.localPosition = new Vector3(-0.43f, -0.38f , 0.8f);
                Italyholder.transform.localPosition = new Vector3(-1.35f, 1.32f, -0.7f);
                Germanyholder.transform.localPosition = new Vector3(-2.3f, 1.94f, -1.31f);
				
                France.animation.Play();
            }

            //Italy is located in the third country region offset it accordingly
            if (countryNum == 8)
            {
                Ukholder.transform.localPosition = new Vector3(-2.1f, 1.7f, -1.2f);
                Franceholder.transform.localPosition = new Vector3(-1.06f, 1.0f, -0.48f);
                Italyholder.transform.localPosition = new Vector3(-0.44f, -0.36f , 0.74f);
                Germanyholder.transform.localPosition = new Vector3(-0.27f, 1.4f, -0.87f);

                Italy.animation.Play();
            }

            //Germany is located in the fourth country region offset it accordingly
            if (countryNum == 9)
            {
                Ukholder.transform.localPosition = new Vector3(-1.5f, 1.8f, -1.2f);
                Franceholder.transform.localPosition = new Vector3(-0.5f, 1.0f , -0.48f);
                Italyholder.transform.localPosition = new Vector3(-1.7f, 1.24f, -0.68f);
                Germanyholder.transform.localPosition = new Vector3(-0.49f, -0.34f, 0.72f);

                Germany.animation.Play();
            }
        }

        //Checks if the current region is equal to 3 (Eastern)
        if (regionNum == 3)
        {
            //Offsets the current region
            Western.transform.position = new Vector3(0+modelsOffset, 0, -100);
            Central.transform.position = new Vector3(0+modelsOffset, 0, -100);
            Eastern.transform.position = new Vector3(-1.52f+modelsOffset, 1.3f, -8.49f);

            //China is located in the first country region offset it accordingly
            if (countryNum == 10)
            {
                // Eastern countries are numbered 10-12, matching the range enforced in
                // ChangeCountry.
                Chinaholder.transform.localPosition = new Vector3(-1.76f, -0.57f ,0.63f);
                Japanholder.transform.localPosition = new Vector3(-2.33f, 0.53f, -0.52f);
                Australiaholder.transform.localPosition = new Vector3(-1.9f, 1.06f, -1.25f);

                China.animation.Play();
            }

            //Japan is located in the second country region offset it accordingly
            if (countryNum == 11)
            {
                Chinaholder.transform.localPosition = new Vector3(-1.62f, 0.43f ,-1.1f);
                Japanholder.transform.localPosition = new Vector3(-1.64f, -0.67f, 0.95f);
                Australiaholder.transform.localPosition = new Vector3(-2.29f, 0.79f, -1.1f);

                Japan.animation.Play();
            }
            
            //Australia is located in the third country region offset it accordingly
            if (countryNum == 12)
            {
                Chinaholder.transform.localPosition = new Vector3(-3.4f, 1.1f , -1.1f);
                Japanholder.transform.localPosition = new Vector3(-1.73f, 0.53f, -0.52f);
                Australiaholder.transform.localPosition = new Vector3(-1.7f, -0.6f, 0.78f);

                Australia.animation.Play();
            }
         }
         
    }

    //Passes the selected track, weapons and upgrade values on and saves them so that when the user selects a car in game it does not reset
    //to the ship's default informational variables
    public virtual void LoadTrack()
    {        

        //Kills playing track music for the selected ship
        assetHolder.audio.Stop();
        // The bought weapons are copied before the scene load so the race uses them instead of the
        // ship's defaults.
        AssetHolder.bikeWeapon1 = (wboughtNum1);
        AssetHolder.bikeWeapon2 = (wboughtNum2);
        AssetHolder.bikeWeapon3 = (wboughtNum3);

        // trackLoad picks the track the Tracks scene builds. It is overwritten below for practice.
        AssetHolder.trackLoad = cityNum;

        Kongregate.trackID = cityNum;

        // The int cast drops the fraction rather than rounding.
        AssetHolder.topSpeed = ((int)upgradeTS);
        AssetHolder.handling = ((int)upgradeHA);
        AssetHolder.accel = ((int)upgradeAC);
        AssetHolder.bPower = ((int)upgradeBP);
        AssetHolder.bRefresh = ((int)upgradeBR);
        AssetHolder.upgPoints = (upgradePoints);
        AssetHolder.wrRefresh = ((int)upgradeWR);
        AssetHolder.oaPoints = (progNum);

        AssetHolder.trackName = cityName;

        AssetHolder.totalTpoints = (tPoints);

		// These PlayerPrefs keys are read back under these exact strings elsewhere, so renaming
		// any of them loses the saved selection and upgrades.
		PlayerPrefs.SetInt("regNum", regionNum);
		PlayerPrefs.SetInt("countyNum", countryNum);
		PlayerPrefs.SetInt("cityNum", cityNum);

		// The upgrade levels are saved as floats but handed to AssetHolder as truncated ints, so a
		// level of 2.9 reaches the race as 2.
		PlayerPrefs.SetFloat("TS", upgradeTS);
		PlayerPrefs.SetFloat("AC", upgradeAC);
		PlayerPrefs.SetFloat("HA", upgradeHA);
		PlayerPrefs.SetFloat("BP", upgradeBP);
		PlayerPrefs.SetFloat("BR", upgradeBR);
		PlayerPrefs.SetFloat("WR", upgradeWR);
		PlayerPrefs.SetInt("PA", upgradePoints);
		PlayerPrefs.SetFloat("tsNum", thrust);
		PlayerPrefs.SetFloat("acNum1", thrustJump1);
		PlayerPrefs.SetFloat("acNum2", thrustJump2);
		PlayerPrefs.SetFloat("acNum3", thrustJump3);
		PlayerPrefs.SetFloat("bMultiply", boostMultiply);
		PlayerPrefs.SetFloat("bMax", boostMax);
		PlayerPrefs.SetFloat("haNum1", turnForceG1);
		PlayerPrefs.SetFloat("haNum2", turnForceG2);
		PlayerPrefs.SetFloat("haNum3", turnForceG3);
		PlayerPrefs.SetFloat("haNum4", turnForceG4);
		PlayerPrefs.SetFloat("brNum", boosterRefill); 
		PlayerPrefs.SetFloat("wrNum", wRefresh);

        // Unity keeps timeScale across scene loads, so it is reset to 1 here; otherwise the race
        // scene would start paused or slowed if this screen had changed it.
        Time.timeScale = 1;

        //Checks if the practice level is selected
        if ((cityNum == 0))
        {
            // The practice flag and PlayingTut are set together with practiceTogg, so the race
            // scene can tell the practice track from a normal one.
            practice = true;
            //Sends true to the practiceTogg variable inside of AssetHolder.cs
            AssetHolder.practiceTogg = true;

            // Practice is selected as track 0 but is loaded as track 36. trackLoad is assigned
            // again because it was already set to 0 above, while Kongregate.trackID keeps the 0.
            cityNum = 36;
            AssetHolder.PlayingTut = true;
            AssetHolder.trackLoad = cityNum;
        }
        else
        {
            // Both flags are cleared so that a practice run left earlier does not carry into a
            // normal race.
            practice = false;

            //Sends false to the practiceTogg variable inside of AssetHolder.cs
            AssetHolder.practiceTogg = false;
            AssetHolder.PlayingTut = false;
        }
        
        //Loads set level
        Application.LoadLevel("Tracks");
    }

    //Operates in a similar way as the arrow buttons on the main menu do with regions and countries and cites changed accordingly
	public virtual void ChangeRegion()
	{
		// Regions wrap around: stepping past 3 returns to 1, and stepping below 1 goes to 3.
		if(regionNum > 3)
			regionNum = 1;

		if(regionNum < 1)
			regionNum = 3;

        if (regionNum == 1)
        {
            // Western has no lock check and always gets the 900 offset. Other regions get 0 while
            // their lock value is below 1, and 900 otherwise.
            regLockedOffset = 900;
            // Each region starts on its first country: 1, 6 or 10. ChangeCountry then picks that
            // country's first city and also calls MoveConts.
            countryNum = 1;
            this.ChangeCountry();
            regionName = "Western";
            // This resets the on-screen counter to 1 because ChangeCountry was called first.
            // countryTotalNum must match the size of the region's country range below.
            countryCurrNum = 1;
            countryTotalNum = 5;
            // The region models are placed after countryNum is set, since MoveConts chooses holder
            // positions from both values.
            MoveConts();
        }
        if (regionNum == 2)
        {
            if (centralLocked < 1)
                regLockedOffset = 0;
            else
                regLockedOffset = 900;

            countryNum = 6; 
            this.ChangeCountry();
            regionName = "Central";
            countryCurrNum = 1;
            countryTotalNum = 4;
            MoveConts();
        }

        if (regionNum == 3)
        {
            if (easternLocked < 1)
                regLockedOffset = 0;
            else
                regLockedOffset = 900;

            countryNum = 10;

            this.ChangeCountry();
            regionName = "Eastern";
            countryCurrNum = 1;
            countryTotalNum = 3;
            MoveConts();
        }
	}

    //Operates in a similar way as the arrow buttons on the main menu do with countries and cites changed accordingly
    public virtual void ChangeCountry()
	{
        // Country numbers are global, not per region: Western uses 1-5, Central 6-9 and Eastern
        // 10-12. Stepping outside the current region's range wraps within it, so in region 2 a
        // country of 10 becomes 6 and a country of 5 becomes 9.
        if (regionNum == 1 && countryNum > 5)
            countryNum = 1;

        if (regionNum == 1 && countryNum < 1)
            countryNum = 5;

        if (regionNum == 2 && countryNum > 9)
            countryNum = 6;

        if (regionNum == 2 && countryNum < 6)
            countryNum = 9;

        if (regionNum == 3 && countryNum > 12)
            countryNum = 10;

        if (regionNum == 3 && countryNum < 10)
            countryNum = 12;

        // Each country starts at its first city number. That number is the previous country's
        // first city plus its city count: the United States has 1 + 7 = 8 for Mexico, then 8 + 3 =
        // 11 for Canada, and so on up to Australia at 32.
        if (countryNum == 1)
        {
            // The United States has no lock check and always uses the 900 offset, the same value
            // the other countries get when their lock value is 1 or more.
            cLockedOffset = 900;
            cityNum = 1;
			this.ChangeCity();
			countryName = "United States";
            cityTotalNum = 7;
			// countryCurrNum is the 1-based position within the region for display, unlike the
			// global countryNum.
			countryCurrNum = 1;
            
        }


        if (countryNum == 2)
        {
            // A lock value below 1 gives an offset of 0; any other value gives 900.
            if (mexicoLocked < 1)
                cLockedOffset = 0;
            else
                cLockedOffset = 900;


            cityNum = 8;
			this.ChangeCity();
			countryName = "Mexico";
            cityTotalNum = 3;
			countryCurrNum = 2;
            
        }

        

        if (countryNum == 3)
        {
            if (canadaLocked < 1)
                cLockedOffset = 0;
            else
                cLockedOffset = 900;


            cityNum = 11;
			this.ChangeCity();
			countryName = "Canada";
            cityTotalNum = 3;
			countryCurrNum = 3;
            
            
        }

        if (countryNum == 4)
        {
            if (brazilLocked < 1)
                cLockedOffset = 0;
            else
                cLockedOffset = 900;

            cityNum = 14;
			this.ChangeCity();
			countryName = "Brazil";
            cityTotalNum = 2;
			countryCurrNum = 4;
			
        }

        if (countryNum == 5)
        {
            if (chileLocked < 1)
                cLockedOffset = 0;
            else
                cLockedOffset = 900;


            cityNum = 16;
			this.ChangeCity();
			countryName = "Chile";
            cityTotalNum = 1;
			countryCurrNum = 5;
            
        }

        if (countryNum == 6)
        {
            if (ukLocked < 1)
                cLockedOffset = 0;
            else
                cLockedOffset = 900;


            cityNum = 17;
			this.ChangeCity();
			countryName = "United Kindom";
            cityTotalNum = 4;
			countryCurrNum = 1;
            
        }

        if (countryNum == 7)
        {
            if (franceLocked < 1)
                cLockedOffset = 0;
            else
                cLockedOffset = 900;


            cityNum = 21;
			this.ChangeCity();
			countryName = "France";
            cityTotalNum = 2;
			countryCurrNum = 2;
            
        }

        if (countryNum == 8)
        {
            if (italyLocked < 1)
                cLockedOffset = 0;
            else
                cLockedOffset = 900;

            cityNum = 23;
			this.ChangeCity();
			countryName = "Italy";
            cityTotalNum = 2;
			countryCurrNum = 3;
            
        }

        if (countryNum == 9)
        {
            if (germanyLocked < 1)
                cLockedOffset = 0;
            else
                cLockedOffset = 900;

            cityNum = 25;
			this.ChangeCity();
			countryName = "Germany";
            cityTotalNum = 2;
			countryCurrNum = 4;
			
        }

        if (countryNum == 10)
        {
            if (chinaLocked < 1)
                cLockedOffset = 0;
            else
                cLockedOffset = 900;

            cityNum = 27;
			this.ChangeCity();
			countryName = "China";
            cityTotalNum = 3;
			countryCurrNum = 1;
			
        }

        if (countryNum == 11)
        {
            if (japanLocked < 1)
                cLockedOffset = 0;
            else
                cLockedOffset = 900;

            cityNum = 30;
			this.ChangeCity();
			countryName = "Japan";
            cityTotalNum = 2;
			countryCurrNum = 2;
			
        }

        if (countryNum == 12)
        {
            if (australiaLocked < 1)
                cLockedOffset = 0;
            else
                cLockedOffset = 900;

            cityNum = 32;
			this.ChangeCity();
			countryName = "Australia";
            cityTotalNum = 3;
			countryCurrNum = 3;
			
        }
    
    // The holders are repositioned after countryNum and cityNum are final. CheckLocks runs last so
    // it sees the new selection.
    MoveConts();
    CheckLocks();
    }
}
