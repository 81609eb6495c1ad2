/*
 * Models one world of a given difficulty. Each world registers itself in static lookup tables,
 * restores its saved success and failure counts, and keeps each difficulty's list sorted in
 * ascending order of a weighted success ratio. The constructor sets the fields, claims the start
 * or end slot if one is requested, appends the world to the maps, restores its counts and moves it
 * to its sorted place, and then creates a SerializableGO. Changing a counter writes to the shared
 * persistence map and re-sorts the world's entry. savePersistenceMap writes the map out through
 * DataManager.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

public class World {

    /// <summary>
    /// Persistence keys are the world ID followed by a suffix, so a world "w1" uses
    /// "w1_successCount" and "w1_failureCount".
    /// </summary>
    const string successCountString = "_successCount";
    const string failureCountString = "_failureCount";

    readonly string worldID;
    readonly Dictionary<WorldParameter, string> worldParameters;
    /// <summary>
    /// These are set only in the constructor. The ID-based constructor resolves them through
    /// getWorld, so a world that has not been built yet resolves to null.
    /// </summary>
    readonly World nextWorld, previousWorld;

    /// <summary>
    /// A later world with the same ID replaces the earlier one here, but both stay in
    /// difficultyMap.
    /// </summary>
    private static Dictionary<string, World> worldMap = new Dictionary<string, World>();
    private static Dictionary<WorldDifficulty, List<World>> difficultyMap = new Dictionary<WorldDifficulty, List<World>>();

    /// <summary>
    /// The first world flagged as start or end keeps the slot; later claims are only logged.
    /// </summary>
    private static World startWorld, endWorld;

    readonly WorldDifficulty difficulty;

    /// <summary>
    /// Holds the world's position in its difficulty list. addToMaps, swap and the iterator form of
    /// sortDifficulty keep it in step with that list.
    /// </summary>
    int index;

    int lastGeneratedIndex;
    /// <summary>
    /// Starting both counts at 1 gives a new world a ratio of 1000 * 1 / 2 = 500 instead of
    /// dividing by zero.
    /// </summary>
    int successCount = 1, failureCount = 1;
    float successRatio = 1, weightedSuccessRatio = 1;

    /// <summary>
    /// Starts as null, so the first world built loads the saved map from DataManager.
    /// </summary>
    static IDictionary worldPersistenceProperties = null;

    public World(WorldDifficulty difficulty,
                    string worldID,
                    World nextWorld = null,
                    World previousWorld = null,
                    Dictionary<WorldParameter, string> worldParameters = null,
                    bool isStartWorld = false,
                    bool isEndWorld = false
                    ) {
        if (worldID == null) {
            Debug.LogWarning("Invalid world ID");
        }

        this.difficulty = difficulty;
        this.worldID = worldID;
        this.worldParameters = worldParameters;
        this.nextWorld = nextWorld;
        this.previousWorld = previousWorld;

        if (isStartWorld) {
            if (startWorld != null) {
                Debug.LogWarning("Start World is already assigned with ID " + startWorld.getID());
            } else {
                startWorld = this;
            }
        }

        if (isEndWorld) {
            if (endWorld != null) {
                Debug.LogWarning("End World is already assigned with ID " + endWorld.getID());
            } else {
                endWorld = this;
            }
        }

        // Must run before restoreUserBehaviorParameters, because the recalculation there sorts the
        // difficulty list using index, which needs the world already in that list.
        addToMaps();
        restoreUserBehaviorParameters();
        poolWorldObject();
    }

    /// <summary>
    /// The next and previous worlds are looked up before the other constructor runs; an empty or
    /// unknown ID gives null.
    /// </summary>
    public World(WorldDifficulty difficulty,
                    string worldID,
                    string nextWorldID,
                    string previousWorldID,
                    Dictionary<WorldParameter, string> worldParameters = null,
                    bool isStartWorld = false,
                    bool isEndWorld = false
                    )
        : this(difficulty, worldID, getWorld(nextWorldID), getWorld(previousWorldID), worldParameters,
        isStartWorld, isEndWorld) {
    }

    void restoreUserBehaviorParameters() {
        if (worldPersistenceProperties == null) {
            DataManager.instance.loadDictionaryData(DataKey.WORLD_PERSISTENCE_MAP);
            // When nothing is saved, an empty Dictionary<string, int> becomes the shared map, and
            // every world writes its counts into it.
            worldPersistenceProperties = DataManager.instance.getData<IDictionary>(DataKey.WORLD_PERSISTENCE_MAP) ?? new Dictionary<string, int>();
        }

        // If the user is playing the game for the first time or world is not encountered yet, successCount and failureCount are initialised to 1

        successCount = worldPersistenceProperties.Contains(worldID + successCountString) ? (int)worldPersistenceProperties[worldID + successCountString] : 1;
        // The (int) cast unboxes, so stored counts must be boxed Int32 values.
        failureCount = worldPersistenceProperties.Contains(worldID + failureCountString) ? (int)worldPersistenceProperties[worldID + failureCountString] : 1;
        recalculateSuccessRatio();
    }

    void poolWorldObject()
    {
        // The instance is created with the world ID and is not kept in this class.
        new SerializableGO(worldID, 1, 0f);
    }

    void addToMaps() {
        worldMap[getID()] = this;

        if (!difficultyMap.ContainsKey(getDifficulty()))
            difficultyMap[getDifficulty()] = new List<World>();

        difficultyMap[getDifficulty()].Add(this);
        // The new world starts at the end of the list; the sort in recalculateSuccessRatio then
        // moves it into place.
        index = difficultyMap[getDifficulty()].Count - 1;
    }

    void recalculateSuccessRatio(bool sort = true) {
        // The product and division are done in integers before the result is stored as a float, so
        // the ratio is truncated per mille; 2 successes and 1 failure give 2000 / 3 = 666. The
        // weighted ratio divides that by lastGeneratedIndex + 1, so with an index of 2 it becomes
        // 222.
        successRatio = (successCount * 1000) / (failureCount + successCount);
        weightedSuccessRatio = successRatio / (lastGeneratedIndex + 1);

        if (sort)
            sortDifficulty(difficulty, index);
    }

    public string getID() {
        return worldID;
    }

    public WorldDifficulty getDifficulty() {
        return difficulty;
    }

    public World getNextWorld() {
        return nextWorld;
    }

    public World getPreviousWorld() {
        return previousWorld;
    }

    public string getWorldParamValue(WorldParameter worldParam) {
        if (worldParameters == null || !worldParameters.ContainsKey(worldParam))
            return null;

        return worldParameters[worldParam];
    }

    public int getSuccessCount() {
        return successCount;
    }

    public int getFailureCount() {
        return failureCount;
    }

    /// <summary>
    /// Returns the weighted ratio, the same value the difficulty list is sorted by.
    /// </summary>
    public float getSuccessRatio() {
        return weightedSuccessRatio;
    }

    public void incrementSuccessCount() {
        setSuccessCount(successCount + 1);
    }

    public void incrementFailureCount() {
        setFailureCount(failureCount + 1);
    }

    /// <summary>
    /// Sets the weighted ratio to the raw ratio directly without sorting, so the list order does
    /// not reflect this until a later sort.
    /// </summary>
    public void resetLastGenerationIndex() {
        lastGeneratedIndex = 0;
        weightedSuccessRatio = successRatio;
    }

    public void setLastGenerationIndex(int lastGeneratedIndex) {
        this.lastGeneratedIndex = lastGeneratedIndex;
        recalculateSuccessRatio();
    }

    void setSuccessCount(int successCount) {
        this.successCount = successCount;
        // Updates only the in-memory map; it reaches storage only when savePersistenceMap is
        // called.
        worldPersistenceProperties[(worldID + successCountString)] = successCount;
        recalculateSuccessRatio();
    }

    void setFailureCount(int failureCount) {
        this.failureCount = failureCount;
        worldPersistenceProperties[(worldID + failureCountString)] = failureCount;
        recalculateSuccessRatio();
    }

    public static World getWorld(string worldID) {
        // Returns null for a null, empty or unregistered ID.
        return string.IsNullOrEmpty(worldID) ? null : (worldMap.ContainsKey(worldID) ? worldMap[worldID] : null);
    }

    /// <summary>
    /// Returns the live list, so any change a caller makes to it also changes the stored order.
    /// </summary>
    public static List<World> getWorlds(WorldDifficulty difficulty) {
        if (!difficultyMap.ContainsKey(difficulty))
            return null;

        return difficultyMap[difficulty];
    }

    public static void savePersistenceMap() {
        DataManager.instance.saveData(DataKey.WORLD_PERSISTENCE_MAP, worldPersistenceProperties, true);
    }

    /// <summary>
    /// Replaces the list without renumbering each world's index.
    /// </summary>
    static void setWorlds(WorldDifficulty difficulty, List<World> worlds) {
        difficultyMap[difficulty] = worlds;
    }

    public static World getRandomWorld(WorldDifficulty difficulty) {
        if (!difficultyMap.ContainsKey(difficulty))
            return null;
        // The int overload of Random.Range excludes its upper bound, so every index from 0 to
        // Count - 1 can be chosen.
        return difficultyMap[difficulty][Random.Range(0, difficultyMap[difficulty].Count)];
    }

    public static IEnumerator sortDifficulties(float timeGap) {
        foreach (WorldDifficulty difficulty in System.Enum.GetValues(typeof(WorldDifficulty))) {
            // A single MoveNext runs the whole sort and renumbering, which come before the
            // iterator's first yield. The outer loop then yields once for each difficulty.
            sortDifficulty(difficulty, timeGap).MoveNext();
            yield return null;
        }
    }

    /// <summary>
    /// Builds only an iterator. The sort runs when the enumerator is stepped, for example by a
    /// coroutine, and renumbers each world's index.
    /// </summary>
    public static IEnumerator sortDifficulty(WorldDifficulty difficulty, float timeGap = 0) {
        List<World> difficultyWorlds = getWorlds(difficulty);
        difficultyWorlds.Sort(delegate (World a, World b) {
            return a.weightedSuccessRatio.CompareTo(b.weightedSuccessRatio);
        });
        for (int k = 0; k < difficultyWorlds.Count; k++) difficultyWorlds[k].index = k;
        yield return null;
    }

    /// <summary>
    /// Moves one changed world to its place in the ascending list by adjacent swaps. This assumes
    /// the other entries are already sorted.
    /// </summary>
    public static void sortDifficulty(WorldDifficulty difficulty, int indexChanged) {
        List<World> difficultyWorlds = getWorlds(difficulty);
        if (difficultyWorlds.Count <= indexChanged || indexChanged < 0) {
            Debug.LogError("invalid index for difficulty " + difficulty + " count: " + difficultyWorlds.Count + " indexChanged: " + indexChanged);
        }
        // Scans right while the changed ratio is greater than the next one, stepping back to the
        // last slot it passes. For ratios [100, 200, 300] with index 0 changed to 250, i stops at
        // 2 and becomes 1, so one swap gives [200, 250, 300]. Equal ratios stop both scans, so
        // ties do not move.
        float weightedSuccessRatio = difficultyWorlds[indexChanged].weightedSuccessRatio;
        int i = indexChanged + 1;
        for (; difficultyWorlds.Count > i && weightedSuccessRatio > difficultyWorlds[i].weightedSuccessRatio; i++) ;
        i--;
        if (i > indexChanged) {
            for (int k = indexChanged; k < i; k++) swap(difficultyWorlds, k, k + 1);
        } else {
            // The left scan runs only when the world did not move right, and it stops at the first
            // ratio that is not larger than the changed one.
            int j = indexChanged - 1;
            for (; j >= 0 && weightedSuccessRatio < difficultyWorlds[j].weightedSuccessRatio; j--) ;
            j++;
            for (int k = indexChanged; k > j; k--) swap(difficultyWorlds, k, k - 1);
        }
    }

    /// <summary>
    /// Updates both worlds' index fields so that each one matches its new position.
    /// </summary>
    static void swap(List<World> difficultyWorlds, int i, int j) {
        World tempWorld = difficultyWorlds[i];
        difficultyWorlds[i] = difficultyWorlds[j];
        difficultyWorlds[j] = tempWorld;
        difficultyWorlds[j].index = j;
        difficultyWorlds[i].index = i;

    }

}
