/*
 * Drives the whole game through HostRun scripts and reads each state from the numbered print
 * blocks in the output. The runs cover the splash reaching the menu, the language choice kept in a
 * shared prefs file, paging and dragging in the level pack, the daily countdown, and the pop-up
 * stack with its single pause and resume.
 */
using System.Linq;
using System.Text;
using Xunit;

public class StartTests
{
    [Fact]
    public void TheSplashReachesTheMainMenu()
    {
        string output = HostRun.Run("scene splash\nwait 8\nprint\n");
        var print = HostRun.Print(output);
        Assert.Equal("MAINMENU", HostRun.Value(print, "screen"));
        Assert.Equal("stopped", HostRun.Value(print, "loading bar"));
    }

    [Fact]
    public void TheLanguagePopUpShowsOnAFirstRunOnlyAndItsChoiceIsKept()
    {
        // Both runs share this prefs file, so the language chosen in the first run must hide the
        // pop-up in the second.
        string prefs = HostRun.TempFile("prefs.json");
        string first = HostRun.Run("scene splash\nwait 8\nprint\nclick KannadaButton\nwait 1\nprint\n", "--prefs", prefs);
        Assert.Equal("MAINMENU", HostRun.Value(HostRun.Print(first, 0), "screen"));
        Assert.Equal("LanguagePopUp", HostRun.Value(HostRun.Print(first, 0), "popups"));
        Assert.Equal("none", HostRun.Value(HostRun.Print(first, 1), "popups"));

        // The second run opens bonus round 1 only to read a localized Name text.
        string second = HostRun.Run("scene splash\nwait 8\nprint\nclick BonusButton\nwait 2\nclick Bonus1Button\nwait 2\nprint\n", "--prefs", prefs);
        Assert.Equal("MAINMENU", HostRun.Value(HostRun.Print(second, 0), "screen"));
        Assert.Equal("none", HostRun.Value(HostRun.Print(second, 0), "popups"));
        // Kannada texts keep their case and take the Kannada font.
        Assert.Equal("ಅಪವರ್ತ್ಯ (font Kannada)", HostRun.Value(HostRun.Print(second, 1), "text Name"));
    }

    /// <summary>
    /// The camera prints as "(x, ...)"; the parentheses are trimmed and the first comma field is
    /// parsed with the invariant culture, so "(1.3, 0, -10)" gives 1.3.
    /// </summary>
    static float cameraX(string output, int n) => float.Parse(HostRun.Value(HostRun.Print(output, n), "camera").Trim('(', ')').Split(',')[0], System.Globalization.CultureInfo.InvariantCulture);

    [Fact]
    public void APackSwipePagesWithinItsBoundsAndADragFollowsTheFinger()
    {
        var script = new StringBuilder("scene splash\nwait 8\nclick EnglishButton\nwait 1\nclick MenuPlayButton\nwait 2\nclick StandardPackButton\nwait 2\n");
        // Pages sit 6.2 units apart. A right swipe on page 0 holds at -6.4, and a left swipe
        // reaches page 1 at -6.4 + 6.2 = -0.2. A 400 px drag then moves the camera 4 × 400 / 1080
        // ≈ 1.48 units, to about 1.3.
        script.Append("swipe right\nwait 1\nprint\nswipe left\nwait 1\nprint\ndrag left\nwait 1\nprint\n");
        // 22 left swipes would carry past page 21 from page 1, so paging must stop at the last
        // page, at -6.4 + 21 × 6.2 = 123.8.
        for (int i = 0; i < 22; i++) script.Append("swipe left\nwait 0.3\n");
        script.Append("wait 1\nprint\ndrag left\nwait 1\ndrag left\nwait 1\nprint\n");
        string output = HostRun.Run(script.ToString());

        Assert.Equal("LEVELPACKSTANDARD page 0", HostRun.Value(HostRun.Print(output, 0), "screen"));
        // The third argument is a precision in decimal places, so both values are rounded to one
        // decimal before they are compared.
        Assert.Equal(-6.4f, cameraX(output, 0), 1);
        Assert.Equal("LEVELPACKSTANDARD page 1", HostRun.Value(HostRun.Print(output, 1), "screen"));
        Assert.Equal(-0.2f, cameraX(output, 1), 1);
        // 400 px of a 1080 px screen moves the camera 4 × 400 / 1080 units; no page turn.
        Assert.Equal("LEVELPACKSTANDARD page 1", HostRun.Value(HostRun.Print(output, 2), "screen"));
        Assert.Equal(1.3f, cameraX(output, 2), 1);
        Assert.Equal("LEVELPACKSTANDARD page 21", HostRun.Value(HostRun.Print(output, 3), "screen"));
        Assert.Equal(123.8f, cameraX(output, 3), 1);
        // Two drags past the last page may move the camera only within 0.8 units beyond it.
        Assert.InRange(cameraX(output, 4), 123.8f, 124.6f);
    }

