// The results screen after a race, and the statistics it submits to the web portal.
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ResultsTests : GameTest {

  /// <summary>Scene 0 (the AssetHolder and the Kongregate object), and a save whose track 3 has
  /// 5 token points cleared and whose progress (60) is in the first weapon unlock's window.</summary>
  public ResultsTests () {
    Engine.Load (0);
    Engine.Frame ();
    PlayerPrefs.SetInt ("PntsClearT3", 5);
    PlayerPrefs.SetFloat ("OP", 60);
  }

  /// <summary>What a race end on track 3 leaves in the AssetHolder (30 points, a 15 s time bonus,
  /// 5 of 5 tokens worth 200, 500 upgrade points); loads Results and runs it until Continue shows.
  /// Returns what was printed.</summary>
  static string FinishRace (bool dead = false) {
    // Each call writes all the race's statics, so two calls start from the same values. Only the
    // saved prefs differ between runs.
    AssetHolder.dead = dead;
    AssetHolder.trackLoad = 3;
    AssetHolder.trackName = "Lima";
    AssetHolder.collectedPoints = 30;
    AssetHolder.Btime = 15;
    AssetHolder.totalTpoints = 5;
    AssetHolder.tBonus = 200;
    AssetHolder.upgPoints = 500;
    return Printed (() => {
      Engine.Load ("Results");
      Engine.Frame ();
      // Results runs for at most 1000 frames and stops as soon as the Continue button is drawn.
      // The console is captured for the whole run.
      for (int i = 0; i < 1000 && !Shows ("Continue"); i++) Engine.Frame ();
    });
  }

  [Fact]
  public void FinishedRaceCountsBonusesUnlocksSavesAndContinueLeavesForTrackSelect () {
    FinishRace ();
    // 500 + 30 points + 200 survival + 15 time + 200 tokens.
    Assert.Equal (945, PlayerPrefs.GetInt ("PA"));
    Assert.True (Shows ("Time Bonus :") && Shows ("Token Bonus 5/5 :") && Shows ("945"));
    // The constructor sets only PntsClearT3 and OP, so these four keys read 1 because the race
    // wrote them.
    Assert.Equal (1, PlayerPrefs.GetInt ("token3"));
    Assert.Equal (1, PlayerPrefs.GetInt ("totalTokens"));
    Assert.Equal (1, PlayerPrefs.GetInt ("tNum4"));
    Assert.Equal (1, PlayerPrefs.GetInt ("Display1"));
    Assert.True (Shows ("You've unlocked a new track in the U.S.") && Shows ("You've unlocked a new Weapon!"));
    // Continue loads TrackSelect, and the AssetHolder's audio is playing there.
    Click ("Continue");
    Assert.Equal ("TrackSelect", Application.loadedLevelName);
    Assert.True (GameObject.FindWithTag ("AssetHolder").audio.isPlaying);
  }

  [Fact]
  public void PortalUserIsParsedAndTheResultsScreenSubmitsItsStatistics () {
    // The user string is split at | into id, name and token, so 7|ann|tok gives 7, ann and tok.
    Program.Run ("send Kongregate OnKongregateAPILoaded 7|ann|tok");
    Kongregate portal = Script<Kongregate> ();
    Assert.True (portal.isKongregate);
    Assert.Equal (7, portal.userId);
    Assert.Equal ("ann", portal.username);
    Assert.Equal ("tok", portal.gameAuthToken);
    string printed = FinishRace ();
    Assert.Contains ("ExternalCall kongregate.stats.submit(\"UnlockT\", 1)", printed);
    Assert.Contains ("ExternalCall kongregate.stats.submit(\"UnlockW\", 1)", printed);
    // 3000 for the tokens + 2000 for the unlock + the 445 points earned.
    Assert.Contains ("ExternalCall kongregate.stats.submit(\"RoundBonus\", 5445)", printed);
    // The track score submitted equals the round bonus, 5445. The 445 in it is the 945 total less
    // the 500 upgrade points the race started with.
    Assert.Contains ("ExternalCall kongregate.stats.submit(\"TrackScore3\", 5445)", printed);
  }

  [Fact]
  public void WithoutThePortalCallNothingIsSubmitted () {
    // No OnKongregateAPILoaded message is sent here, so the race prints no ExternalCall line.
    Assert.DoesNotContain ("ExternalCall", FinishRace ());
  }

  [Fact]
  public void UserStringWithFewerThanThreeFieldsKeepsTheFieldsItCouldNotRead () {
    // With one field, the id 9 is read before the exception is printed. The name keeps Guest and
    // the token stays empty.
    Assert.Contains ("IndexOutOfRangeException", Printed (() => Program.Run ("send Kongregate OnKongregateAPILoaded 9")));
    Kongregate portal = Script<Kongregate> ();
    Assert.True (portal.isKongregate);
    Assert.Equal (9, portal.userId);
    Assert.Equal ("Guest", portal.username);
    Assert.Equal ("", portal.gameAuthToken);
  }

  [Fact]
  public void DeathChargesATaxInsteadOfTheTimeBonusAndNoSurvivalBonus () {
    FinishRace (dead: true);
    // 500 + 30 points - 15 tax + 200 tokens.
    Assert.Equal (715, PlayerPrefs.GetInt ("PA"));
    // Compared with 945, the total loses the 200 survival bonus and swings 30, from +15 to -15.
    Assert.True (Shows ("Death Tax :") && !Shows ("Time Bonus :"));
  }

  [Fact]
  public void PracticeSavesNothing () {
    AssetHolder.practiceTogg = true;
    FinishRace ();
    // The total 745 is still shown, yet none of the keys that a normal finish writes exist.
    Assert.True (Shows ("745"));
    Assert.False (PlayerPrefs.HasKey ("PA") || PlayerPrefs.HasKey ("token3") || PlayerPrefs.HasKey ("tNum4"));
  }

  [Fact]
  public void AnUnlockAndATokenBonusHappenOnce () {
    Program.Run ("send Kongregate OnKongregateAPILoaded 7|ann|tok");
    Assert.Contains ("UnlockT", FinishRace ());
    // The second run starts from 500 upgrade points again and totals 745: the first run's 945 less
    // the 200 token bonus. No unlock message shows this time.
    string again = FinishRace ();
    Assert.DoesNotContain ("UnlockT", again);
    Assert.False (Shows ("You've unlocked a new track in the U.S."));
    Assert.Equal (745, PlayerPrefs.GetInt ("PA"));
  }

  [Fact]
  public void ClearingTheLastTrackOfTokensResetsThemAllOnContinue () {
    // With 33 cleared tokens before this race, the count is 34 after it, which brings up the
    // congratulations line. Continue then zeroes the token keys and sets Won to 1.
    PlayerPrefs.SetInt ("totalTokens", 33);
    FinishRace ();
    Assert.Equal (34, PlayerPrefs.GetInt ("totalTokens"));
    Assert.True (Shows ("Congratulations, you've collected every token!  Now try it again, but keep your bike upgrades."));
    Click ("Continue");
    Assert.Equal (0, PlayerPrefs.GetInt ("totalTokens"));
    Assert.Equal (0, PlayerPrefs.GetInt ("token3"));
    Assert.Equal (0, PlayerPrefs.GetInt ("PntsClearT3"));
    Assert.Equal (1, PlayerPrefs.GetInt ("Won"));
  }
}
