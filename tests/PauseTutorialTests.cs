// The pause menu and the tutorial track.
using UnityEngine;
using Xunit;

/// <summary>
/// The helpers reuse the save that New Game leaves, because the title is visited only while no
/// LiveGame key exists, so a second race in one test keeps the first one's save.
/// </summary>
public class PauseTutorialTests : GameTest {

  /// <summary>A new game (once), then the race scene with the run's values as the track-select screen sets them.</summary>
  static void Race (int track, bool tutorial = false) {
    if (!PlayerPrefs.HasKey ("LiveGame")) {
      ToTitle ();
      Click ("New Game");
    }
    Program.Run ("set AssetHolder.trackLoad " + track);
    // The chained assignment gives both flags one value, so a tutorial run is always also a
    // practice run, and a plain race clears both.
    AssetHolder.practiceTogg = AssetHolder.PlayingTut = tutorial;
    Program.Run ("load Tracks");
    // Frame stepping stops at the first frame where the countdown has set Car.goRace, or after 500
    // frames; no assert follows, so a race that never starts just returns.
    for (int i = 0; i < 500 && !Car.goRace; i++) Engine.Frame ();
  }

  /// <summary>Touches the zone with GunLA and runs the seconds its lesson takes to open the tip box.</summary>
  static void Lesson (string zone) {
    Program.Run ("touch " + zone + " GunLA");
    // The 1.5 seconds are counted from the touch, so the tip box is read before its lesson's later
    // timers run.
    Program.Run ("seconds 1.5");
  }

  [Fact]
  public void EscapeStopsTimeAndShowsTheMenuResumeOrEscapeGoesOnMainMenuLoadsTrackSelect () {
    Race (2);
    Transform bike = GameObject.FindWithTag ("Bike").transform;
    // With the throttle held, a position unchanged over 20 frames shows that the pause froze the
    // bike, not that it was standing still.
    Input.Hold ("up");
    Program.Run ("press escape");
    Vector3 at = bike.position;
    Engine.Frames (20);
    Assert.True (Time.timeScale == 0 && bike.position == at && Shows ("Main Menu") && Shows ("Resume Game"));
    // A second escape closes the menu without a click, and 5 frames with the throttle still held
    // are enough to move the bike off the frozen spot.
    Program.Run ("press escape");
    Engine.Frames (5);
    Assert.True (Time.timeScale == 1 && bike.position != at && !Shows ("Resume Game"));
    Program.Run ("press escape");
    Click ("Resume Game");
    Assert.True (Time.timeScale == 1 && !Shows ("Main Menu"));
    // Setting countDown starts the EscMenu warning sound, and the Stopcd message sent to LapTimer
    // is what stops it again.
    Program.Run ("set EscMenu.countDown true");
    Engine.Frame ();
    Assert.True (Scenes.Find ("EscMenu").audio.isPlaying);
    Program.Run ("send LapTimer Stopcd");
    Engine.Frame ();
    Assert.False (Scenes.Find ("EscMenu").audio.isPlaying);
    // practiceTogg was already false from Race (2), so this check alone cannot show a clear; the
    // next test separates the two cases.
    Program.Run ("press escape");
    Click ("Main Menu");
    Assert.Equal ("TrackSelect", Application.loadedLevelName);
    Assert.False (AssetHolder.practiceTogg);
  }

  [Fact]
  public void MainMenuClearsPracticeOnlyOnATutorialRun () {
    Race (2);
    // Practice is set by hand after a plain race starts, so PlayingTut is false and Main Menu must
    // leave the flag as it is.
    AssetHolder.practiceTogg = true;
    Program.Run ("press escape");
    Click ("Main Menu");
    Assert.True (AssetHolder.practiceTogg);
    // Track 36 with tutorial on sets both flags, and this time Main Menu clears practice.
    Race (36, tutorial: true);
    Program.Run ("press escape");
    Click ("Main Menu");
    Assert.Equal ("TrackSelect", Application.loadedLevelName);
    Assert.False (AssetHolder.practiceTogg);
  }

