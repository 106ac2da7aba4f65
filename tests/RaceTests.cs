// The race scene: track build, countdown, ride, race clock, checkpoints and laps, pickups,
// shield and death.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Load sets the run's values and loads the scene, Race also waits for the start and returns the
/// Car, and Lap fakes one lap by touches.
/// </summary>
public class RaceTests : GameTest {

  /// <summary>A new game (once), then the run's values as the track-select screen sets them, and the race scene.</summary>
  static void Load (int track, bool practice = false, bool obstacles = true) {
    if (!PlayerPrefs.HasKey ("LiveGame")) {
      ToTitle ();
      Click ("New Game");
    }
    Program.Run ("set AssetHolder.trackLoad " + track);
    AssetHolder.practiceTogg = practice;
    // obsticleTogg false builds the same track pieces without their obstacles.
    AssetHolder.obsticleTogg = obstacles;
    Program.Run ("load Tracks");
  }

  static Car Race (int track, bool practice = false) {
    Load (track, practice);
    // FramesUntil asserts, so a race that has not started within 500 frames fails the test here.
    FramesUntil (() => Car.goRace, 500);
    return Script<Car> ();
  }

  /// <summary>
  /// Only root objects tagged Track count, so child objects under a piece do not add to the total.
  /// </summary>
  static List<GameObject> Pieces () { return Engine.Live ().FindAll (g => g.tag == "Track" && g.transform.parent == null); }

  static void FramesUntil (System.Func<bool> done, int limit) {
    // The loop ends on the first frame where done holds or after limit frames, and the assert
    // after it fails the test if the limit ran out first.
    for (int i = 0; i < limit && !done (); i++) Engine.Frame ();
    Assert.True (done ());
  }

  /// <summary>Rides on, through the checkpoint (entering, riding on, leaving), then over the finish line.</summary>
  static void Lap () {
    Input.Hold ("up");
    Engine.Frames (50);
    // The bike rides toward negative z with up held; entering, riding on and leaving in that
    // direction is what counts the checkpoint, while the wrong-way test shows that leaving after
    // moving 20 toward positive z does not.
    Program.Run ("touch CP01 GunLA enter");
    Engine.Frames (20);
    Program.Run ("touch CP01 GunLA exit");
    Engine.Frames (20);
    Program.Run ("touch Finish GunLA");
    Engine.Frame ();
  }

  [Fact]
  public void FullLoadingBarBuildsTheChosenTrackOnceWithObstaclesSurfacesAndPickups () {
    Load (1);
    // Nothing is built during the first 100 frames of the loading bar; all 29 pieces exist by
    // frame 105.
    Engine.Frames (100);
    Assert.Empty (Pieces ());
    Engine.Frames (5);
    List<GameObject> pieces = Pieces ();
    Assert.Equal (29, pieces.Count);
    Assert.Equal ("Thin1200(Clone)", pieces[0].name);
    Assert.Equal ("MetalMat", pieces[0].renderer.material.name);
    Assert.Equal ("ConcreteMat", Scenes.Find ("Lu90_1200(Clone)").renderer.material.name);
    // The second piece sits at z -360, so the track is laid out along negative z from the origin,
    // where nextPoint starts.
    Assert.Equal (new Vector3 (0, 0, -360), pieces[1].transform.position);
    Assert.True (Scenes.Find ("nextPoint").transform.position.magnitude < 0.01f);
    Assert.NotNull (GameObject.Find ("T1slam1"));
    Assert.Equal (30, LapInfo.pointNumTotal);
    Assert.Equal (30, Engine.Live ().Count (g => g.name.StartsWith ("t1Points")));
    Assert.True (StartTimer.count);
    Assert.Null (GameObject.Find ("Tutorial"));
    // Fifty more frames add no pieces, so the build runs once.
    Engine.Frames (50);
    Assert.Equal (29, Pieces ().Count);
    // Without obstacles, track 1 keeps all 29 pieces but loses T1slam1, and track 19 loses
    // T19ballB1.
    Load (1, obstacles: false);
    Engine.Frames (105);
    Assert.Equal (29, Pieces ().Count);
    Assert.Null (GameObject.Find ("T1slam1"));
    Load (19, obstacles: false);
    Engine.Frames (105);
    Assert.Null (GameObject.Find ("T19ballB1"));
  }

