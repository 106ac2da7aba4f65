// The logo splash, the title menu and the instructions.
using UnityEngine;
using Xunit;

public class MenuTests : GameTest {

  [Fact]
  public void SplashFadesInHoldsAndOutThenPlaysMusicAndLoadsTitle () {
    Engine.Load (0);
    LoadGame logo = Script<LoadGame> ();
    // The logo is checked in three phases: after 20 frames it is past half and still fading in;
    // 100 frames later it holds at full; 70 frames after that it is fading out but the scene is
    // still Logo.
    Engine.Frames (20);
    Assert.True (logo.alphaFade > 0.5f && logo.fadeIn);
    Engine.Frames (100);
    Assert.False (logo.fadeIn || logo.fadeOut);
    Assert.True (logo.alphaFade >= 1);
    Engine.Frames (70);
    Assert.True (logo.fadeOut && logo.alphaFade < 1);
    Assert.Equal ("Logo", Application.loadedLevelName);
    // The title must follow within 100 frames of the fade-out, and by then the AssetHolder's music
    // has started.
    RunUntil ("MainScreen", 100);
    Assert.True (GameObject.FindWithTag ("AssetHolder").audio.isPlaying);
    Engine.Frame ();
    // GameTest clears PlayerPrefs, so with no LiveGame key the title offers only New Game.
    Assert.True (Shows ("New Game") && !Shows ("Start Game") && !Shows ("Continue"));
  }

  [Fact]
  public void NewGameWithoutSaveWritesTheDefaultSave () {
    ToTitle ();
    Click ("New Game");
    // A few keys of the default save are sampled: LiveGame "LG", TS 15, t1Points30 1 and PA 0.
    Assert.Equal ("LG", PlayerPrefs.GetString ("LiveGame"));
    Assert.Equal (15f, PlayerPrefs.GetFloat ("TS"));
    Assert.Equal (1, PlayerPrefs.GetInt ("t1Points30"));
    Assert.Equal (0, PlayerPrefs.GetInt ("PA"));
  }

  [Fact]
  public void NewGameOverASaveWarnsThenOkRewritesAndCancelKeeps () {
    PlayerPrefs.SetString ("LiveGame", "LG");
    PlayerPrefs.SetString ("Level", "LL");
    // These keys are seeded before ToTitle so the title sees a save. PA 500 shows whether the save
    // was rewritten, since the default writes 0.
    PlayerPrefs.SetInt ("PA", 500);
    ToTitle ();
    Click ("New Game");
    // The first click only raises the warning and writes nothing.
    Assert.Equal (500, PlayerPrefs.GetInt ("PA"));
    Assert.True (Shows ("OK") && Shows ("Cancel") && !Shows ("New Game"));
    Click ("Cancel");
    Assert.Equal (500, PlayerPrefs.GetInt ("PA"));
    Assert.True (Shows ("New Game") && !Shows ("OK"));
    Click ("New Game");
    Click ("OK");
    Assert.Equal (0, PlayerPrefs.GetInt ("PA"));
    Assert.Equal ("LG", PlayerPrefs.GetString ("LiveGame"));
  }

  [Fact]
  public void ContinueThenPracticeOrStartGameSetModesAndLoadTrackSelect () {
    PlayerPrefs.SetString ("LiveGame", "LG");
    PlayerPrefs.SetString ("Level", "LL");
    ToTitle ();
    Click ("Continue");
    Click ("Practice");
    // With a limit of 2, TrackSelect must load on the very next frames after the click.
    RunUntil ("TrackSelect", 2);
    Assert.True (AssetHolder.practiceTogg);
    Assert.False (AssetHolder.pointsTogg);
    Engine.Load ("MainScreen");
    // A frame is needed to draw the title, because Click asserts the button is already in
    // GUI.drawn.
    Engine.Frame ();
    Click ("Start Game");
    RunUntil ("TrackSelect", 2);
    Assert.False (AssetHolder.practiceTogg);
    Assert.True (AssetHolder.pointsTogg && AssetHolder.obsticleTogg);
  }

  [Fact]
  public void InstructionsTabsSwitchPagesAndBackReturnsToTitle () {
    ToTitle ();
    Click ("Instructions");
    RunUntil ("Instructions", 5);
    // This extra frame draws the Instructions GUI before its text is checked.
    Engine.Frame ();
    Assert.True (Shows ("Space Bar :"));
    Click ("Weapons");
    Assert.False (Shows ("Space Bar :"));
    Click ("Controls");
    Assert.True (Shows ("Space Bar :"));
    Click ("Back");
    RunUntil ("MainScreen", 5);
  }
}
