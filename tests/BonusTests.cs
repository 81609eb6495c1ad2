using System.Collections;
using System.Linq;
using UnityEngine;
using Xunit;

// The bonus rounds: "multiple of" and "tappy number", through the host's scene.
public class BonusTests
{
    const string toBonusSelect = "scene splash\nwait 8\nclick EnglishButton\nwait 1\nclick BonusButton\nwait 2\n";
    // The first unforced session goes through the dailyPremium pop-up and a watched ad.
    const string playThroughAd = "click BonusPlayButton\nwait 1\nclick WatchAdButton\nwait 6\n";
    const string tapFourTimes = "tap\ntap\ntap\ntap\n";

    static string text(System.Collections.Generic.List<string> print, string name) => HostRun.Value(print, "text " + name);

    [Fact]
    public void JoinsMovePointsAndMultiplierAndTheRoundEndsAtZeroWithTheBestSaved()
    {
        // Seed 1 picks "multiple of 3" (tick) left and "not a multiple of 3" (cross) right.
        string output = HostRun.Run(toBonusSelect + "click Bonus1Button\nwait 2\nprint\n" + playThroughAd + "print\n"
            + "swipe right NumberButton\nprint\nwait 1\nprint\nswipe right NumberButton\nprint\nwait 3.5\nprint\n"
            + "swipe left NumberButton\nprint\nwait 48\nprint\n"
            + "click ReplayButton\nwait 3\nclick BonusReturnButton\nwait 3\nprint\n", "--seed", "1");
        var info = HostRun.Print(output, 0);
        Assert.Equal("BonusLevelInfoPopUp", HostRun.Value(info, "popups"));
        Assert.Equal("MULTIPLE OF", text(info, "Name"));
        // The tutorial's 2 waits in the centre and the timer holds at 50 until it is joined.
        var tutorial = HostRun.Print(output, 1);
        Assert.Equal("MULTIPLE OF 3", text(tutorial, "LeftTargetLabel"));
        Assert.Equal("MULTIPLE OF 3", text(tutorial, "RightTargetLabel"));
        Assert.Equal("2", text(tutorial, "FallingNumber"));
        Assert.Equal("50", text(tutorial, "Timer"));
        // 2 to the cross: right, +10 and the multiplier up.
        Assert.Equal("10", text(HostRun.Print(output, 2), "Bonus1Points"));
        Assert.Equal("2", text(HostRun.Print(output, 2), "Multiplier"));
        var next = HostRun.Print(output, 3);
        Assert.Equal("466", text(next, "FallingNumber"));
        Assert.Equal("49", text(next, "Timer"));
        Assert.Equal("20", text(HostRun.Print(output, 4), "Bonus1Points"));
        Assert.Equal("3", text(HostRun.Print(output, 4), "Multiplier"));
        // 770 to the tick is wrong: -10, the multiplier stays.
        Assert.Equal("770", text(HostRun.Print(output, 5), "FallingNumber"));
        Assert.Equal("10", text(HostRun.Print(output, 6), "Bonus1Points"));
        Assert.Equal("3", text(HostRun.Print(output, 6), "Multiplier"));
        // At 0 s: the end pop-up, the new best saved, the score reported.
        var end = HostRun.Print(output, 7);
        Assert.Equal("0", text(end, "Timer"));
        Assert.Equal("BonusLevelEndPopUp", HostRun.Value(end, "popups"));
        Assert.Equal("10", text(end, "FinishPoints"));
        Assert.Equal("10", text(end, "BestPoints"));
        Assert.Null(text(end, "FallingNumber"));
        Assert.Contains("score 10 reported to YOUR_LEADERBOARD_ID_BONUS_LEVEL_1", output);
        // A replay (no ad now) ended by the return button keeps the saved best.
        var replay = HostRun.Print(output, 8);
        Assert.Equal("0", text(replay, "FinishPoints"));
        Assert.Equal("10", text(replay, "BestPoints"));
    }

