// The old track builder and the small scene scripts, added to objects as the editor would.
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class HelperScriptTests : GameTest {

  /// <summary>
  /// Puts a component on a named object through the host's add command, then looks the object up by
  /// name. The command's words are the object name, the type's simple name and an optional tag. The
  /// tests call it twice with one name to give an object two components.
  /// </summary>
  static T Add<T> (string name, string tag = null) where T : Component {
    Program.Run ("add " + name + " " + typeof (T).Name + (tag != null ? " " + tag : ""));
    return Scenes.Find (name).GetComponent<T> ();
  }

  /// <summary>
  /// Vectors count as equal when the length of their difference is under 0.01. The failure message
  /// shows both vectors.
  /// </summary>
  static void Near (Vector3 expected, Vector3 actual) { Assert.True ((expected - actual).magnitude < 0.01f, expected + " != " + actual); }

  [Fact]
  public void OldBuilderChainsLayoutOneBackToItsStart () {
    // Layout one is built after a single frame. The asserts check where three pieces landed and
    // that the next point ends at the origin, back where the layout began.
    bo builder = Add<bo> ("Builder");
    Engine.Frame ();
    Assert.Equal (1, bo.trackNumber);
    Near (new Vector3 (0, 0, -720), Scenes.Find ("Ramp03(Clone)").transform.position);
    Near (new Vector3 (1080, 180, -2520), Scenes.Find ("UpU02(Clone)").transform.position);
    Near (new Vector3 (0, 0, 180), Scenes.Find ("ConnectWideToThin600(Clone)").transform.position);
    Near (Vector3.zero, builder.nextPoint.transform.position);
    // Two moves along the named pieces carry the next point from the origin to z -540.
    builder.NextPointMove ("OuterWide600");
    builder.NextPointMove ("OuterWide2Thin1200");
    Near (new Vector3 (0, 0, -540), builder.nextPoint.transform.position);
    Near (new Vector3 (360, 0, -2520), Scenes.Find ("T1laser1").transform.position);
  }

  [Fact]
  public void WalkerFallsToTheGroundWalksAndJumpsWhileTheCameraTurnsToIt () {
    // The walker starts 2 units up. After 10 frames it is between 0 and 2, and after 40 more it
    // rests at exactly 0.
    Add<CharacterController> ("target").transform.position = new Vector3 (0, 2, 0);
    Add<FPSWalker> ("target");
    Transform cam = Add<SmoothLookAt> ("Cam").transform;
    cam.position = new Vector3 (0, 0, -10);
    Transform walker = Scenes.Find ("target").transform;
    Engine.Frames (10);
    Assert.True (walker.position.y < 2 && walker.position.y > 0);
    Engine.Frames (40);
    Assert.Equal (0, walker.position.y);
    // Holding right for one second carries the walker about 6 units along x. Meanwhile the camera
    // at z -10 has turned to between 20 and 31 degrees of yaw.
    Program.Run ("hold right");
    Program.Run ("seconds 1");
    Program.Run ("release right");
    Assert.InRange (walker.position.x, 5.8f, 6.2f);
    Assert.InRange (cam.eulerAngles.y, 20, 31);
    // After a space press, one frame is enough to lift the walker above 0.2.
    Program.Run ("press space");
    Engine.Frame ();
    Assert.True (walker.position.y > 0.2f);
  }

  [Fact]
  public void FpsWritesTheFrameRateToItsText () {
    // The counter needs a GUIText on the same object. After 0.6 s of frames its text reads 50.00,
    // with two decimals.
    Add<GUIText> ("Counter");
    Add<Fps> ("Counter");
    Program.Run ("seconds 0.6");
    Assert.Equal ("50.00", Scenes.Find ("Counter").guiText.text);
  }

  [Fact]
  public void QuizMarksAWrongAnswerThenScoresTheRightOne () {
    Add<AudioSource> ("Quiz");
    MathScript quiz = Add<MathScript> ("Quiz");
    Program.Run ("press backspace");
    // The digit typed is (numOne + numTwo + 1) % 10, a single digit that can never equal the sum.
    // For example, 3 + 4 gives 8, and 6 + 9 gives 6.
    Program.Run ("press " + (quiz.numOne + quiz.numTwo + 1) % 10);
    Click ("Check Answer");
    Assert.Equal ("Try Again.", quiz.goodBad);
    Assert.Equal ("", quiz.answer);
    // The right sum is typed one digit at a time, so 12 goes in as 1 then 2.
    foreach (char digit in (quiz.numOne + quiz.numTwo).ToString ()) Program.Run ("press " + digit);
    Click ("Check Answer");
    Assert.Equal ("Correct!", quiz.goodBad);
    Assert.Equal (1, quiz.points);
    // After the right answer the button hides. Two seconds later the message clears and the button
    // shows again beside the running total.
    Assert.False (Shows ("Check Answer"));
    Program.Run ("seconds 2");
    Assert.Equal ("", quiz.goodBad);
    Assert.True (Shows ("Check Answer") && Shows ("Total Points1/10"));
  }

  [Fact]
  public void FinishBannerWidensThenGrowsTallThenPulsesItsText () {
    FLbox banner = Add<FLbox> ("Banner");
    // The banner widens first. After 20 frames it is 400 wide and still 3 tall; 32 frames later it
    // is 640 by 88 and has stopped growing.
    Engine.Frames (20);
    Assert.True (banner.b2W == 400 && banner.b2H == 3);
    Engine.Frames (32);
    Assert.Equal (640, banner.b2W);
    Assert.Equal (88, banner.b2H);
    Assert.False (banner.bGrowOK);
    Assert.Contains (GUI.drawn, c => c.kind == "Box" && c.rect.x == 80 && c.rect.width == 640);
    // After 60 more frames the text style's font size is 44 and the blip flag is off.
    Engine.Frames (60);
    Assert.Equal (44, banner.textStyle.fontSize);
    Assert.False (banner.blipText01);
  }

  [Fact]
  public void RollingSpheresDropOnTheirTimes () {
    // Each of the eight spheres has a drop object and a Roll object, both with an Animation.
    for (int i = 1; i <= 8; i++) { Add<Animation> ("Sphere" + i); Add<Animation> ("Sphere" + i + "Roll"); }
    Add<RollingSphereMainU> ("Spheres");
    Engine.Frame ();
    Assert.True (Scenes.Find ("Sphere7Roll").animation.isPlaying);
    Assert.False (Scenes.Find ("Sphere2").animation.isPlaying);
    // The checks step through the schedule: Sphere7Roll runs on the first frame, Sphere8 by 1.1 s,
    // Sphere5Roll by 2.5 s, and Sphere6 only after 3.5 s.
    Program.Run ("seconds 1.1");
    Assert.True (Scenes.Find ("Sphere8").animation.isPlaying);
    Assert.False (Scenes.Find ("Sphere3").animation.isPlaying);
    Program.Run ("seconds 1.4");
    Assert.True (Scenes.Find ("Sphere5Roll").animation.isPlaying);
    Assert.False (Scenes.Find ("Sphere6").animation.isPlaying);
    Program.Run ("seconds 1");
    Assert.True (Scenes.Find ("Sphere6").animation.isPlaying);
  }

  [Fact]
  public void TimedDestructorAndLaserSoundRemoveTheirObjectsAfterTheirTime () {
    TimedObjectDestructor timer = Add<TimedObjectDestructor> ("Timer");
    Add<AudioSource> ("Laser");
    Add<LaserSound> ("Laser");
    // The laser's sound is playing after the first frame.
    Engine.Frame ();
    Assert.True (Scenes.Find ("Laser").audio.isPlaying);
    // The timer still exists at 0.9 s and is gone by 1.1 s. Assert.True(timer) goes through the
    // component's bool conversion. The laser object is removed by then too.
    Program.Run ("seconds 0.9");
    Assert.True (timer);
    Program.Run ("seconds 0.2");
    Assert.False (timer);
    Assert.DoesNotContain (Engine.Live (), g => g.name == "Laser");
  }

  [Fact]
  public void BodyBoomThrowsItsBodyUp () {
    Rigidbody body = Add<Rigidbody> ("Body");
    // With mass 1000, one frame leaves the body's vertical speed between 4999 and 5000.
    body.mass = 1000;
    Add<BodyBoom> ("Body");
    Engine.Frame ();
    Assert.InRange (body.velocity.y, 4999, 5000);
  }

  [Fact]
  public void SpawnerLeanLabelBoxThrustAndSurfaceTurn () {
    Add<Rigidbody> ("Bike");
    Add<b> ("Spawner");
    // The spawner makes Bike(Clone) with a rigidbody as soon as it is added, before any frame
    // runs.
    Assert.NotNull (Scenes.Find ("Bike(Clone)").rigidbody);
    Add<Animation> ("Biker");
    Add<BikerLean> ("Biker");
    Add<g> ("Rider");
    Engine.Frame ();
    // The label keeps two spaces after the equals sign. It reads False until the PlayLeftStop
    // message makes the LeanLeftStop animation play.
    Assert.True (Shows ("IS PLAYING =  False"));
    Program.Run ("send Biker PlayLeftStop");
    Engine.Frame ();
    Assert.True (Shows ("IS PLAYING =  True"));
    Assert.Equal ("LeanLeftStop", Scenes.Find ("Biker").animation.playing);
    Rigidbody box = Add<Rigidbody> ("Box");
    box.useGravity = false;
    Add<BoxMove> ("Box");
    Add<bp> ("Plate").transform.rotation = Quaternion.Euler (0, 90, 0);
    // Holding up and left for two frames gives the box a negative x velocity and a negative
    // angular x. The plate, turned 90 degrees of yaw, keeps its rotation.
    Program.Run ("hold up");
    Program.Run ("hold left");
    Engine.Frames (2);
    Assert.True (box.velocity.x < 0 && box.angularVelocity.x < 0);
    Assert.True (Scenes.Find ("Plate").transform.rotation == Quaternion.Euler (0, 90, 0));
  }

  [Fact]
  public void CollisionLoggersReportWhatTouchesThem () {
    // The ball, tagged Sphere, falls for 10 frames before the loggers exist.
    Add<Rigidbody> ("Ball", "Sphere");
    Engine.Frames (10);
    Add<ColliderCylinders> ("Logger");
    Add<BottomCollision> ("Logger");
    Add<FrontCollision> ("Front");
    Add<BoxCollider> ("Floor", "Flat");
    Add<GameGUI> ("Score");
    // Two touches, by the Sphere and Flat tags, and two Shot messages print five lines. Carriage
    // returns are removed so the compare holds for either line ending.
    string log = Printed (() => {
      Program.Run ("touch Logger Sphere hit");
      Program.Run ("touch Front Flat stay");
      Program.Run ("send Score Shot");
      Program.Run ("send Score Shot");
    });
    Assert.Equal ("1.962\nBall!\nTrack\nHit 1\nHit 2\n", log.Replace ("\r", ""));
  }
}
