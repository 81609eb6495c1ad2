using System;
using System.Globalization;
using System.IO;
using Xunit;

// The player's rank: points from a level's new best reach PlayerLevelManager, and the rank UI on
// the canvas shows the bar, the rank up and the forced bonus round.
public class RankTests
{
    // Wins FREE_1 (5 to 9) with three stars in two moves, ×2 and −1: 3 × 500 points, less nothing for 3 s.
    const string winFreeOne = "scene splash\nwait 8\nclick EnglishButton\nwait 1\nclick MenuPlayButton\nwait 2\n"
        + "click StandardPackButton\nwait 2\nclick FREE_1\nwait 2\nclick LevelPlayButton\nwait 1\nswipe up\nswipe right\n";

    // A prefs file whose store holds that points balance.
    static string pointsPrefs(int points)
    {
        return HostRun.Prefs(null, "\"soomla.balance.currency_points\":{\"type\":\"int\",\"value\":" + points + "}");
    }

    [Fact]
    public void PointsPastAThresholdRaiseTheRankAndStartTheForcedBonusRound()
    {
        string output = HostRun.Run(winFreeOne + "wait 17\nprint\nclick BonusPlayButton\nwait 1\nprint\n", "--seed", "1");
        Assert.Contains("score 1500 reported to YOUR_LEADERBOARD_ID_ACCUMULATED_GAME_POINTS", output);
        Assert.Contains("rank up: ADDER (3)", output);
        var print = HostRun.Print(output, 0);
        // Rank 3 is odd: bonus round 1, with the win pop-up closed.
        Assert.Equal("BONUSLEVEL1", HostRun.Value(print, "screen"));
        Assert.Equal("BonusLevelInfoPopUp", HostRun.Value(print, "popups"));
        Assert.Equal("NUMBER ADDER", HostRun.Value(print, "text RankName"));
        Assert.Equal("3", HostRun.Value(print, "text RankNumber"));
        Assert.Equal("1600", HostRun.Value(print, "text RankTarget"));
        // Forced: the round starts without the ad pop-up that a first unforced round shows.
        Assert.Equal("none", HostRun.Value(HostRun.Print(output, 1), "popups"));
    }

    [Fact]
    public void PointsBelowAThresholdFillTheBarAndHoldTheWinButtonsUntilTheRankUIIsGone()
    {
        // 3000 + 1500 stays a Number Divider (3000 to 5000): the bar fills to 1500 / 2000.
        string output = HostRun.Run(winFreeOne + "wait 12\nprint\nclick NextButton\nwait 5\nclick NextButton\nwait 1\nprint\n",
            "--seed", "1", "--prefs", pointsPrefs(3000));
        Assert.DoesNotContain("rank up", output);
        var print = HostRun.Print(output, 0);
        Assert.Equal("GameWinPopUp", HostRun.Value(print, "popups"));
        Assert.InRange(float.Parse(HostRun.Value(print, "rank bar"), CultureInfo.InvariantCulture), 0.73f, 0.75f);
        Assert.Equal("NUMBER DIVIDER", HostRun.Value(print, "text RankName"));
        Assert.Equal("5", HostRun.Value(print, "text RankNumber"));
        Assert.Equal("4500", HostRun.Value(print, "text RankPoints"));
        Assert.Contains("> click NextButton\n! no active NextButton", output);
        Assert.Equal("FREE_2", HostRun.Value(HostRun.Print(output, 1), "level"));
    }

    [Fact]
    public void AnEvenRankStartsBonusRoundTwo()
    {
        // 4000 + 1500 passes 5000: Number Cruncher, rank 6.
        string output = HostRun.Run(winFreeOne + "wait 17\nprint\n", "--seed", "1", "--prefs", pointsPrefs(4000));
        var print = HostRun.Print(output);
        Assert.Equal("BONUSLEVEL2", HostRun.Value(print, "screen"));
        Assert.Equal("NUMBER CRUNCHER", HostRun.Value(print, "text RankName"));
        Assert.Equal("6", HostRun.Value(print, "text RankNumber"));
    }

    [Fact]
    public void TheTopRankShowsNoTarget()
    {
        // 11000 + 1500 passes 12000: Number Genius, the last rank.
        string output = HostRun.Run(winFreeOne + "wait 17\nprint\n", "--seed", "1", "--prefs", pointsPrefs(11000));
        Assert.Contains("rank up: GENIUS (8)", output);
        var print = HostRun.Print(output);
        Assert.Equal("NUMBER GENIUS", HostRun.Value(print, "text RankName"));
        Assert.Equal("∞", HostRun.Value(print, "text RankTarget"));
        Assert.Equal("0", HostRun.Value(print, "rank bar"));
    }
}