    [Fact]
    public void EveryTenthUnforcedSessionGoesThroughTheAd()
    {
        string script = toBonusSelect + "click Bonus1Button\nwait 2\n" + playThroughAd + "swipe left NumberButton\nwait 1\nclick BonusReturnButton\nwait 2\n";
        script += "click ReplayButton\nwait 1\nprint\nwait 2\nclick BonusReturnButton\nwait 2\n";
        for (int session = 3; session <= 10; session++) script += "click ReplayButton\nwait 3\nclick BonusReturnButton\nwait 2\n";
        script += "click ReplayButton\nwait 1\nprint\nclick WatchAdButton\nwait 4\nclick BonusReturnButton\nwait 2\nprint\n";
        string output = HostRun.Run(script, "--seed", "1");
        Assert.Equal("none", HostRun.Value(HostRun.Print(output, 0), "popups"));
        Assert.Equal("DailyPremiumPopUp, BonusLevelEndPopUp", HostRun.Value(HostRun.Print(output, 1), "popups"));
        // The watched ad starts the eleventh session, which the return button then ends.
        Assert.Equal("BonusLevelEndPopUp", HostRun.Value(HostRun.Print(output, 2), "popups"));
        Assert.Equal(11, output.Split("reported to YOUR_LEADERBOARD_ID_BONUS_LEVEL_1").Length - 1);
    }

    [Fact]
    public void AnAdPopUpClosedUnwatchedLeavesTheInfoAndOneWatchedAdStartsTheRoundOnce()
    {
        // Two quick clicks on close take the ad pop-up alone; play again and the watched ad close
        // the info pop-up once and start the round.
        string output = HostRun.Run(toBonusSelect + "click Bonus1Button\nwait 2\nclick BonusPlayButton\nwait 1\n"
            + "click ClosePremiumButton\nclick ClosePremiumButton\nwait 1\nprint\n" + playThroughAd + "print\n", "--seed", "1");
        Assert.Equal("BonusLevelInfoPopUp", HostRun.Value(HostRun.Print(output, 0), "popups"));
        var round = HostRun.Print(output, 1);
        Assert.Equal("none", HostRun.Value(round, "popups"));
        Assert.Equal("2", text(round, "FallingNumber"));
        Assert.Single(output.Substring(output.IndexOf("> click WatchAdButton")).Split('\n'), l => l == "[Log] game resumed");
        Assert.DoesNotContain("[Exception]", output);
    }

    [Fact]
    public void ARoundEndedBeforeItsTimerStartsLeavesOneCountdownForTheNext()
    {
        // The second round ends within its 2 s delay, whose timer then starts anyway; the third
        // round's start stops it, so the timer loses one a second.
        string output = HostRun.Run(toBonusSelect + "click Bonus1Button\nwait 2\n" + playThroughAd
            + "swipe left NumberButton\nwait 1\nclick BonusReturnButton\nwait 2\nclick ReplayButton\nwait 0.5\nclick BonusReturnButton\nwait 3\n"
            + "click ReplayButton\nwait 5\nprint\nwait 5\nprint\n", "--seed", "1");
        Assert.Equal(5, int.Parse(text(HostRun.Print(output, 0), "Timer")) - int.Parse(text(HostRun.Print(output, 1), "Timer")));
    }

