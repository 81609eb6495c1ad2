using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One level: turn the start number into the goal with the four tasks. Every level registers
/// itself on construction with the ID TYPE_n, n counting the levels of its type in construction
/// order. A persistent level keeps its best points, best stars and plays in the save map of
/// DataManager, under its ID, as a map of longs (the shape CloudDataListener merges); the last
/// level completed of each type is kept there too.
/// </summary>
public class GenericLevel {

	private static readonly List<GenericLevel> allLevels = new List<GenericLevel>();
	private static readonly Dictionary<string, GenericLevel> levelMap = new Dictionary<string, GenericLevel>();
	private static readonly Dictionary<LevelType, List<GenericLevel>> levelsByType = new Dictionary<LevelType, List<GenericLevel>>();
	private static string currentLevelID;

	private const string maxPointsKey = "maxPoints";
	private const string maxStarsKey = "maxStars";
	private const string replayCountKey = "replayCount";
	private const string lastUnlockedPrefix = "lastUnlocked_";

	public Dictionary<TouchDirection, LevelTaskData> taskData;

	private readonly long finalNumber;
	private readonly long initialNumber;
	private readonly int secondsToPrepare;
	private readonly int levelTime;
	private readonly int[] starSegments;
	private readonly int playerExperience;
	private readonly LevelType levelType;
	private readonly bool persistent;
	private readonly int levelNumber;
	private readonly string levelID;

	/// <summary>
	/// The start number comes first: LevelDataLoader labels it "goal value", but only read this way
	/// does every level's shortest path match its three-star move limit.
	/// </summary>
	public GenericLevel(long initialNumber, long finalNumber, LevelTaskData leftTask, LevelTaskData rightTask, LevelTaskData upTask, LevelTaskData downTask,
		int secondsToPrepare, int levelTime, int[] starSegments, int playerExperience, LevelType levelType, bool persistent = true) {
		this.finalNumber = finalNumber;
		this.initialNumber = initialNumber;
		taskData = new Dictionary<TouchDirection, LevelTaskData>(4) {
			{ TouchDirection.Left, leftTask },
			{ TouchDirection.Right, rightTask },
			{ TouchDirection.Up, upTask },
			{ TouchDirection.Down, downTask }
		};
		this.secondsToPrepare = secondsToPrepare;
		this.levelTime = levelTime;
		this.starSegments = starSegments;
		this.playerExperience = playerExperience;
		this.levelType = levelType;
		this.persistent = persistent;

		if (!levelsByType.ContainsKey(levelType)) {
			levelsByType[levelType] = new List<GenericLevel>();
		}
		levelsByType[levelType].Add(this);
		levelNumber = levelsByType[levelType].Count;
		levelID = levelType + "_" + levelNumber;
		levelMap[levelID] = this;
		allLevels.Add(this);
	}

	public long getInitialNumber() {
		return initialNumber;
	}

	public long getFinalNumber() {
		return finalNumber;
	}

	/// <summary>
	/// Move limits for three, two and one star.
	/// </summary>
	public int[] getStarSegments() {
		return starSegments;
	}

	public int getLevelNumber() {
		return levelNumber;
	}

	public LevelType getLevelType() {
		return levelType;
	}

	public string getLevelID() {
		return levelID;
	}

	public int getTimeGiven() {
		return levelTime;
	}

	public long getPointsPerStar() {
		return playerExperience;
	}

	public long getMaxPointsEarnt() {
		return getProgressValue(maxPointsKey);
	}

	/// <summary>
	/// Keeps the points when they beat the best (or on the first completion) and gives the gain as
	/// points currency; true for a new best.
	/// </summary>
	public bool setMaxPointsEarnt(long points) {
		long previousPoints = getMaxPointsEarnt();
		if (hasProgressValue(maxPointsKey) && points <= previousPoints) {
			return false;
		}
		setProgressValue(maxPointsKey, points);
		giveCurrency(DataKey.POINTS_CURRENCY_ID, points - previousPoints);
		return true;
	}

	public int getMaxStarsEarnt() {
		return (int)getProgressValue(maxStarsKey);
	}

	/// <summary>
	/// Keeps the most stars earned and gives the stars gained as star currency.
	/// </summary>
	public void setMaxStarsEarnt(int stars) {
		int previousStars = getMaxStarsEarnt();
		if (stars > previousStars || !hasProgressValue(maxStarsKey)) {
			setProgressValue(maxStarsKey, Math.Max(stars, previousStars));
			giveCurrency(DataKey.STARS_CURRENCY_ID, stars - previousStars);
		}
	}

	/// <summary>
	/// How many times the level has been started, this play included.
	/// </summary>
	public int getReplayCount() {
		return (int)getProgressValue(replayCountKey);
	}

	public void incrementReplayCount() {
		setProgressValue(replayCountKey, getProgressValue(replayCountKey) + 1);
	}

	/// <summary>
	/// Levels open in order: the first of a type, then each one after the last completed. A premium
	/// level opens with the level built before it.
	/// </summary>
	public bool isUnlocked() {
		if (levelType.Equals(LevelType.DAILY) || !persistent) {
			return true;
		}
		if (levelType.Equals(LevelType.PREMIUM)) {
			int index = allLevels.IndexOf(this);
			return index == 0 || allLevels[index - 1].isCompleted();
		}
		return levelNumber <= getLastUnlockedNumber(levelType) + 1;
	}

	public bool isCompleted() {
		return levelNumber <= getLastUnlockedNumber(levelType);
	}

	/// <summary>
	/// Records this level as completed, which opens the next one.
	/// </summary>
	public void markCompleted() {
		if (persistent && !isCompleted()) {
			IDictionary map = DataManager.instance.getMap();
			map[lastUnlockedPrefix + levelType] = (long)levelNumber;
			DataManager.instance.setMap(map);
		}
	}

