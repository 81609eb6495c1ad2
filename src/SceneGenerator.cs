using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Builds the course of bonus level 2 from World pieces. The pieces are defined here, each pooled
/// under its ID; while a round runs, a new piece is placed after the last one whenever that one
/// has moved in from spawnX, chosen from the current difficulty's pool by World's ranking (the
/// lowest weighted success ratio first, so a piece just used ranks down until others have been).
/// </summary>
public class SceneGenerator : MonoBehaviour {

	public static SceneGenerator instance;

	public Transform courseParent;
	public float spawnX = 12f;

	private readonly Dictionary<World, int> lastGeneratedAt = new Dictionary<World, int>();
	private int generationCount;
	private Transform lastPiece;
	private float lastPieceLength;

	void Awake() {
		if (instance == null) {
			instance = this;
			loadWorlds();
			BonusLevelManager.bonusLevelPreEnd += handleBonusLevelEnd;
		}
	}

	void OnDestroy() {
		BonusLevelManager.bonusLevelPreEnd -= handleBonusLevelEnd;
	}

	/// <summary>
	/// The course pieces by difficulty; each prefab (named by the ID) holds its operations.
	/// </summary>
	private void loadWorlds() {
		Dictionary<WorldParameter, string> shortPiece = new Dictionary<WorldParameter, string>() { { WorldParameter.LENGTH, "6" } };
		Dictionary<WorldParameter, string> longPiece = new Dictionary<WorldParameter, string>() { { WorldParameter.LENGTH, "8" } };
		new World(WorldDifficulty.EASY, "WorldEasy1", (string)null, null, shortPiece, true);
		new World(WorldDifficulty.EASY, "WorldEasy2", null, "WorldEasy1", shortPiece);
		new World(WorldDifficulty.EASY, "WorldEasy3", null, "WorldEasy2", longPiece);
		new World(WorldDifficulty.MEDIUM, "WorldMedium1", null, "WorldEasy3", shortPiece);
		new World(WorldDifficulty.MEDIUM, "WorldMedium2", null, "WorldMedium1", longPiece);
		new World(WorldDifficulty.HARD, "WorldHard1", null, "WorldMedium2", shortPiece);
		new World(WorldDifficulty.HARD, "WorldHard2", null, "WorldHard1", longPiece, false, true);
	}

	public void handleGameStarted() {
		StopAllCoroutines();
		lastPiece = null;
		StartCoroutine(generate());
	}

	private void handleBonusLevelEnd(int bonusLevelID, bool forced) {
		if (bonusLevelID == 2) {
			StopAllCoroutines();
			lastPiece = null;
		}
	}

	private IEnumerator generate() {
		while (true) {
			if (lastPiece == null || !lastPiece.gameObject.activeInHierarchy || lastPiece.localPosition.x + lastPieceLength <= spawnX) {
				float x = lastPiece == null || !lastPiece.gameObject.activeInHierarchy ? spawnX : lastPiece.localPosition.x + lastPieceLength;
				placePiece(x);
			}
			yield return null;
		}
	}

	private void placePiece(float x) {
		World world = pickWorld(WorldProgressionManager.instance.getDifficulty());
		GameObject piece = ObjectPooler.instance.requestGameObject(world.getID(), true);
		piece.transform.SetParent(courseParent, false);
		piece.transform.localPosition = new Vector3(x, 0, 0);
		lastPiece = piece.transform;
		lastPieceLength = float.Parse(world.getWorldParamValue(WorldParameter.LENGTH) ?? "6", System.Globalization.CultureInfo.InvariantCulture);
		WorldProgressionManager.instance.registerPiece(world, piece.transform, lastPieceLength);
		Debug.Log("course piece: " + world.getID());
	}

	/// <summary>
	/// Takes the first-ranked world of the pool, then ages the others by the pieces generated since
	/// each was used, re-ranking as their weighted ratios change.
	/// </summary>
	private World pickWorld(WorldDifficulty difficulty) {
		List<World> worlds = World.getWorlds(difficulty);
		World world = worlds[0];
		generationCount++;
		lastGeneratedAt[world] = generationCount;
		world.resetLastGenerationIndex();
		World.sortDifficulty(difficulty, 0);
		foreach (World other in new List<World>(worlds)) {
			if (other != world) {
				int last = lastGeneratedAt.ContainsKey(other) ? lastGeneratedAt[other] : 0;
				other.setLastGenerationIndex(generationCount - last);
			}
		}
		return world;
	}
}