    [Fact]
    public void AForcedRoundUsesTheTutorialPairAndPaysThePointsTimesTheMultiplier()
    {
        // FREE_1 won with three stars passes a rank: a forced bonus round 1 without the ad.
        string output = HostRun.Run("scene splash\nwait 8\nclick EnglishButton\nwait 1\nclick MenuPlayButton\nwait 2\n"
            + "click StandardPackButton\nwait 2\nclick FREE_1\nwait 2\nclick LevelPlayButton\nwait 3\nswipe up\nwait 0.5\nswipe right\n"
            + "wait 34\nclick BonusPlayButton\nwait 4\nprint\nswipe left NumberButton\nwait 56\nprint\n", "--seed", "1");
        var tutorial = HostRun.Print(output, 0);
        Assert.Equal("BONUSLEVEL1", HostRun.Value(tutorial, "screen"));
        Assert.Equal("none", HostRun.Value(tutorial, "popups"));
        Assert.Equal("MULTIPLE OF 2", text(tutorial, "LeftTargetLabel"));
        Assert.Equal("2", text(tutorial, "FallingNumber"));
        // 10 points × 2 given as currency, then back to the level played, on to the next.
        Assert.Contains("score 20 reported to YOUR_LEADERBOARD_ID_BONUS_LEVEL_1", output);
        Assert.Contains("currency_points give 20: balance 1520", output);
        var back = HostRun.Print(output, 1);
        Assert.Equal("GAME", HostRun.Value(back, "screen"));
        Assert.Equal("FREE_2", HostRun.Value(back, "level"));
        Assert.Equal("LevelInfoPopUp", HostRun.Value(back, "popups"));
    }

    [Fact]
    public void TapsStartTheCourseAndContactsApplyTheirOperationsUntilTheNumberEnds()
    {
        // From 10: +2, +2 again, ÷2, -3, ÷2, -5, each contact while its piece is on the course.
        string output = HostRun.Run(toBonusSelect + "click Bonus2Button\nwait 2\nprint\n" + playThroughAd
            + "tap\ntap\ntap\nwait 3\nprint\ntap\nwait 3\n"
            + "contact WorldEasy1_1\ncontact WorldEasy1_1\nprint\nwait 18\ncontact WorldEasy3_2\nprint\n"
            + "wait 4\ncontact WorldMedium1_1\nprint\nwait 10\ncontact WorldMedium2_1\nprint\n"
            + "wait 2\ncontact WorldHard1_1\nwait 3\nprint\n", "--seed", "1");
        Assert.Equal("TAPPY NUMBER", text(HostRun.Print(output, 0), "Name"));
        // Three taps are not yet the instruction's four: no course.
        Assert.Equal("10", text(HostRun.Print(output, 1), "TappyValue"));
        int secondPrint = output.IndexOf("> print", output.IndexOf("> print") + 1);
        Assert.DoesNotContain("course piece", output.Substring(0, secondPrint));
        // +2 once: the collider is off after the first contact.
        Assert.Equal("12", text(HostRun.Print(output, 2), "TappyValue"));
        Assert.Equal("6", text(HostRun.Print(output, 3), "TappyValue"));
        Assert.Equal("3", text(HostRun.Print(output, 4), "TappyValue"));
        Assert.Equal("1", text(HostRun.Print(output, 5), "TappyValue"));
        Assert.Contains("course difficulty: MEDIUM", output);
        Assert.Contains("course difficulty: HARD", output);
        // -5 takes 1 to -4: the round ends, the piece under the number fails, the pieces go back.
        var end = HostRun.Print(output, 6);
        Assert.Equal("-4", text(end, "TappyValue"));
        Assert.Equal("BonusLevelEndPopUp", HostRun.Value(end, "popups"));
        string points = text(end, "Bonus2Points");
        Assert.True(int.Parse(points) > 60, points);
        Assert.Equal(points, text(end, "FinishPoints"));
        Assert.Equal(points, text(end, "BestPoints"));
        Assert.Contains("course failed on: WorldMedium1", output);
        Assert.Contains("score " + points + " reported to YOUR_LEADERBOARD_ID_BONUS_LEVEL_2", output);
        Assert.DoesNotContain(end, l => l.StartsWith("text World"));
    }

    [Fact]
    public void TheTapHandTapsOnTheNumberDuringTheFirstRoundsInstruction()
    {
        string output = HostRun.Run(toBonusSelect + "click Bonus2Button\nwait 2\n" + playThroughAd + "print\nwait 0.75\nprint\n", "--seed", "1");
        Assert.NotEqual(HostRun.Value(HostRun.Print(output, 0), "tap hand"), HostRun.Value(HostRun.Print(output, 1), "tap hand"));
        Assert.NotNull(HostRun.Value(HostRun.Print(output, 1), "tap hand"));
        Assert.DoesNotContain("course piece", output);
    }