    [Fact]
    public void TheDailyPackCountsDownToTheNextUtcMidnight()
    {
        string output = HostRun.Run("scene splash\nwait 8\nclick EnglishButton\nwait 1\nclick MenuPlayButton\nwait 2\nclick DailyPackButton\nwait 1\nprint\n");
        System.DateTime now = System.DateTime.UtcNow;
        var print = HostRun.Print(output);
        // The countdown is converted to seconds, so 5:02:10 gives 18130.
        int shown = int.Parse(HostRun.Value(print, "text Hours")) * 3600 + int.Parse(HostRun.Value(print, "text Minutes")) * 60 + int.Parse(HostRun.Value(print, "text Seconds"));
        // Seconds from now to the next UTC midnight. The clock is read after the run, so left is
        // normally a little less than shown.
        int left = (int)(now.Date.AddDays(1) - now).TotalSeconds;
        // Read from the real clock a moment before now (modulo a day, should midnight pass between).
        Assert.InRange((shown - left + 86400) % 86400, 0, 60);
    }

    [Fact]
    public void PopUpsStackPauseOnceCloseFromTheTopAndResumeWhenTheLastCloses()
    {
        string output = HostRun.Run(
            "scene splash\nwait 8\nclick BonusButton\nwait 2\nclick Bonus1Button\nwait 2\nprint\n" +
            "click EnglishButton\nwait 1\nprint\n" +           // the language pop-up is not on top
            "key escape\nwait 3\nprint\n" +                    // leaving the bonus screen closes its info pop-up
            "click EnglishButton\nwait 1\nprint\n" +
            "click SocialButton\nwait 2\nclick SOCIAL_1\nwait 1\nclick SOCIAL_1\nwait 1\nprint\n");

        Assert.Equal("BonusLevelInfoPopUp, LanguagePopUp", HostRun.Value(HostRun.Print(output, 0), "popups"));
        Assert.Equal("BonusLevelInfoPopUp, LanguagePopUp", HostRun.Value(HostRun.Print(output, 1), "popups"));
        Assert.Equal("LanguagePopUp", HostRun.Value(HostRun.Print(output, 2), "popups"));
        Assert.Equal("none", HostRun.Value(HostRun.Print(output, 3), "popups"));
        Assert.Equal("ConfirmLikePopUp", HostRun.Value(HostRun.Print(output, 4), "popups"));

        string[] lines = output.Split('\n');
        // Several pop-ups open during the run, but the game pauses and resumes exactly once.
        Assert.Single(lines, l => l.StartsWith("[Log] game paused"));
        Assert.Single(lines, l => l.StartsWith("[Log] game resumed"));
        int resumed = System.Array.FindIndex(lines, l => l.StartsWith("[Log] game resumed"));
        // The third print is taken while LanguagePopUp is still open, so the resume must come
        // after it.
        int thirdPrint = lines.Select((l, i) => (l, i)).Where(p => p.l.StartsWith("> print")).ElementAt(2).i;
        Assert.True(resumed > thirdPrint, "resumed before the last pop-up closed");
    }
}