  [Fact]
  public void TrackNumbersGoToTheirBuildersByRange () {
    // The track numbers sit on both sides of each range edge, 5 and 6, 10 and 11, 25 and 26, plus
    // 31 and 36, and each must build more than 20 pieces and its own t-numbered pickups.
    foreach (int track in new[] { 5, 6, 10, 11, 25, 26, 31, 36 }) {
      Load (track);
      Engine.Frames (105);
      Assert.True (Pieces ().Count > 20);
      Assert.NotNull (GameObject.Find ("t" + track + "Points1"));
    }
    // The last load was track 36, the tutorial: 5 pickups and a Tutorial object.
    Assert.Equal (5, LapInfo.pointNumTotal);
    Assert.NotNull (GameObject.Find ("Tutorial"));
  }

  [Fact]
  public void TrackAbove36BuildsNothing () {
    // 37 is past the last range: no pieces, no pickups, and neither the countdown nor the race
    // starts.
    Load (37);
    Engine.Frames (150);
    Assert.Empty (Pieces ());
    Assert.DoesNotContain (Engine.Live (), g => g.tag == "Points");
    Assert.False (StartTimer.count || Car.goRace);
  }

  [Fact]
  public void CountdownBeepsThreeTwoOneThenStartsTheRace () {
    Load (2);
    AudioSource spawner = Scenes.Find ("BikeBirth").audio;
    // The 400 frames cover the loading bar and the build before the first digit shows.
    FramesUntil (() => Shows ("3"), 400);
    Assert.Equal ("startBleep", spawner.lastOneShot.name);
    Assert.False (Car.goRace);
    FramesUntil (() => Shows ("2"), 60);
    FramesUntil (() => Shows ("1"), 60);
    FramesUntil (() => Car.goRace, 60);
    Assert.True (BikeLean.goRace && FlameLength.goRace && BoostLength.goRace);
    Assert.Equal ("startTone", spawner.lastOneShot.name);
    Engine.Frame ();
    // Track 2 starts with 1:10 on the clock and two laps.
    Assert.True (Shows ("1:10") && Shows ("Lap 1/2"));
  }

  [Fact]
  public void RideThroughThrustBandsSteerBoostOverheatAndSwitchCameras () {
    Car car = Race (2);
    Input.Hold ("up");
    Engine.Frames (200);
    Assert.True (Car.thrustMultiply > 0.25f && car.turnForce == 32);
    Assert.True (car.carSpeed > 50 && car.transform.position.z < -100);
    Assert.True (Shows (car.carSpeed.ToString ()) && Shows ("1000"));
    // Riding toward negative z is a yaw of 180 degrees, so 25 frames of right steer should lift it
    // into the 190 to 200 range.
    Input.Hold ("right");
    Engine.Frames (25);
    Input.Release ("right");
    Assert.InRange (car.transform.eulerAngles.y, 190, 200);
    // Boost is held until Overheating shows, which by then has cost shield below the 1000 it
    // started with.
    Input.Hold ("space");
    Engine.Frames (10);
    Assert.True (car.canBoost && car.progress > 0);
    FramesUntil (() => Shows ("Overheating"), 200);
    Assert.True (Car.shieldPoints < 1000);
    Input.Release ("space");
    Engine.Frames (2);
    Assert.False (car.canBoost || Shows ("Overheating"));
    Program.Run ("press c");
    Assert.True (car.camBike.enabled && !car.camFollow.enabled);
    // The reverse camera is on only while v is held; releasing it returns to the bike camera
    // chosen with c.
    Input.Hold ("v");
    Engine.Frame ();
    Assert.True (car.camReverse.enabled && !car.camBike.enabled);
    Input.Release ("v");
    Engine.Frame ();
    Assert.True (car.camBike.enabled);
  }

  [Fact]
  public void RaceClockCountsDownWarnsAtTenAndDrainsTheShieldAtZero () {
    // Track 24 starts with 0:35 on the clock and 40 tokens.
    Race (24);
    Engine.Frame ();
    Assert.True (Shows ("0:35") && Shows ("0/40") && Shows ("0"));
    FramesUntil (() => Shows ("0:10"), 1300);
    Engine.Frame ();
    Assert.True (Scenes.Find ("EscMenu").audio.isPlaying);
    Assert.False (Car.timerShieldPoints);
    FramesUntil (() => Shows ("0:00"), 550);
    // Once the clock reads 0:00, the shield drains 5 over 10 frames, 0.5 a frame.
    Engine.Frames (2);
    Assert.True (Car.timeWarn && Car.timerShieldPoints && Scenes.Find ("LapTimer").audio.isPlaying);
    float shield = Car.shieldPoints;
    Engine.Frames (10);
    Assert.Equal (shield - 5, Car.shieldPoints, 2);
  }