    [Fact]
    public void TheWorldsCountsAreSavedAndRestoredByTheNextStart()
    {
        // The number touches the ground while WorldEasy2 is under it: WorldEasy2 fails, WorldEasy1 passed.
        string prefs = HostRun.TempFile("prefs.json");
        string first = HostRun.Run(toBonusSelect + "click Bonus2Button\nwait 2\n" + playThroughAd + tapFourTimes
            + "wait 11.5\ncontact Ground\nwait 3\nprint\n", "--seed", "1", "--prefs", prefs);
        Assert.Contains("course failed on: WorldEasy2", first);
        Assert.Contains("course piece: WorldEasy1", first.Split('\n').First(l => l.Contains("course piece")));
        // Restored, WorldEasy2 ranks lowest (333 against 500 and 666) and comes first.
        string second = HostRun.Run("scene splash\nwait 8\nclick BonusButton\nwait 2\nclick Bonus2Button\nwait 2\n" + playThroughAd + "wait 2\n",
            "--seed", "1", "--prefs", prefs);
        Assert.Contains("course piece: WorldEasy2", second.Split('\n').First(l => l.Contains("course piece")));
    }
}

// World's ranking, in-process: it touches no scene but DataManager for the saved map.
[Collection("game statics")]
public class BonusRankingTests
{
    [Fact]
    public void ARecordedChangeMovesTheWorldPastEveryWorldItNowRanksBeyond()
    {
        if (DataManager.instance == null) new GameObject("DataManager").AddComponent<DataManager>();
        World x = new World(WorldDifficulty.HARD, "RankX");
        World p = new World(WorldDifficulty.HARD, "RankP");
        p.incrementSuccessCount();
        p.incrementFailureCount();
        p.incrementFailureCount();
        World q = new World(WorldDifficulty.HARD, "RankQ");
        for (int i = 0; i < 2; i++) q.incrementSuccessCount();
        for (int i = 0; i < 3; i++) q.incrementFailureCount();
        // Lowest success ratio first: P 2/5 (400), Q 3/7 (428), X 1/2 (500).
        Assert.Equal(new[] { "RankP", "RankQ", "RankX" }, World.getWorlds(WorldDifficulty.HARD).Select(w => w.getID()));

        // A failure takes X to 1/3 (333): before both.
        x.incrementFailureCount();
        Assert.Equal(333, x.getSuccessRatio());
        Assert.Equal(new[] { "RankX", "RankP", "RankQ" }, World.getWorlds(WorldDifficulty.HARD).Select(w => w.getID()));
        // A success takes it back to 2/4 (500): after both.
        x.incrementSuccessCount();
        Assert.Equal(new[] { "RankP", "RankQ", "RankX" }, World.getWorlds(WorldDifficulty.HARD).Select(w => w.getID()));

        // Aged by 3 pieces X ranks first (125); a reset of its age leaves it there unsorted, until
        // the sort coroutine puts each pool in order and in step with the worlds' indexes.
        new World(WorldDifficulty.EASY, "RankE");
        new World(WorldDifficulty.MEDIUM, "RankM");
        x.setLastGenerationIndex(3);
        x.resetLastGenerationIndex();
        Assert.Equal("RankX", World.getWorlds(WorldDifficulty.HARD)[0].getID());
        for (IEnumerator sort = World.sortDifficulties(0); sort.MoveNext();) ;
        Assert.Equal(new[] { "RankP", "RankQ", "RankX" }, World.getWorlds(WorldDifficulty.HARD).Select(w => w.getID()));
        // Two failures (2/6, 333) then move X itself before both.
        x.incrementFailureCount();
        x.incrementFailureCount();
        Assert.Equal(new[] { "RankX", "RankP", "RankQ" }, World.getWorlds(WorldDifficulty.HARD).Select(w => w.getID()));
    }
}
