// The track-select map, the bike upgrades, the weapon shop and the race launch.
using System;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test starts from New Game, changes the save, and reads the Selections script on the
/// track-select screen.
/// </summary>
public class TrackSelectTests : GameTest {

  /// <summary>New Game at the title (the default save) and the given changes to it; then, on the
  /// title loaded again (Practice shows only with a save), the mode button: Start Game or Practice.</summary>
  static Selections Open (string mode, int points, Action save = null) {
    ToTitle ();
    Click ("New Game");
    PlayerPrefs.SetInt ("PA", points);
    // The changes run after New Game, so they replace the default values it wrote.
    save?.Invoke ();
    Engine.Load ("MainScreen");
    Engine.Frame ();
    Click (mode);
    RunUntil ("TrackSelect", 5);
    Engine.Frame ();
    return Script<Selections> ();
  }

  [Fact]
  public void MapStepsRegionCountryCityShowsLocksAndTokensTogglesObstaclesAndBackLoadsTitle () {
    Selections sel = Open ("Practice", 0);
    Assert.True (Shows ("Practice Mode") && Shows ("Training: Incomplete") && Shows ("On"));
    // The obstacle button shows the current state: clicking On turns obstacles off and relabels it
    // Off, and clicking Off turns them back on.
    Click ("On");
    Assert.False (AssetHolder.obsticleTogg);
    Click ("Off");
    Assert.True (AssetHolder.obsticleTogg);
    Click (">", 3);
    Assert.True (Shows ("New York") && Shows ("Tokens Collected: 0/30") && Shows ("Continue"));
    Click ("<", 3);
    Click ("<", 3);
    Assert.True (Shows ("Dallas") && Shows ("This Track is Locked.") && !Shows ("Continue"));
    // Locked tracks hide Continue; Tijuana's 2/5 shows its tokens against its target.
    Click (">", 2);
    Assert.True (Shows ("Mexico") && Shows ("Tijuana") && Shows ("2/5"));
    Click (">", 1);
    Assert.True (Shows ("Central") && Shows ("United Kindom") && Shows ("London") && Shows ("Locked"));
    // London, behind the Central region arrow, is city 17 and locked.
    Assert.Equal (17, sel.cityNum);
    Click ("Back");
    RunUntil ("MainScreen", 5);
  }

  [Fact]
  public void NiceShowsItsTokensAgainstItsTarget () {
    Open ("Start Game", 0, () => {
      // Region 2, country 7 and city 22 with tNum22 at 1 and 32 tokens cleared must show Nice at
      // 32/35.
      PlayerPrefs.SetInt ("regNum", 2); PlayerPrefs.SetInt ("countyNum", 7); PlayerPrefs.SetInt ("cityNum", 22);
      PlayerPrefs.SetInt ("tNum22", 1); PlayerPrefs.SetInt ("PntsClearT22", 32);
    });
    Assert.True (Shows ("Nice") && Shows ("32/35") && Shows ("Tokens Collected: 32/35"));
  }

  [Fact]
  public void LockedCityCannotBeRaced () {
    Selections sel = Open ("Start Game", 500, () => PlayerPrefs.SetInt ("cityNum", 5));
    Assert.True (Shows ("Miami") && Shows ("This Track is Locked.") && !Shows ("Continue"));
    // Even a click sent by command to the hidden Continue leaves the page on Track Selection, with
    // no Race button.
    Program.Run ("click Continue");
    Engine.Frames (2);
    Assert.Equal ("Track Selection", sel.pageTitle);
    Assert.False (Shows ("Race"));
  }

  [Fact]
  public void UpgradeArrowsBuyAndSellStatLevels () {
    Selections sel = Open ("Start Game", 500);
    Click ("Continue");
    Assert.True (Shows ("Bike Upgrades") && Shows ("500") && Shows ("100 pts."));
    // Each level costs 100: two top-speed levels (15 to 17) and one brake level (15 to 16) take
    // 500 to 200, and each top-speed level adds 6665 thrust to 659000.
    Click (">", 1);
    Click (">", 1);
    Click (">", 5);
    Assert.True (sel.upgradeTS == 17 && sel.upgradeBR == 16 && Shows ("200"));
    Assert.Equal (659000 + 2 * 6665f, sel.thrust);
    // Selling a level refunds its 100, so 200 becomes 300.
    Click ("<", 1);
    Assert.True (sel.upgradeTS == 16 && Shows ("300"));
  }

