/*
 * Moves a pooled object left at 2 units per second while enabled and stops it on disable. When
 * BonusLevelManager signals the pre-end of bonus level 2, an active instance hands itself back to
 * ObjectPooler.
 */
using UnityEngine;

public class WorldMover : MonoBehaviour
{
	public Rigidbody2D rigidbody2d;

	void Awake() {
		BonusLevelManager.bonusLevelPreEnd += handleBonusLevelEndTrigger;
	}

	void OnDestroy() {
		BonusLevelManager.bonusLevelPreEnd -= handleBonusLevelEndTrigger;
	}

	private void handleBonusLevelEndTrigger(int bonusLevelId, bool forced) {
		if(bonusLevelId == 2 && gameObject.activeInHierarchy) {
			ObjectPooler.instance.deactivateGameObject(gameObject.name, gameObject.GetInstanceID());
		}
	}

	void OnEnable ()
	{
		rigidbody2d.velocity = new Vector2(-2, 0);
	}
	
	void OnDisable ()
	{
		rigidbody2d.velocity = Vector2.zero;
	}
}
