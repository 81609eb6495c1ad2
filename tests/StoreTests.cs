using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

// The store, the inventories and the ads: purchases through the billing stand-in (unpaid, or paid
// only through HostRun.RunPaid) and the premium pop-up's watched ad.
public class StoreTests
{
    // The standard pack with PREMIUM_1 open (FREE_6 completed), its premium pop-up showing.
    const string premiumPopUp = "scene splash\nwait 8\nclick EnglishButton\nwait 1\nclick MenuPlayButton\nwait 2\n"
        + "click StandardPackButton\nwait 3\nclick PREMIUM_1\nwait 2\n";

    // PREMIUM_1 opened by a watched ad and won (0 to 23 in six moves, 120 points).
    const string premiumOneWon = premiumPopUp + "click WatchAdButton\nwait 4\nclick LevelPlayButton\nwait 1\n"
        + "swipe right\nswipe up\nswipe left\nswipe right\nswipe up\nswipe up\n";

    // A prefs file whose save map has the free levels completed up to FREE_6 (GenericLevel's
    // "lastUnlocked_" entry), so that PREMIUM_1, built after it, is unlocked.
    static string premiumUnlockedPrefs()
    {
        return HostRun.Prefs(new Dictionary<string, object> { { "lastUnlocked_FREE", 6L } });
    }

    // The output from the first line that starts with `from` on.
    static string after(string output, string from)
    {
        return output.Substring(output.IndexOf("\n" + from) + 1);
    }

    [Fact]
    public void APurchaseAnsweredUnpaidOrAPrefsEntryGivesNothingAndThePremiumPopUpCloses()
    {
        // The prefs file also claims premium, pack 1 and 50 undos (bought, or spent below zero) in the
        // store's own keys.
        string prefs = HostRun.Prefs(new Dictionary<string, object> { { "lastUnlocked_FREE", 6L } },
            "\"soomla.owned.com.teldenor.premium\":{\"type\":\"int\",\"value\":1}", "\"soomla.owned.com.teldenor.levelpack1\":{\"type\":\"int\",\"value\":1}",
            "\"soomla.balance.currency_undos\":{\"type\":\"int\",\"value\":50}", "\"soomla.balance.UndosSpent\":{\"type\":\"int\",\"value\":-50}");
        string output = HostRun.Run(premiumPopUp + "click BuyPremiumButton\nwait 1\nclick BuyUndosButton\nwait 1\nprint\nclick ClosePremiumButton\nwait 1\nprint\n"
            + "click PacksButton\nwait 2\nclick Pack1Button\nwait 2\nclick PACK1_1\nwait 1\n", "--seed", "1", "--prefs", prefs);
        Assert.Contains("[Billing] premium_license: cancelled, not paid", output);
        Assert.Contains("[Billing] undos_5: cancelled, not paid", output);
        Assert.DoesNotContain("paid;", output);
        var print = HostRun.Print(output, 0);
        Assert.Equal("LEVELPACKSTANDARD page 0", HostRun.Value(print, "screen"));
        Assert.Equal("DailyPremiumPopUp", HostRun.Value(print, "popups"));
        Assert.Equal("Purchase cancelled", HostRun.Value(print, "text Message"));
        Assert.Equal("0", HostRun.Value(print, "text Undos"));
        Assert.Equal("0", HostRun.Value(print, "text Stars"));
        Assert.Equal("none", HostRun.Value(HostRun.Print(output, 1), "popups"));
        Assert.Contains("level pack not bought: PACK1_1", output);
    }

    [Fact]
    public void AForcedBonusRoundAfterAPremiumLevelReturnsToThePackWithoutPremium()
    {
        // PREMIUM_1's 120 points: 700 + 120 passes Number Adder, whose
        // forced round would otherwise return to the next level, PREMIUM_2.
        string output = HostRun.Run(premiumOneWon + "wait 34\nclick BonusPlayButton\nwait 4\nswipe left NumberButton\nwait 56\nprint\n", "--seed", "1",
            "--prefs", HostRun.Prefs(new Dictionary<string, object> { { "lastUnlocked_FREE", 8L } }, "\"soomla.balance.currency_points\":{\"type\":\"int\",\"value\":700}"));
        Assert.Contains("rank up: ADDER", output);
        Assert.Equal("LEVELPACKSTANDARD page 0", HostRun.Value(HostRun.Print(output), "screen"));
        Assert.Equal("PREMIUM_1", HostRun.Value(HostRun.Print(output), "level"));
    }

    [Fact]
    public void NextOffersTheAdForAPremiumLevelWithoutPremium()
    {
        // PREMIUM_2 (after FREE_8) is open.
        string output = HostRun.Run(premiumOneWon + "wait 17\nclick NextButton\nwait 2\nprint\nclick WatchAdButton\nwait 4\nprint\n",
            "--seed", "1", "--prefs", HostRun.Prefs(new Dictionary<string, object> { { "lastUnlocked_FREE", 8L } }));
        var next = HostRun.Print(output, 0);
        Assert.Equal("PREMIUM_1", HostRun.Value(next, "level"));
        Assert.Equal("DailyPremiumPopUp, GameWinPopUp", HostRun.Value(next, "popups"));
        var watched = HostRun.Print(output, 1);
        Assert.Equal("PREMIUM_2", HostRun.Value(watched, "level"));
        Assert.Equal("LevelInfoPopUp", HostRun.Value(watched, "popups"));
    }

    [Fact]
    public void ATestPaidPremiumOpensAPremiumLevel()
    {
        string output = HostRun.RunPaid(premiumPopUp + "click BuyPremiumButton\nwait 2\nprint\nclick PREMIUM_1\nwait 1\n"
            + "click BuyUndosButton\nwait 1\nprint\n", "--seed", "1", "--prefs", premiumUnlockedPrefs());
        Assert.Contains("[Billing] premium_license: paid; owns com.teldenor.premium", output);
        Assert.Equal("none", HostRun.Value(HostRun.Print(output, 0), "popups"));
        var print = HostRun.Print(output, 1);
        Assert.Equal("GAME", HostRun.Value(print, "screen"));
        Assert.Equal("PREMIUM_1", HostRun.Value(print, "level"));
        Assert.Equal("LevelInfoPopUp", HostRun.Value(print, "popups"));
        Assert.Equal("5", HostRun.Value(print, "text Undos"));
    }

    [Fact]
    public void AWatchedAdOpensThePremiumLevelInfo()
    {
        // The back key is muted while the survey is open.
        string output = HostRun.Run(premiumPopUp + "click WatchAdButton\nwait 0.5\nkey escape\nwait 3\nprint\n",
            "--seed", "1", "--prefs", premiumUnlockedPrefs());
        Assert.DoesNotContain("screen loaded", after(output, "> key escape").Split("ad completed: PollFish")[0]);
        var print = HostRun.Print(output);
        Assert.Equal("GAME", HostRun.Value(print, "screen"));
        Assert.Equal("PREMIUM_1", HostRun.Value(print, "level"));
        Assert.Equal("LevelInfoPopUp", HostRun.Value(print, "popups"));
    }

    [Fact]
    public void AFailedAdRestoresTheBackKey()
    {
        // Offline no survey is available: the ad fails at once.
        string output = HostRun.Run("offline\n" + premiumPopUp + "click WatchAdButton\nwait 1\nkey escape\nwait 1\n",
            "--seed", "1", "--prefs", premiumUnlockedPrefs());
        Assert.Contains("ad failed: PollFish", output);
        Assert.Contains("screen loaded", after(output, "> key escape"));
    }
}
