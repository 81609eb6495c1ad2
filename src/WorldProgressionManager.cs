using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Follows a bonus level 2 round: BONUS_2_POINTS count up as the number travels, each piece that
/// passes the number counts as a success for its World, every few passed pieces raise the
/// difficulty, and at the end the piece the number was on counts as a failure and the worlds'
/// counts are saved.
/// </summary>
public class WorldProgressionManager : MonoBehaviour {

	public static WorldProgressionManager instance;

	public float numberX = 0f;
	public float pointInterval = 0.5f;
	public int piecesPerDifficulty = 4;

	private class Piece {
		public World world;
		public Transform transform;
		public float length;
	}

	private readonly List<Piece> pieces = new List<Piece>();
	private WorldDifficulty difficulty = WorldDifficulty.EASY;
	private int piecesPassed;
	private PlayerStat bonus2Stat;

	void Awake() {
		if (instance == null) {
			instance = this;
		}
	}

	public WorldDifficulty getDifficulty() {
		return difficulty;
	}

	public void registerPiece(World world, Transform pieceTransform, float length) {
		pieces.Add(new Piece { world = world, transform = pieceTransform, length = length });
	}

	public void handleGameStarted() {
		bonus2Stat = PlayerStat.getPlayerStat(PlayerStatKey.BONUS_2_POINTS);
		piecesPassed = 0;
		StopAllCoroutines();
		StartCoroutine(followCourse());
	}

	private IEnumerator followCourse() {
		float nextPointTime = Time.time + pointInterval;
		while (true) {
			if (Time.time >= nextPointTime) {
				bonus2Stat.incrementValueStep(true);
				nextPointTime += pointInterval;
			}
			foreach (Piece piece in new List<Piece>(pieces)) {
				if (piece.transform.localPosition.x + piece.length < numberX) {
					pieces.Remove(piece);
					piece.world.incrementSuccessCount();
					ObjectPooler.instance.deactivateGameObject(piece.transform.name, piece.transform.gameObject.GetInstanceID());
					piecesPassed++;
					if (piecesPassed % piecesPerDifficulty == 0 && difficulty < WorldDifficulty.HARD) {
						difficulty++;
						Debug.Log("course difficulty: " + difficulty);
					}
				}
			}
			yield return null;
		}
	}

	public void handleGameEnded() {
		StopAllCoroutines();
		foreach (Piece piece in pieces) {
			float x = piece.transform.localPosition.x;
			if (x <= numberX && numberX <= x + piece.length) {
				piece.world.incrementFailureCount();
				Debug.Log("course failed on: " + piece.world.getID());
			}
		}
		pieces.Clear();
		difficulty = WorldDifficulty.EASY;
		World.savePersistenceMap();
	}
}
