// The bike's three weapon slots, and the rules they rest on.
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Going by the icons these tests expect, abilities are 0 empty, 1 slow motion, 2 energy, 3 wall
/// shot, 4 animation pause and 5 clock pause.
/// </summary>
public class WeaponTests : GameTest {

  /// <summary>A new game (once), the slots' abilities as the shop leaves them, and a race on track 2 up to the start.</summary>
  static void Race (int weapon1, int weapon2, int weapon3) {
    if (!PlayerPrefs.HasKey ("LiveGame")) {
      ToTitle ();
      Click ("New Game");
    }
    AssetHolder.bikeWeapon1 = weapon1;
    AssetHolder.bikeWeapon2 = weapon2;
    AssetHolder.bikeWeapon3 = weapon3;
    Program.Run ("set AssetHolder.trackLoad 2");
    Program.Run ("load Tracks");
    for (int i = 0; i < 500 && !Car.goRace; i++) Engine.Frame ();
  }

  /// <summary>
  /// Last picks the most recent draw of that bar, so the width read is the current one.
  /// </summary>
  static float Bar (string part) { return GUI.drawn.Last (c => c.text == "[" + part + "]").rect.width; }

  static int Shots () { return Engine.Live ().Count (g => g.name == "WallShot(Clone)"); }

  [Fact]
  public void KeysFireEachAbilityEmptyTheSlotBarAndItRefillsWithTheRechargedIcon () {
    Race (3, 2, 1);
    Assert.True (Shows ("[wWallShot]") && Shows ("[wenergy1]") && Shows ("[wSlow]"));
    // Keys a, s and d fire slots 1, 2 and 3.
    Program.Run ("press a");
    Program.Run ("press s");
    Program.Run ("press d");
    GameObject shot = Scenes.Find ("WallShot(Clone)");
    Assert.True (shot.transform.position.z < -33);
    Assert.True (SlowDownScript.energyStop && !ShellHit.shellEnergy);
    Assert.Equal ("energyMap", Scenes.Find ("EnergyMesh").renderer.material.name);
    Assert.Equal (0.5f, Time.timeScale);
    Assert.True (Scenes.Find ("Wave3").renderer.enabled);
    // Each green bar empties when its slot fires.
    Assert.Equal (0, Bar ("barGreen1") + Bar ("barGreen2") + Bar ("barGreen3"));
    Program.Run ("seconds 8");
    Assert.Equal (1, Time.timeScale);
    Assert.Equal ("normMap", Scenes.Find ("EnergyMesh").renderer.material.name);
    Assert.False (SlowDownScript.energyStop);
    // After 8 seconds slow motion and energy are over, and slot 1 shows a yellow bar about 12 wide
    // while it refills.
    Assert.InRange (Bar ("barYellow1"), 11, 13);
    Assert.Equal (0, Bar ("barGreen1"));
    Assert.Null (GameObject.Find ("chargeIcon01(Clone)"));
    Program.Run ("seconds 8.5");
    // After 16.5 seconds each green bar is full at 25, the three summing to 75.
    Assert.Equal (75, Bar ("barGreen1") + Bar ("barGreen2") + Bar ("barGreen3"));
    Assert.NotNull (GameObject.Find ("chargeIcon01(Clone)"));
    Assert.True (Shows ("[wRecharge]"));

    Race (4, 5, 0);
    Program.Run ("press a");
    Assert.True (PauseAnimation.animationPause);
    Program.Run ("press s");
    Assert.True (LapInfo.pauseTime && Shows ("[wEmpty2]"));
    // The clock text is taken before the pause so the test can see it unchanged 1.5 seconds later
    // and changed 2 seconds after that.
    string clock = GUI.drawn.First (c => System.Text.RegularExpressions.Regex.IsMatch (c.text, @"^\d:\d\d$")).text;
    Program.Run ("seconds 1.5");
    Assert.False (PauseAnimation.animationPause);
    Assert.True (PauseAnimation.soundStart && Shows (clock));
    Program.Run ("seconds 2");
    Assert.False (Shows (clock));
  }

  [Fact]
  public void SecondMotionStopWaitsForTheFirstFreezeToEnd () {
    Race (4, 4, 0);
    Program.Run ("press a");
    Program.Run ("seconds 0.5");
    // A second animation pause pressed half a second into the first does nothing, and its bar
    // stays full at 25.
    Program.Run ("press s");
    Assert.Equal (25, Bar ("barGreen2"));
    Program.Run ("seconds 1");
    Assert.False (PauseAnimation.animationPause);
    // After the freeze ends, the same press fires and empties the bar.
    Program.Run ("press s");
    Assert.True (PauseAnimation.animationPause && Bar ("barGreen2") == 0);
  }

  [Fact]
  public void EnergyMakesHitsFreeUntilItEnds () {
    Race (2, 0, 0);
    Program.Run ("add Laser TriggerLaserHit");
    Program.Run ("press a");
    // While energy is on a hit costs nothing; 3 seconds later it is off and a hit costs the usual
    // 150.
    Program.Run ("touch Laser BikeCollider");
    Engine.Frame ();
    Assert.Equal (1000, Car.shieldPoints);
    Program.Run ("seconds 3");
    Program.Run ("touch Laser BikeCollider");
    Engine.Frame ();
    Assert.Equal (850, Car.shieldPoints);
  }

  [Fact]
  public void AnAbilityCannotFireWhileRecharging () {
    Race (3, 0, 0);
    Program.Run ("press a");
    // The second press comes while the slot is recharging and fires nothing.
    Program.Run ("press a");
    Assert.Equal (1, Shots ());
    Assert.Equal (0, Bar ("barGreen1"));
    // After 17 seconds the first shot is gone and the slot is full again, so the next press fires.
    Program.Run ("seconds 17");
    Assert.Equal (0, Shots ());
    Program.Run ("press a");
    Assert.Equal (1, Shots ());
  }
}
