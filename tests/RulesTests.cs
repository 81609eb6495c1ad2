/*
 * Exercises the game's own classes in-process, with no scene or host run: built-in level tables
 * and the path finder behind the hint, the arithmetic and labels of a single move, and the merge
 * of local and cloud save maps after a pass through the save encoding. The xUnit collection name
 * keeps these tests from running in parallel with other tests in the same collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// Rules that touch no scene, called in-process through the game's own classes.
[Collection("game statics")]
public class RulesTests
{
    [Fact]
    public void BuiltInLevelsLoadAndTheFinderSolvesFreeOne()
    {
        // The level tables are filled only when FREE_1 is missing, so a LevelDataLoader component
        // is added just once per process and repeated runs reuse the loaded data.
        if (GenericLevel.getLevel("FREE_1") == null) new GameObject("LevelDataLoader").AddComponent<LevelDataLoader>();

        Assert.Equal(5, GenericLevel.getLevels(LevelType.SOCIAL).Count);
        Assert.Equal(116, GenericLevel.getLevels(LevelType.FREE).Count);
        Assert.Equal(74, GenericLevel.getLevels(LevelType.PREMIUM).Count);
        Assert.Equal(101, GenericLevel.getLevels(LevelType.PACK1).Count);
        GenericLevel level = GenericLevel.getLevel("FREE_1");
        Assert.Equal(1, level.getLevelNumber());
        // getNextLevelOfAnyType crosses from the free list into the premium list, while
        // getNextLevel stays within the type and returns null after its last level, PACK1_101.
        Assert.Equal("PREMIUM_1", GenericLevel.getNextLevelOfAnyType("FREE_6"));
        Assert.Equal("FREE_7", GenericLevel.getNextLevel("FREE_6"));
        Assert.Null(GenericLevel.getNextLevel("PACK1_101"));

        // The hint's first move is the first step of a shortest path.
        List<long> path = new List<long>();
        // The path comes back ordered from the target back to the start, so path[path.Count - 2]
        // is the number after the first move.
        AStarPathFinder.findPath(level.getInitialNumber(), level, ref path);
        TouchDirection hint = TouchDirection.None;
        // The direction arrives through the callback; hint keeps None if the callback never runs,
        // which the next assertion rules out.
        AStarPathFinder.calculateDirection(level.getInitialNumber(), level, d => hint = d, 0);
        Assert.NotEqual(TouchDirection.None, hint);
        long afterHint = level.taskData[hint].getTask()(level.getInitialNumber());
        Assert.Equal(path[path.Count - 2], afterHint);
        List<long> rest = new List<long>();
        AStarPathFinder.findPath(afterHint, level, ref rest);
        // A shortest path from the hinted number is exactly one step shorter, which shows the hint
        // lies on an optimal path.
        Assert.Equal(path.Count - 1, rest.Count);
    }

    [Fact]
    public void TasksApplyTheirOperationAndRefuseWhatTheyMust()
    {
        Assert.Equal(13, new LevelTaskData(OperationType.ADDITION, 3, true).getTask()(10));
        Assert.Equal(7, new LevelTaskData(OperationType.SUBTRACT, 3, true).getTask()(10));
        Assert.Equal(-20, new LevelTaskData(OperationType.MULTIPLY, -2, true).getTask()(10));
        Assert.Equal(5, new LevelTaskData(OperationType.DIVIDE, 2, true).getTask()(10));
        // 10 ÷ 3 is not whole, so the whole-number rule throws; dividing by zero throws even
        // without that rule.
        Assert.Throws<UnityException>(() => new LevelTaskData(OperationType.DIVIDE, 3, true).getTask()(10));
        Assert.Throws<UnityException>(() => new LevelTaskData(OperationType.DIVIDE, 0, false).getTask()(10));
        // Without the whole-number rule a division keeps the quotient.
        Assert.Equal(3, new LevelTaskData(OperationType.DIVIDE, 3, false).getTask()(10));
        Assert.Equal("÷4", new LevelTaskData(OperationType.DIVIDE, 4, true).getLabel());
        Assert.Equal("×2", new LevelTaskData(OperationType.MULTIPLY, 2, true).getLabel());
    }

    /// <summary>
    /// Sends a map through the byte encoding and back, so values carry the types the decoder
    /// yields, as saved data does.
    /// </summary>
    private static IDictionary roundTrip(Dictionary<string, object> map)
    {
        return Helpers.convertByteArrayToMap(Helpers.convertMapToByteArray(map));
    }

    [Fact]
    public void CloudMergeKeepsTheLargerNumberOrsFlagsMergesNestedMapsAndKeepsLocalText()
    {
        IDictionary cloud = roundTrip(new Dictionary<string, object> {
            { "points", 40L }, { "rank", 3 }, { "liked", false }, { "ratio", 0.5f },
            { "FREE_1", new Dictionary<string, object> { { "maxPoints", 90L }, { "maxStars", 1L } } },
            { "onlyCloud", 7L }, { "today", "FREE_3" }
        });
        IDictionary local = roundTrip(new Dictionary<string, object> {
            { "points", 25L }, { "rank", 5 }, { "liked", true }, { "ratio", 0.25f },
            { "FREE_1", new Dictionary<string, object> { { "maxPoints", 60L }, { "maxStars", 3L }, { "replayCount", 2L } } },
            { "onlyLocal", 9L }, { "today", "FREE_5" }
        });

        // Worked merge: points 40 over 25, rank 5 over 3, liked false or true gives true, ratio
        // 0.5 over 0.25, FREE_1 merged key by key, one-sided keys kept, and text taken from local.
        // The result is encoded again to show it still round-trips.
        IDictionary merged = roundTrip((Dictionary<string, object>)CloudDataListener.decideDataToUse(cloud, local));

        Assert.Equal(40L, merged["points"]);
        Assert.Equal(5, merged["rank"]);
        Assert.Equal(true, merged["liked"]);
        Assert.Equal(0.5f, merged["ratio"]);
        IDictionary level = (IDictionary)merged["FREE_1"];
        Assert.Equal(90L, level["maxPoints"]);
        Assert.Equal(3L, level["maxStars"]);
        Assert.Equal(2L, level["replayCount"]);
        Assert.Equal(7L, merged["onlyCloud"]);
        Assert.Equal(9L, merged["onlyLocal"]);
        Assert.Equal("FREE_5", merged["today"]);
    }

    [Fact]
    public void AnEmptySideDefersToTheOther()
    {
        IDictionary local = roundTrip(new Dictionary<string, object> { { "points", 25L } });
        // An empty cloud map returns the very same local instance; a null local side returns the
        // cloud argument.
        Assert.Same(local, CloudDataListener.decideDataToUse(new Dictionary<string, object>(), local));
        Assert.Same(local, CloudDataListener.decideDataToUse(local, null));
        Assert.Null(Helpers.convertByteArrayToMap(new byte[0]));
    }
}
