using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

// Playing a level from its pack to its end, through the host's main scene. FREE_1 turns 5 into 9
// with +1, -1, ×2, ÷2 (left, right, up, down) in 8 seconds, three stars up to 2 moves, two up to 3,
// one up to 15, 500 points a star.
public class LevelTests
{
    const string toStandardPack = "scene splash\nwait 8\nclick EnglishButton\nwait 1\nclick MenuPlayButton\nwait 2\nclick StandardPackButton\nwait 2\n";
    const string playFreeOne = "click FREE_1\nwait 2\nclick LevelPlayButton\nwait 1\n";

    // Each completion's analytics hit: (points, stars, seconds taken).
    static (int points, int stars, int time)[] completions(string output)
    {
        return Regex.Matches(output, @"event level/COMPLETE label=\S+ value=\d+ points=(\d+) stars=(\d+) timeTaken=(\d+)")
            .Select(m => (int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value), int.Parse(m.Groups[3].Value))).ToArray();
    }

    [Fact]
    public void FreeOneByAShortestPathEarnsItsStarsAndPointsAndOpensFreeTwo()
    {
        string prefs = HostRun.TempFile("prefs.json");
        // ×2 then -1: two moves, a shortest path.
        string output = HostRun.Run(toStandardPack + "click FREE_2\n" + "click FREE_1\nwait 2\nprint\nclick LevelPlayButton\nwait 1\n"
            + "swipe up\nswipe right\nwait 6\nprint\n", "--seed", "1", "--prefs", prefs);

        Assert.Contains("[Log] level locked: FREE_2", output);
        var info = HostRun.Print(output, 0);
        Assert.Equal("GAME", HostRun.Value(info, "screen"));
        Assert.Equal("LevelInfoPopUp", HostRun.Value(info, "popups"));
        Assert.Contains("text InitialNumber: 5", info);
        var (points, stars, time) = completions(output).Single();
        Assert.Equal(3, stars);
        Assert.Equal(3 * 500 - time / 5, points);
        var win = HostRun.Print(output, 1);
        Assert.Equal("GameWinPopUp", HostRun.Value(win, "popups"));
        Assert.Contains("text CenterNumber: 9", win);
        Assert.Contains("text PointsValue: " + points, win);
        Assert.Contains("[Log] stars shown: 3", output);
        Assert.Contains("[Store] currency_points give " + points, output);

        // The next start goes on from the save: a three-move replay (-1, ×2, +1) earns two stars,
        // shows the saved best and gives nothing, and back on the pack FREE_2 opens.
        output = HostRun.Run(toStandardPack + playFreeOne + "swipe right\nswipe up\nswipe left\nwait 10\nprint\n"
            + "click WinMenuButton\nwait 2\nclick FREE_2\nwait 2\nprint\n", "--seed", "1", "--prefs", prefs);

        var replay = completions(output).Single();
        Assert.Equal(2, replay.stars);
        Assert.Equal(2 * 500 - replay.time / 5, replay.points);
        Assert.Contains("text BestValue: " + points, HostRun.Print(output, 0));
        Assert.DoesNotContain("currency_points give", output);
        Assert.DoesNotContain("preview:", output); // a replay opens nothing, so the pack does not pan
        var next = HostRun.Print(output, 1);
        Assert.Equal("FREE_2", HostRun.Value(next, "level"));
        Assert.Equal("LevelInfoPopUp", HostRun.Value(next, "popups"));
        Assert.Contains("text InitialNumber: 6", next);
    }

    [Fact]
    public void RunningOutOfTimeFailsTheLevelAndPlayRetriesIt()
    {
        string output = HostRun.Run(toStandardPack + playFreeOne + "swipe up\nswipe up\nwait 10\nprint\nclick LevelPlayButton\nwait 1\nprint\n", "--seed", "1");

        Assert.Contains("[Log] game failed: FREE_1", output);
        Assert.Matches(@"event level/FAILURE label=\S+FREE_1 ", output);
        Assert.DoesNotContain("game successful", output);
        var lost = HostRun.Print(output, 0);
        Assert.Equal("LevelInfoPopUp", HostRun.Value(lost, "popups"));
        Assert.Contains("text CenterNumber: 20", lost);
        var again = HostRun.Print(output, 1);
        Assert.Equal("none", HostRun.Value(again, "popups"));
        Assert.Contains("text CenterNumber: 5", again);
        Assert.Contains("text Moves: 0", again);
    }

    [Fact]
    public void OpeningALevelLoadsItBehindItsInfoPopUp()
    {
        // FREE_2 (6 to 10) from its pack, won by four +1, then FREE_3 (19 to 9) by next: each info
        // pop-up places its number by that level's orbit, with the level on the screen behind it.
        string output = HostRun.Run(toStandardPack + "click FREE_2\nwait 2\nprint\nclick LevelPlayButton\nwait 1\n"
            + "swipe left\nswipe left\nswipe left\nswipe left\nwait 12\nclick NextButton\nwait 2\nprint\n",
            "--seed", "1", "--prefs", HostRun.Prefs(new System.Collections.Generic.Dictionary<string, object> { { "lastUnlocked_FREE", 1L } }));
        var levels = new[] { ("FREE_2", "6", "+1 -2 -1 ×2", -145), ("FREE_3", "19", "+1 -1 ×2 ÷2", -169) };
        for (int i = 0; i < 2; i++)
        {
            var print = HostRun.Print(output, i);
            Assert.Equal(levels[i].Item1, HostRun.Value(print, "level"));
            Assert.Contains("text CenterNumber: " + levels[i].Item2, print);
            Assert.Equal(levels[i].Item3, string.Join(" ", print.Where(l => l.StartsWith("text Label: ")).Select(l => l.Substring(12))));
            Assert.InRange(int.Parse(Regex.Match(HostRun.Value(print, "level info"), @"number at y (-\d+)").Groups[1].Value), levels[i].Item4 - 6, levels[i].Item4 + 6);
        }
    }

    [Fact]
    public void MovesSetTheStarsARefusedMoveCountsNoneAndPointsStopAtZero()
    {
        // ÷2 of 5 is refused; then 16 moves (+1 -1 seven times, ×2, and after a wait -1) earn no
        // star, and the 5 seconds a point take it below zero. Retried, 4 moves (+1 × 4) earn one.
        var script = new StringBuilder(toStandardPack + playFreeOne + "swipe down\nprint\n");
        for (int i = 0; i < 7; i++) script.Append("swipe left\nswipe right\n");
        script.Append("swipe up\nwait 4.5\nswipe right\nwait 10\nprint\nclick RetryButton\nwait 1\nswipe left\nswipe left\nswipe left\nswipe left\nwait 2\n");
        string output = HostRun.Run(script.ToString(), "--seed", "1");

        Assert.Contains("[Log] move refused: 5 is not a multiple of 2", output);
        var refused = HostRun.Print(output, 0);
        Assert.Contains("text CenterNumber: 5", refused);
        Assert.Contains("text Moves: 0", refused);
        var ends = completions(output);
        Assert.Equal(2, ends.Length);
        Assert.Equal(0, ends[0].stars);
        Assert.True(ends[0].time >= 5);
        Assert.Equal(0, ends[0].points);
        Assert.Contains("text Moves: 16", HostRun.Print(output, 1));
        Assert.Equal(1, ends[1].stars);
        Assert.Equal(500 - ends[1].time / 5, ends[1].points);
    }

    [Fact]
    public void LevelsOpenInOrderNextKeepsTheTypeAndNextPremiumTakesTheLevelBuiltAfter()
    {
        // From a save with FREE_1 to FREE_3 completed: FREE_4 to FREE_6 by one-star paths, FREE_5
        // opened by the win pop-up's next; the points stay under the first rank, so no bonus round cuts in.
        string[] paths = {
            "swipe left\nswipe right\nswipe left\nswipe up\nswipe left\n", // FREE_4: 6, 7, 6, 7, 14, 15
            "swipe left\nswipe right\nswipe right\nswipe right\nswipe right\nswipe right\n", // FREE_5: 12 to 8
            "swipe left\nswipe right\nswipe up\nswipe left\nswipe up\n",   // FREE_6: 3, 4, 3, 6, 7, 14
        };
        var script = new StringBuilder(toStandardPack + "click PREMIUM_1\nclick FREE_5\nclick PacksButton\nwait 2\nclick Pack1Button\nwait 2\nclick PACK1_1\n"
            + "click PacksButton\nwait 2\nclick StandardPackButton\nwait 2\nclick FREE_4\nwait 2\n");
        for (int i = 0; i < paths.Length; i++)
        {
            script.Append("print\nclick LevelPlayButton\nwait 1\n" + paths[i] + "wait 12\n");
            // After FREE_5 the pack, where the camera pans from FREE_5 to the FREE_6 it opened.
            if (i == 1) script.Append("click WinMenuButton\nwait 2\nprint\nwait 4\nprint\nclick FREE_6\nwait 2\n");
            else if (i < paths.Length - 1) script.Append("click NextButton\nwait 2\n");
        }
        script.Append("print\nclick NextPremiumButton\nwait 2\nprint\nclick WatchAdButton\nwait 4\nprint\n");
        string output = HostRun.Run(script.ToString(), "--seed", "1", "--prefs", HostRun.Prefs(new Dictionary<string, object> { { "lastUnlocked_FREE", 3L } }));

        Assert.Contains("[Log] level locked: PREMIUM_1", output);
        Assert.Contains("[Log] level locked: FREE_5", output);
        Assert.Contains("[Log] level pack not bought: PACK1_1", output);
        int[] infoPrints = { 0, 1, 4 };
        for (int i = 0; i < paths.Length; i++)
            Assert.Equal("FREE_" + (i + 4), HostRun.Value(HostRun.Print(output, infoPrints[i]), "level"));
        Assert.Contains("[Log] preview: FREE_5 to FREE_6", output);
        Assert.Equal("(-5.3, -27.4, -24.3)", HostRun.Value(HostRun.Print(output, 2), "camera"));
        Assert.Equal("(-6.4, -27.4, -24.3)", HostRun.Value(HostRun.Print(output, 3), "camera"));
        var ends = completions(output);
        Assert.Equal(new[] { 1, 1, 1 }, ends.Select(e => e.stars));
        Assert.Equal(ends.Sum(e => e.points), int.Parse(Regex.Matches(output, @"currency_points give \d+: balance (\d+)").Last().Groups[1].Value));
        // One star after FREE_6, whose next built level is PREMIUM_1: retry in the centre, next
        // bottom right, next premium bottom left, share pushed to the upper left.
        Assert.Equal("RetryButton (0.0, -391.0, 0.0), NextButton (200.4, -335.0, 0.0), NextPremiumButton (-200.4, -335.0, 0.0), ShareButton (-218.0, 368.0, 0.0), WinMenuButton (0.0, -450.0, 0.0)",
            HostRun.Value(HostRun.Print(output, 5), "win buttons"));
        // Without premium, next premium offers the ad; once watched, PREMIUM_1 opens, tinted.
        Assert.Equal("DailyPremiumPopUp, GameWinPopUp", HostRun.Value(HostRun.Print(output, 6), "popups"));
        var premium = HostRun.Print(output, 7);
        Assert.Equal("PREMIUM_1", HostRun.Value(premium, "level"));
        Assert.Equal("LevelInfoPopUp", HostRun.Value(premium, "popups"));
        Assert.StartsWith("tint RGBA(1.000, 0.800, 0.200, 1.000)", HostRun.Value(premium, "level info"));
    }
}