	private bool hasProgressValue(string key) {
		IDictionary progress = getProgress();
		return progress != null && progress.Contains(key);
	}

	private long getProgressValue(string key) {
		IDictionary progress = getProgress();
		return progress != null && progress.Contains(key) ? Convert.ToInt64(progress[key]) : 0;
	}

	private IDictionary getProgress() {
		if (!persistent || DataManager.instance == null) {
			return null;
		}
		IDictionary map = DataManager.instance.getMap();
		return map.Contains(levelID) ? map[levelID] as IDictionary : null;
	}

	private void setProgressValue(string key, long value) {
		if (!persistent || DataManager.instance == null) {
			return;
		}
		IDictionary map = DataManager.instance.getMap();
		IDictionary progress = map.Contains(levelID) ? map[levelID] as IDictionary : null;
		if (progress == null) {
			progress = new Dictionary<string, object>();
			map[levelID] = progress;
		}
		progress[key] = value;
		DataManager.instance.setMap(map);
	}

	private static void giveCurrency(DataKey currency, long amount) {
		if (amount <= 0 || DataStore.instance == null) {
			return;
		}
		try {
			DataStore.instance.giveItem(currency, (int)amount);
		} catch (ArgumentOutOfRangeException) {
			Debug.LogError("Store not loaded; " + amount + " " + currency + " not given");
		}
	}

	private static int getLastUnlockedNumber(LevelType type) {
		if (DataManager.instance == null) {
			return 0;
		}
		IDictionary map = DataManager.instance.getMap();
		string key = lastUnlockedPrefix + type;
		return map.Contains(key) ? Convert.ToInt32(map[key]) : 0;
	}

	public static GenericLevel getLevel(string levelID) {
		return levelID != null && levelMap.ContainsKey(levelID) ? levelMap[levelID] : null;
	}

	public static GenericLevel getCurrentLevel() {
		return getLevel(currentLevelID);
	}

	public static string getCurrentLevelID() {
		return currentLevelID;
	}

	public static void setCurrentLevelID(string levelID) {
		currentLevelID = levelID;
	}

	/// <summary>
	/// The next level of the same type, or null after the last.
	/// </summary>
	public static string getNextLevel(string levelID) {
		GenericLevel level = getLevel(levelID);
		if (level == null) {
			return null;
		}
		List<GenericLevel> levels = levelsByType[level.levelType];
		return level.levelNumber < levels.Count ? levels[level.levelNumber].levelID : null;
	}

	/// <summary>
	/// The level built right after this one, of any type: a free level's following premium level.
	/// </summary>
	public static string getNextLevelOfAnyType(string levelID) {
		GenericLevel level = getLevel(levelID);
		if (level == null) {
			return null;
		}
		int index = allLevels.IndexOf(level);
		return index + 1 < allLevels.Count ? allLevels[index + 1].levelID : null;
	}

	/// <summary>
	/// The last completed level of the type, or null when none is.
	/// </summary>
	public static string getLastUnlockedLevelID(LevelType type) {
		int number = getLastUnlockedNumber(type);
		return number > 0 ? type + "_" + number : null;
	}

	public static int getLevelNumber(string levelID) {
		GenericLevel level = getLevel(levelID);
		return level == null ? 0 : level.getLevelNumber();
	}

	public static List<GenericLevel> getLevels(LevelType type) {
		return levelsByType.ContainsKey(type) ? levelsByType[type] : new List<GenericLevel>();
	}

	/// <summary>
	/// Builds the daily pack from the built-in free levels, picked by the UTC date:
	/// DAILY_1 and DAILY_3 are today's, DAILY_2 and DAILY_4 yesterday's. The days are kept under
	/// TODAY_LEVEL and YESTERDAY_LEVEL; a new day clears the daily bests.
	/// </summary>
	public static void loadDailyLevels() {
		if (getLevels(LevelType.DAILY).Count > 0) {
			return;
		}
		long today = (long)(DateTime.UtcNow.Date - new DateTime(1970, 1, 1)).TotalDays;
		long savedToday = DataManager.instance.loadLongData(DataKey.TODAY_LEVEL);
		if (savedToday != today) {
			DataManager.instance.saveData(DataKey.YESTERDAY_LEVEL, today - 1);
			DataManager.instance.saveData(DataKey.TODAY_LEVEL, today);
			IDictionary map = DataManager.instance.getMap();
			for (int number = 1; number <= 4; number++) {
				map.Remove(LevelType.DAILY + "_" + number);
			}
			DataManager.instance.setMap(map);
		}
		long yesterday = DataManager.instance.loadLongData(DataKey.YESTERDAY_LEVEL);
		List<GenericLevel> sources = getLevels(LevelType.FREE);
		if (sources.Count == 0) {
			return;
		}
		copyAsDaily(sources[(int)((today * 7) % sources.Count)]);
		copyAsDaily(sources[(int)((yesterday * 7) % sources.Count)]);
		copyAsDaily(sources[(int)((today * 7 + 31) % sources.Count)]);
		copyAsDaily(sources[(int)((yesterday * 7 + 31) % sources.Count)]);
	}

	private static void copyAsDaily(GenericLevel source) {
		new GenericLevel(source.initialNumber, source.finalNumber, source.taskData[TouchDirection.Left], source.taskData[TouchDirection.Right],
			source.taskData[TouchDirection.Up], source.taskData[TouchDirection.Down], source.secondsToPrepare, source.levelTime,
			source.starSegments, source.playerExperience, LevelType.DAILY);
	}
}
