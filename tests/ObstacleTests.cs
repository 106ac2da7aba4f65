// Obstacle gates, hazard hits and turrets on a built track, and the rules they rest on.
using System.Linq;
using UnityEngine;
using Xunit;

public class ObstacleTests : GameTest {

  /// <summary>A new game, then the chosen track with obstacles, run until the countdown ends.</summary>
  static Car Race (int track) {
    // The title pass is skipped once a save exists, so a second Race in the same test (as in the
    // first test with track 7) goes straight to loading.
    if (!PlayerPrefs.HasKey ("LiveGame")) {
      ToTitle ();
      Click ("New Game");
    }
    Program.Run ("set AssetHolder.trackLoad " + track);
    AssetHolder.obsticleTogg = true;
    Program.Run ("load Tracks");
    // The loop stops at 500 frames even if Car.goRace never turns true; it asserts nothing, so a
    // later check is what fails.
    for (int i = 0; i < 500 && !Car.goRace; i++) Engine.Frame ();
    return Script<Car> ();
  }

  /// <summary>GunLA passes through the gate: it enters, the bike moves by (by, 0, by), it leaves.</summary>
  static void Cross (string gate, float by = 10) {
    Program.Run ("touch " + gate + " GunLA enter");
    // It is the Car script's object that moves between enter and exit, not the object named GunLA.
    // By default it moves 10 units on both x and z.
    Script<Car> ().transform.position += new Vector3 (by, 0, by);
    Program.Run ("touch " + gate + " GunLA exit");
  }

  /// <summary>
  /// activeInHierarchy counts a part as off when any of its parents is inactive.
  /// </summary>
  static bool Active (string path) { return Scenes.Find (path).activeInHierarchy; }

  [Fact]
  public void GunLACrossingsSwitchEachObstacleTheTrackNamedOnAndOff () {
    Race (6);
    // These local trigger positions pin the track 6 layout that the crossings below assume.
    Assert.Equal (new Vector3 (-360, 0, 1080), Scenes.Find ("T6Gun1/trigger01").transform.localPosition);
    Assert.Equal (new Vector3 (0, -180, 1844), Scenes.Find ("T6laser1/triggerA").transform.localPosition);
    string[] parts = { "T6laser1/Laser6", "T6rHole1/HoleHolder", "T6rWall1/HoleHolder", "T6slamB1/slammerHolder1",
      "T6ballB1/Sphere6", "T6uWall01/wallHolder1", "T6MWallThin1/Wall4" };
    Assert.True (Active ("T6MoveWall2/Wall1"));
    // Before any crossing, every listed part is off and the moving wall Wall1 is on.
    Assert.DoesNotContain (parts, Active);
    foreach (string part in parts) Cross (part.Split ('/')[0] + "/triggerA");
    Cross ("T6MoveWall2/triggerB");
    Engine.Frames (300);
    // Within 300 frames, crossing each triggerA must switch its part on, and crossing MoveWall2's
    // triggerB must switch Wall1 off.
    Assert.All (parts, part => Assert.True (Active (part)));
    Assert.False (Active ("T6MoveWall2/Wall1"));
    foreach (string part in parts) Cross (part.Split ('/')[0] + "/triggerB");
    Engine.Frame ();
    // Crossing the triggerB gates switches the same parts off again within a single frame.
    Assert.DoesNotContain (parts, Active);
    Race (7);
    Cross ("T7slam5/triggerB");
    Engine.Frames (160);
    Assert.True (Active ("T7slam5/slammerHolder3"));
    Cross ("T7ballB1/triggerA");
    // On track 7, crossing ballB1's triggerA turns Sphere1 off at once, and crossing its triggerB
    // turns Sphere2 on within 110 frames.
    Assert.False (Active ("T7ballB1/Sphere1"));
    Cross ("T7ballB1/triggerB");
    Engine.Frames (110);
    Assert.True (Active ("T7ballB1/Sphere2"));
  }

  [Fact]
  public void HazardsCostShieldSlowKickOrStunTheBikeAndAWallShotBreaksAWall () {
    Car car = Race (7);
    Input.Hold ("up");
    // The bike holds up for 100 frames so it has speed before the hazards are touched.
    Engine.Frames (100);
    Program.Run ("touch Bike(Clone) SlowSpot");
    // The slow spot leaves the shield at 975 and halves slowSpeed; leaving it restores slowSpeed
    // to 1.
    Assert.Equal (975, Car.shieldPoints);
    Assert.Equal (0.5f, Car.slowSpeed);
    Program.Run ("touch Bike(Clone) SlowSpot exit");
    Assert.Equal (1, Car.slowSpeed);
    Engine.Frames (30);
    Program.Run ("touch Bike(Clone) Mine");
    Assert.Equal (825, Car.shieldPoints);
    // The mine costs 150 more shield and sets boom, gravity on and thrust 0. 55 frames later boom
    // and gravity are off again.
    Assert.True (Car.boom && car.rigidbody.useGravity && Car.thrust == 0);
    Engine.Frames (55);
    Assert.False (Car.boom || car.rigidbody.useGravity);
    foreach (string hazard in new[] { "Sphere1Roll", "RotWall", "Wall" }) {
      float shield = Car.shieldPoints;
      // The speed is truncated to an int before the hit. A Wall costs speed times 0.7 (at speed
      // 40, 28 points), the other hazards cost the full speed, and only the Wall sets
      // Car.collided. The comparison uses 3 decimal places.
      int speed = (int) car.rigidbody.velocity.magnitude;
      Program.Run ("touch " + hazard + " Bike hit");
      Assert.Equal (hazard == "Wall" ? shield - speed * 0.7f : shield - speed, Car.shieldPoints, 3);
      Assert.Equal (hazard == "Wall", Car.collided);
      Engine.Frames (30);
    }
    Program.Run ("add WallShot WallShotMove WallShot");
    Program.Run ("touch Wall WallShot");
    Engine.Frame ();
    GameObject wall = Scenes.Find ("Wall");
    Assert.Equal ("newMat", wall.renderer.material.name);
    Assert.Null (wall.transform.Find ("WallCollider1").collider);
    // One frame after a WallShot touches the Wall, the wall shows newMat, WallCollider1 has no
    // collider and the shot object is gone.
    Assert.Null (GameObject.Find ("WallShot"));
  }