  [Fact]
  public void TrainingTipsAdvanceLessonsShowAndTheEndPaysThenContinueLoadsTrackSelect () {
    ToTitle ();
    Click ("New Game");
    Engine.Load ("MainScreen");
    Engine.Frame ();
    Click ("Practice");
    RunUntil ("TrackSelect", 5);
    Engine.Frame ();
    Click ("Continue");
    RunUntil ("Tracks", 300);
    Assert.True (AssetHolder.trackLoad == 36 && AssetHolder.PlayingTut);
    // The first three lessons open on time alone, after the press of up: Movement by 2 seconds,
    // Views 12.5 seconds later, Boosters 12 seconds after that.
    Program.Run ("seconds 2");
    Assert.NotNull (GameObject.Find ("Tutorial"));
    Assert.True (Shows ("Movement") && Shows ("-Use the Arrow Keys to move."));
    Program.Run ("seconds 6");
    Program.Run ("press up");
    Program.Run ("seconds 6.5");
    Assert.True (Shows ("Views") && Shows ("-Press (C) to change camera."));
    Program.Run ("seconds 12");
    Assert.True (Shows ("Boosters"));
    // Each later lesson opens only when its zone is touched; the zone must then sit at y -2000,
    // and 20 seconds pass before the next touch so one tip box is gone before the next opens.
    foreach (var (zone, title, text) in new[] {
      ("trigWeapons", "Weapons", "Running into or being hit by any obstacle takes away shield points."),
      ("trigTokens", "Tokens", "Tokens will replenish your Shield Points and..."),
      ("trigTokens2", "Red Tokens", "If a token is red, then it has already been collected."),
      ("trigCheckPoint", "Checkpoint", "-Passing the checkpoint will give you..."),
      ("trigWeaponsMines", "Weapons", "Press (A), (S), or (D) to turn off the mines."),
      ("trigWeaponsCannon", "Weapons", "Cannons will destroy any non-energy obstacle."),
      ("trigWeaponsBoth", "Finish", "(A) or (S) for cannons / (D) for Energy Lock.") }) {
      Lesson (zone);
      Assert.True (Shows (title) && Shows (text));
      Assert.Equal (-2000, Scenes.Find (zone).transform.position.y);
      Program.Run ("seconds 20");
    }
    // On a first tutorial the end zone ends the race, adds 1000 to PA (0 at New Game going by this
    // assert) and sets Tut to 1.
    Lesson ("trigEnd");
    Assert.True (Shows ("Finish") && Shows ("-Now you're ready to begin.") && Script<Car> ().endRace);
    Assert.Equal (1000, PlayerPrefs.GetInt ("PA"));
    Assert.Equal (1, PlayerPrefs.GetInt ("Tut"));
    // The payment tip shows 4 seconds after the end and Good Luck 15 seconds later with time
    // stopped; Continue restores time and records the tutorial as done.
    Program.Run ("seconds 4");
    Assert.True (Shows ("Here's 1000 points to spend on bike upgrades and weapons."));
    Program.Run ("seconds 15");
    Assert.True (Time.timeScale == 0 && Shows ("Good Luck!"));
    Click ("Continue");
    Assert.Equal ("TrackSelect", Application.loadedLevelName);
    Assert.True (AssetHolder.tutorial == 1 && !AssetHolder.practiceTogg && Time.timeScale == 1);
  }

  [Fact]
  public void EndZonePaysOnlyWhileTutIsBelowOne () {
    ToTitle ();
    Click ("New Game");
    // Tut at 1 marks the bonus as taken, and 200 in PA is the balance that must come through the
    // end zone unchanged.
    PlayerPrefs.SetInt ("Tut", 1);
    PlayerPrefs.SetInt ("PA", 200);
    Race (36, tutorial: true);
    Lesson ("trigEnd");
    Program.Run ("seconds 4");
    Assert.True (Shows ("You've already collected the bonus points from this level."));
    Assert.Equal (200, PlayerPrefs.GetInt ("PA"));
    Assert.Equal (1, PlayerPrefs.GetInt ("Tut"));
  }
}