  [Fact]
  public void CheckpointThenFinishCountsLapsAddsTimeAndShieldAndTheLastLapEndsTheRace () {
    Race (2);
    // One full lap moves to Lap 2/2, adds 200 shield (1000 to 1200) and raises the clock from 1:10
    // to 3:23 or 3:24.
    Lap ();
    Assert.True (Shows ("Lap 2/2"));
    Assert.Equal (1200, Car.shieldPoints);
    Assert.Contains (GUI.drawn, c => c.text == "3:23" || c.text == "3:24");
    Assert.Equal (Vector3.zero, Scenes.Find ("Finish").transform.position);
    // The second lap is the last on track 2, so it ends the race; a finish by laps leaves dead
    // false and a race time of 265 to 270.
    Lap ();
    Assert.True (Script<Car> ().endRace);
    RunUntil ("Results", 120);
    Assert.False (AssetHolder.dead);
    Assert.InRange (AssetHolder.Btime, 265, 270);
  }

  [Fact]
  public void WrongWayCrossingDoesNotCountTheCheckpoint () {
    Car car = Race (2);
    Program.Run ("touch CP01 GunLA enter");
    // Moving 20 toward positive z between enter and exit is a crossing against the direction of
    // travel.
    car.transform.position += new Vector3 (0, 0, 20);
    Program.Run ("touch CP01 GunLA exit");
    Program.Run ("touch Finish GunLA");
    Engine.Frame ();
    // Since the checkpoint was not counted, Finish adds no lap, time or shield.
    Assert.False (CheckPointMain.cpPass1 || CP01.on);
    Assert.True (Shows ("Lap 1/2") && Shows ("1:10"));
    Assert.Equal (1000, Car.shieldPoints);
  }

  [Fact]
  public void PickupAddsPointsAndShieldAndIsSavedAtTheRaceEnd () {
    Race (2);
    // A first touch gives 20 points and 20 shield; a second touch of the same pickup leaves the
    // count at 1/30 but adds 10 more points.
    Program.Run ("touch t2Points1 GunLA");
    Engine.Frame ();
    Assert.True (Shows ("1/30") && Shows ("20") && Shows ("1020"));
    Program.Run ("touch t2Points1 GunLA");
    Engine.Frame ();
    Assert.True (Shows ("1/30") && Shows ("30"));
    Lap ();
    Lap ();
    // The saved values are written at the end of the second lap: 2 for the pickup's key, 1 for
    // PntsClearT2, and 30 collected points.
    Assert.Equal (2, PlayerPrefs.GetInt ("t2Points1"));
    Assert.Equal (1, PlayerPrefs.GetInt ("PntsClearT2"));
    Assert.Equal (30, AssetHolder.collectedPoints);
  }

  [Fact]
  public void PracticeRaceKeepsNoSave () {
    Race (2, practice: true);
    Program.Run ("touch t2Points1 GunLA");
    Lap ();
    Lap ();
    RunUntil ("Results", 120);
    // In practice the run still counts its 20 points, but the pickup's key holds 1, not 2, and
    // PntsClearT2 stays 0.
    Assert.Equal (20, AssetHolder.collectedPoints);
    Assert.Equal (1, PlayerPrefs.GetInt ("t2Points1"));
    Assert.Equal (0, PlayerPrefs.GetInt ("PntsClearT2"));
  }

  [Fact]
  public void HitsTakeShieldAndAtZeroTheBikeBlowsUpAndResultsLoad () {
    Car car = Race (2);
    // Each laser hit costs 150 shield and swaps in the hit material; a touch right after a hit is
    // ignored, and 26 frames restore the normal material.
    Program.Run ("add Laser TriggerLaserHit");
    Program.Run ("touch Laser BikeCollider");
    Engine.Frame ();
    Assert.Equal (850, Car.shieldPoints);
    Assert.Equal ("htiMat", car.LiveBody.renderer.material.name);
    Program.Run ("touch Laser BikeCollider");
    Engine.Frames (26);
    Assert.Equal (850, Car.shieldPoints);
    Assert.Equal ("regMat", car.LiveBody.renderer.material.name);
    // Six more hits take 850 down by 900 to -50, which ends the race and hides the bike.
    for (int i = 0; i < 6; i++) {
      Program.Run ("touch Laser BikeCollider");
      Engine.Frames (26);
    }
    Assert.True (Car.shieldPoints <= 0 && car.endRace && !car.LiveBody.renderer.enabled);
    // The blow-up runs at half speed, and a race that ends this way reaches Results with dead set.
    Assert.Equal (0.5f, Time.timeScale);
    Assert.NotNull (GameObject.Find ("xPlosion(Clone)"));
    RunUntil ("Results", 250);
    Assert.True (AssetHolder.dead);
  }
}
