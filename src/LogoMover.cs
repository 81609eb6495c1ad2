/*
 * Runs a splash sequence. It starts loading scene index 1 in the background with activation held
 * and drifts the logo toward destinationPosition. It fades the sprite to transparent and back to
 * its starting color, and only then lets the loaded scene activate.
 */
using UnityEngine;
using System.Collections;

public class LogoMover : MonoBehaviour
{
	private bool animate;
	public SpriteRenderer spriteRenderer;
	public Vector3 destinationPosition;
	public float speed = 2;

	void Start ()
	{
		animate = true;
		StartCoroutine (doAnimate());
	}

	private IEnumerator doAnimate() {
		AsyncOperation operation = Application.LoadLevelAsync (1);
		operation.allowSceneActivation = false;

		Color fadeIn = new Color(spriteRenderer.color.r, spriteRenderer.color.g, spriteRenderer.color.b, 0);
		Color fadeOut = spriteRenderer.color;

		StartCoroutine (move ());

		// Lerp closes only a fraction of the remaining gap each frame, so the color never lands
		// exactly on the target; the tolerance is what ends each phase.
		while(!Helpers.areApproximatelyEqual(spriteRenderer.color, fadeIn, 0.12f) ) {
			spriteRenderer.color = Color.Lerp(spriteRenderer.color, fadeIn, Time.deltaTime * 1.4f);

			yield return null;
		}

		while(!Helpers.areApproximatelyEqual(spriteRenderer.color, fadeOut, 0.08f) ) {
			spriteRenderer.color = Color.Lerp(spriteRenderer.color, fadeOut, Time.deltaTime * 1.4f);

			yield return null;
		}
		operation.allowSceneActivation = true;
	}

	private IEnumerator move() {
		while(animate) {
			transform.localPosition = Vector3.Lerp(transform.localPosition, destinationPosition, Time.deltaTime * speed);

			yield return null;
		}
	}
}