  [Fact]
  public void GateSwitchesTheTurretsWhoseShellsHomeOnGunLAAndHitTheBike () {
    Race (6);
    Cross ("T6Gun2/trigger01");
    Engine.Frame ();
    // Gun2's trigger01 switches on both of Gun2's turrets and leaves Gun1's off.
    Assert.True (Active ("T6Gun2/Turrent01") && Active ("T6Gun2/Turrent02"));
    Assert.False (Active ("T6Gun1/Turrent01"));
    Engine.Frames (105);
    GameObject shell = GameObject.Find ("Shell(Clone)");
    Transform target = GameObject.FindWithTag ("GunLA").transform;
    float distance = Vector3.Distance (shell.transform.position, target.position);
    Engine.Frame ();
    // The shell is measured against GunLA on two consecutive frames, and the distance must shrink,
    // which is how homing is checked.
    Assert.True (Vector3.Distance (shell.transform.position, target.position) < distance);
    Engine.Frames (60);
    Assert.True (Engine.Live ().Count (g => g.name == "Shell(Clone)") >= 2);
    Program.Run ("touch ShellHit Bike");
    Engine.Frame ();
    Assert.Equal (975, Car.shieldPoints);
    // After ShellHit the shield is 975, and the first shell found must test false, as a destroyed
    // Object does. The hit also spawns a ShellSound clone.
    Assert.False (shell);
    Assert.NotNull (GameObject.Find ("ShellSound(Clone)"));
    Cross ("T6Gun2/trigger02");
    Assert.False (Active ("T6Gun2/Turrent01") || Active ("T6Gun2/Turrent02"));
  }

  [Fact]
  public void MotionStopFreezesTheObstacleAnimationsAndTheirSoundUntilResumed () {
    Race (6);
    Engine.Frames (250);
    GameObject wall = Scenes.Find ("T6MoveWall2/Wall1");
    Program.Run ("set PauseAnimation.animationPause true");
    Engine.Frame ();
    // One frame after the pause flag is set, both moving walls' animation states have speed 0 and
    // Wall1's sound has stopped.
    Assert.Equal (0, wall.animation["MovingWalls"].speed);
    Assert.Equal (0, Scenes.Find ("T6MoveWall2/Wall5").animation["MovingWalls02"].speed);
    Assert.False (wall.audio.isPlaying);
    Program.Run ("set PauseAnimation.animationPause false");
    // Resuming takes both clearing the pause and setting soundStart. After one frame, soundStart
    // must read false again.
    Program.Run ("set PauseAnimation.soundStart true");
    Engine.Frame ();
    Assert.Equal (1, wall.animation["MovingWalls"].speed);
    Assert.True (wall.audio.isPlaying && Scenes.Find ("T6MoveWall2/Wall2").audio.isPlaying);
    Assert.False (PauseAnimation.soundStart);
  }

  [Fact]
  public void GateCrossingOfFiveUnitsOrLessChangesNothing () {
    Race (6);
    Cross ("T6slamB1/triggerA", 5);
    // Crossings of 5 units forward and 5 units back both count as too short: the slammer stays
    // off, its triggerB is not on, and Wall1 stays on.
    Cross ("T6MoveWall2/triggerA", -5);
    Engine.Frames (100);
    Assert.False (Active ("T6slamB1/slammerHolder1"));
    Assert.False (Scenes.Find ("T6slamB1/triggerB").GetComponent<TriggerSlammers2> ().on);
    Assert.True (Active ("T6MoveWall2/Wall1"));
  }

  [Fact]
  public void SetupStartsOnTheNamedCloneBeforeItsGatesStart () {
    Race (7);
    // Right after the countdown, rWall1's triggerA has startUp set and its HoleHolder is on.
    // ballB1 starts with Sphere2 on, while ballB3's Sphere1 is off.
    Assert.True (Scenes.Find ("T7rWall1/triggerA").GetComponent<TriggerPWall> ().startUp);
    Assert.True (Active ("T7rWall1/HoleHolder"));
    Assert.True (Active ("T7ballB1/Sphere2"));
    Assert.False (Active ("T7ballB3/Sphere1"));
  }
}
