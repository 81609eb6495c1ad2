using Xunit;

// The game screen's hint: with an undo left it spends one and turns the hint arrow to the next swipe
// of a shortest path (z 0 right, 90 up, 180 left, 270 down). FREE_1 turns 5 into 9 with +1, -1, ×2,
// ÷2 (left, right, up, down); its shortest paths take two moves, ×2 then -1.
public class HintTests
{
    const string intoFreeOne = "scene splash\nwait 8\nclick EnglishButton\nwait 1\nclick MenuPlayButton\nwait 2\nclick StandardPackButton\nwait 2\n"
        + "click FREE_1\nwait 2\nclick LevelPlayButton\nwait 1\nclick BuyUndosButton\nwait 1\n";

    [Fact]
    public void ABoughtUndoShowsTheNextSwipeOfAShortestPath()
    {
        // Billing answers paid here: the five undos come through the store.
        string output = HostRun.RunPaid(intoFreeOne + "print\nclick HintButton\nwait 0.3\nprint\nwait 0.3\nprint\n"
            + "swipe up\nprint\nclick HintButton\nprint\nswipe right\n", "--seed", "1");

        Assert.Contains("text Undos: 5", HostRun.Print(output, 0));
        var hint = HostRun.Print(output, 1);
        Assert.StartsWith("arrow z 90, hand at", HostRun.Value(hint, "hint"));
        Assert.Contains("text Undos: 4", hint);
        Assert.Contains("text CenterNumber: 5", hint);
        // The hand moves along the arrow.
        Assert.NotEqual(HostRun.Value(hint, "hint"), HostRun.Value(HostRun.Print(output, 2), "hint"));
        // A move hides the hint; the next one points on along the path, which wins in two moves.
        Assert.Null(HostRun.Value(HostRun.Print(output, 3), "hint"));
        var second = HostRun.Print(output, 4);
        Assert.StartsWith("arrow z 0,", HostRun.Value(second, "hint"));
        Assert.Contains("text Undos: 3", second);
        Assert.Matches(@"event level/COMPLETE label=\S+FREE_1 value=\d+ points=\d+ stars=3 ", output);
    }

    [Fact]
    public void FarFromTheGoalTheFindersBudgetRunsOutAndNothingIsSpent()
    {
        // 5 × 2^9 = 2560: the way back is longer than the finder's budget.
        string output = HostRun.RunPaid(intoFreeOne + string.Concat(System.Linq.Enumerable.Repeat("swipe up\n", 9)) + "click HintButton\nwait 0.5\nprint\n", "--seed", "1");

        Assert.Contains("[Log] hint: no path found", output);
        var print = HostRun.Print(output);
        Assert.Contains("text CenterNumber: 2560", print);
        Assert.Null(HostRun.Value(print, "hint"));
        Assert.Contains("text Undos: 5", print);
    }

    [Fact]
    public void WithNoUndoLeftNoHintShowsAndNothingIsSpent()
    {
        string output = HostRun.Run(intoFreeOne + "click HintButton\nwait 0.5\nprint\n", "--seed", "1");

        Assert.Contains("[Billing] undos_5: cancelled, not paid", output);
        Assert.Contains("[Log] hint refused: no undo left", output);
        var print = HostRun.Print(output);
        Assert.Null(HostRun.Value(print, "hint"));
        Assert.Contains("text Undos: 0", print);
        Assert.DoesNotContain("UndosSpent", output);
    }
}