// The daily pack's DAILY_1 is drawn from the built-in levels by the UTC date: the test draws it
// in-process as the game does and finds a shortest path breadth-first (the hint's finder gives up on
// a few levels). In-process statics, hence the collection.
[Collection("game statics")]
public class DailyLevelTests
{
    [Fact]
    public void ADailyWinReportsItsScoreToTheDailyLeaderboard()
    {
        if (GenericLevel.getLevel("FREE_1") == null) new UnityEngine.GameObject("LevelDataLoader").AddComponent<LevelDataLoader>();
        if (DataManager.instance == null) new UnityEngine.GameObject("DataManager").AddComponent<DataManager>();
        GenericLevel.loadDailyLevels();
        GenericLevel daily = GenericLevel.getLevel("DAILY_1");
        var from = new Dictionary<long, (long number, string swipe)> { { daily.getInitialNumber(), (0, "") } };
        for (var queue = new Queue<long>(from.Keys); !from.ContainsKey(daily.getFinalNumber());)
        {
            long number = queue.Dequeue();
            foreach (var task in daily.taskData)
                try { long next = task.Value.getTask()(number); if (Math.Abs(next) < 100000 && from.TryAdd(next, (number, "swipe " + task.Key.ToString().ToLower() + "\n"))) queue.Enqueue(next); }
                catch (UnityEngine.UnityException) { }
        }
        string swipes = "";
        for (long n = daily.getFinalNumber(); n != daily.getInitialNumber(); n = from[n].number) swipes = from[n].swipe + swipes;

        string output = HostRun.Run("scene splash\nwait 8\nclick EnglishButton\nwait 1\nclick MenuPlayButton\nwait 2\nclick DailyPackButton\nwait 1\n"
            + "click DAILY_1\nwait 2\nprint\nclick LevelPlayButton\nwait 1\n" + swipes + "wait 2\n", "--seed", "1");

        Assert.Contains("text InitialNumber: " + daily.getInitialNumber(), HostRun.Print(output));
        Match win = Regex.Match(output, @"event level/COMPLETE label=\S+DAILY_1 value=\d+ points=(\d+) stars=[1-3] ");
        Assert.True(win.Success, output);
        Assert.Contains("[PlayGames] score " + win.Groups[1].Value + " reported to YOUR_LEADERBOARD_ID_DAILY", output);
    }
}