  [Fact]
  public void StatStaysWithinItsRange () {
    Selections sel = Open ("Start Game", 500, () => PlayerPrefs.SetFloat ("TS", 150));
    Click ("Continue");
    // With TS saved at its top of 150 the up arrow does nothing, and acceleration at its floor of
    // 15 does not go lower, so no points move.
    Click (">", 1);
    Click ("<", 2);
    Assert.True (sel.upgradeTS == 150 && sel.upgradeAC == 15 && sel.upgradePoints == 500);
  }

  [Fact]
  public void WeaponShopCyclesAbilitiesWithLocksAndBuyDeducts () {
    Selections sel = Open ("Start Game", 500);
    Click ("Continue");
    Click ("Buy Weapons");
    // Slot 1 starts empty with no Buy button; Slow Motion is one step on and Cannon three more, at
    // 200 points.
    Assert.True (Shows ("Upgrade Bike") && !Shows ("Buy"));
    Click (">", 1);
    Assert.True (Shows ("Slow Motion") && Shows ("Buy"));
    for (int i = 0; i < 3; i++) Click (">", 1);
    Assert.True (Shows ("Cannon") && Shows ("200 pts.") && sel.wSelNum1 == 3);
    Assert.True (Shows ("Locked") && sel.w3Name == "Locked");
    // Buying takes 500 to 300 and fixes the slot: Buy disappears and the left arrow leaves
    // wSelNum1 at 3.
    Click ("Buy");
    Assert.True (sel.bought1 && sel.upgradePoints == 300 && Shows ("300") && !Shows ("Buy"));
    Click ("<", 1);
    Assert.Equal (3, sel.wSelNum1);
    Click ("Upgrade Bike");
    Assert.True (Shows ("Buy Weapons"));
  }

  [Fact]
  public void LockedAbilityFallsBackToTheCheaperOneAtItsOwnPrice () {
    Selections sel = Open ("Start Game", 250, () => PlayerPrefs.SetFloat ("OP", 150));
    Click ("Continue");
    Click ("Buy Weapons");
    // With OP at 150, six steps stop on ability 5, Time Pause, at 200 points, and buying it leaves
    // 250 - 200 = 50.
    for (int i = 0; i < 6; i++) Click (">", 1);
    Assert.True (sel.wSelNum1 == 5 && Shows ("Time Pause") && Shows ("200 pts."));
    Click ("Buy");
    Assert.Equal (50, sel.upgradePoints);
  }

  [Fact]
  public void PurchaseBeyondThePointsHeldDoesNothing () {
    Selections sel = Open ("Start Game", 150);
    Click ("Continue");
    // Two top-speed levels leave 50, below the price of Slow Motion, so no Buy shows.
    Click (">", 1);
    Click (">", 1);
    Assert.True (sel.upgradeTS == 16 && sel.upgradePoints == 50);
    Click ("Buy Weapons");
    Click (">", 1);
    Assert.True (Shows ("Slow Motion") && !Shows ("Buy"));
  }

  [Fact]
  public void RaceRunsTheLoadingBarThenSavesSetsTheRaceAndLoadsTracks () {
    Selections sel = Open ("Start Game", 500);
    Click (">", 3);
    Click ("Continue");
    Click (">", 1);
    Click ("Race");
    // After 100 frames the loading bar still shows and trackLoad is unset; by 210 frames the save
    // and run values are written.
    Engine.Frames (100);
    Assert.True (Shows ("Loading Track") && AssetHolder.trackLoad == 0);
    Engine.Frames (110);
    Assert.Equal (1, PlayerPrefs.GetInt ("cityNum"));
    Assert.Equal (1, PlayerPrefs.GetInt ("regNum"));
    Assert.Equal (16f, PlayerPrefs.GetFloat ("TS"));
    // One 100-point level taken from 500 leaves 400, saved in PA and kept in upgPoints.
    Assert.Equal (400, PlayerPrefs.GetInt ("PA"));
    Assert.True (AssetHolder.trackLoad == 1 && Kongregate.trackID == 1 && AssetHolder.topSpeed == 16);
    Assert.True (AssetHolder.trackName == "New York" && !AssetHolder.practiceTogg && AssetHolder.upgPoints == 400);
    Assert.False (GameObject.FindWithTag ("AssetHolder").audio.isPlaying);
    RunUntil ("Tracks", 1);
  }
}
