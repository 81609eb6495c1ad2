using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

// Social posts, Play Games (achievements, cloud save), the rate prompt and MAT, through the host.
public class SocialTests
{
    const string Start = "scene splash\nwait 8\nclick EnglishButton\nwait 1\n";

    [Fact]
    public void ATweetOpensItsSocialLevel()
    {
        string output = HostRun.Run(Start + @"
click SocialButton
wait 2
click SOCIAL_2
wait 1
print
click ConfirmButton
wait 1
click TwitterSignButton
wait 2
print
click TweetButton
wait 1
click ConfirmButton
wait 2
click SOCIAL_2
wait 2
print
", "--seed", "1");
        // Locked: the level asks for its tweet; not signed in, the confirm only closes the pop-up.
        Assert.Equal("ConfirmTweetPopUp", HostRun.Value(HostRun.Print(output, 0), "popups"));
        Assert.Equal("none", HostRun.Value(HostRun.Print(output, 0), "level"));
        Assert.Contains("text SignOutControl: Sign out", HostRun.Print(output, 1));
        Assert.Contains("[Twitter] post \"", output);
        Assert.Equal("SOCIAL_2", HostRun.Value(HostRun.Print(output, 2), "level"));
    }

    [Fact]
    public void TimeAchievementsAreReportedAtOrUnderTheirTargetAndEventsAlways()
    {
        string output = HostRun.Run(Start + @"
click MenuPlayButton
wait 2
click StandardPackButton
wait 2
click FREE_1
wait 2
click LevelPlayButton
wait 3
swipe up
swipe right
wait 2
", "--seed", "1");
        Assert.Contains("timeTaken=3", output);
        Assert.Contains("achievement YOUR_ACHIEVEMENT_ID_NUMBER_EXPERIENCE +1", output);
        Assert.Contains("achievement YOUR_ACHIEVEMENT_ID_NUMBER_NINJA +1", output);         // 5 s
        Assert.Contains("achievement YOUR_ACHIEVEMENT_ID_THE_QUICKSOLVER progress 100", output); // 3 s
        Assert.DoesNotContain("ARTIFICAL_INTELLIGENCE", output);                         // 2 s
    }

    [Fact]
    public void ASaveThatConflictsWithTheCloudComesBackMerged()
    {
        string cloud = HostRun.TempFile("cloud.json");
        // Device B starts and loads the empty cloud; device A then tweets and saves.
        HostRun.Live b = HostRun.Start("--seed", "2", "--prefs", HostRun.TempFile("b.prefs"), "--cloud", cloud);
        b.Send(Start);
        HostRun.Run(Start + "click SocialButton\nwait 2\nclick TwitterSignButton\nwait 2\nclick TweetButton\nwait 1\nclick ConfirmButton\nwait 2\nclick BackToMenuButton\nwait 2\n",
            "--seed", "1", "--prefs", HostRun.TempFile("a.prefs"), "--cloud", cloud);
        // B saves over a version it has not seen, likes, and finds A's tweet in its own data.
        b.Send("click SocialButton\nwait 2\nclick SOCIAL_1\nwait 1\nclick ConfirmButton\nwait 2\nclick SOCIAL_2\nwait 2");
        string output = b.Finish();
        Assert.Contains("[PlayGames] conflict in slot 0", output);
        Assert.Equal("SOCIAL_2", HostRun.Value(HostRun.Print(output, 1), "level"));

        // A third device loads both the tweet and the like.
        string third = HostRun.Run(Start + "click SocialButton\nwait 2\nclick SOCIAL_1\nwait 2\nprint\nclick BackButton\nwait 2\nclick SOCIAL_2\nwait 2\nprint\n",
            "--seed", "3", "--prefs", HostRun.TempFile("c.prefs"), "--cloud", cloud);
        Assert.Equal("SOCIAL_1", HostRun.Value(HostRun.Print(third, 0), "level"));
        Assert.Equal("SOCIAL_2", HostRun.Value(HostRun.Print(third, 1), "level"));
    }

    // Prefs whose save map has FREE levels up to 51 completed and the language chosen, in the
    // game's own encoding.
    static string preparedPrefs()
    {
        return HostRun.Prefs(new Dictionary<string, object> { { "lastUnlocked_FREE", 51L } }, "\"languageFirstTime\":{\"type\":\"int\",\"value\":1}");
    }

    [Fact]
    public void NextOpensNoSocialLevelWhoseActionIsNotDone()
    {
        // Tweeted, SOCIAL_2 (29 to 45) is won; SOCIAL_3 asks for a share that was never made.
        string prefs = HostRun.Prefs(new Dictionary<string, object> { { "twitterTweeted", true } },
            "\"languageFirstTime\":{\"type\":\"int\",\"value\":1}", "\"soomla.balance.currency_points\":{\"type\":\"int\",\"value\":3000}");
        string output = HostRun.Run("scene splash\nwait 8\nclick SocialButton\nwait 2\nclick SOCIAL_2\nwait 2\nclick LevelPlayButton\nwait 1\n"
            + "swipe left\nswipe up\nswipe left\nswipe right\nswipe up\nswipe left\nswipe down\nwait 17\nclick NextButton\nwait 2\nprint\n", "--seed", "1", "--prefs", prefs);
        Assert.Contains("[Log] level locked: SOCIAL_3", output);
        Assert.Equal("SOCIAL_2", HostRun.Value(HostRun.Print(output), "level"));
        Assert.Equal("GameWinPopUp", HostRun.Value(HostRun.Print(output), "popups"));
    }

    const string PlayAndGoBack = "wait 2\nclick LevelPlayButton\nwait 2\nclick BackButton\nwait 2\nprint\n";

    [Fact]
    public void TheRatePromptOpensPastLevelFiftyUntilAnswered()
    {
        string prefs = preparedPrefs();
        string output = HostRun.Run("scene splash\nwait 8\nclick MenuPlayButton\nwait 2\nclick StandardPackButton\nwait 2\n"
            + "click FREE_1\n" + PlayAndGoBack
            + "click FREE_52\n" + PlayAndGoBack
            + "click DeclineButton\nwait 1\nclick FREE_52\n" + PlayAndGoBack, "--seed", "1", "--prefs", prefs);
        Assert.DoesNotContain("RateGamePopUp", HostRun.Value(HostRun.Print(output, 0), "popups"));
        Assert.Contains("RateGamePopUp", HostRun.Value(HostRun.Print(output, 1), "popups"));
        Assert.Contains("[OneSignal] tag gameRated=False", output);
        Assert.DoesNotContain("RateGamePopUp", HostRun.Value(HostRun.Print(output, 2), "popups"));

        // The answer is kept: the next start does not ask again.
        string again = HostRun.Run("scene splash\nwait 8\nclick MenuPlayButton\nwait 2\nclick StandardPackButton\nwait 2\nclick FREE_52\n" + PlayAndGoBack,
            "--seed", "1", "--prefs", prefs);
        Assert.DoesNotContain("RateGamePopUp", HostRun.Value(HostRun.Print(again), "popups"));
    }

    [Fact]
    public void TheRatedAnswerIsKeptWhenTheRunEndsRightAfterIt()
    {
        string prefs = preparedPrefs();
        string toLevel = "scene splash\nwait 8\nclick MenuPlayButton\nwait 2\nclick StandardPackButton\nwait 2\nclick FREE_52\n" + PlayAndGoBack;
        Assert.Contains("RateGamePopUp", HostRun.Value(HostRun.Print(HostRun.Run(toLevel + "click RateButton\n", "--seed", "1", "--prefs", prefs)), "popups"));
        Assert.DoesNotContain("RateGamePopUp", HostRun.Value(HostRun.Print(HostRun.Run(toLevel, "--seed", "1", "--prefs", prefs)), "popups"));
    }

    [Fact]
    public void ResumeMeasuresASessionAndPauseSavesTheMapOnlyWhenItChanged()
    {
        string[] parts = HostRun.Run(Start + "resume\npause\nwait 0.1\npause\nwait 0.1\n").Split("> resume")[1].Split("> pause");
        Assert.Contains("[MAT] session measured", parts[0]);
        Assert.Contains("[PlayGames] save slot 0", parts[1]);
        Assert.DoesNotContain("save slot", parts[2]);
    }

    [Fact]
    public void MatMarksAUserExistingOnlyOnce()
    {
        // A player who chose a language before MAT came in is marked existing, once.
        string prefs = HostRun.Prefs(null, "\"languageFirstTime\":{\"type\":\"int\",\"value\":1}");
        string first = HostRun.Run("scene splash\nwait 8\n", "--prefs", prefs);
        string second = HostRun.Run("scene splash\nwait 8\n", "--prefs", prefs);
        Assert.Contains("[MAT] existing user=True", first);
        Assert.DoesNotContain("[MAT] existing user", second);
        Assert.Contains("[MAT] session measured", second);

        // A new player is marked new on the first start and stays new after choosing a language.
        string fresh = HostRun.TempFile("prefs.json");
        HostRun.Run(Start, "--prefs", fresh);
        Assert.DoesNotContain("[MAT] existing user", HostRun.Run("scene splash\nwait 8\n", "--prefs", fresh));
    }
}
