/*
 * One pooled UI particle. On enable it reads the settings its emitter wrote, applies an impulse,
 * angle, gravity and scale, and reports itself to the emitter; after lifeTime it hands itself back
 * to ObjectPooler. On disable it zeroes speed, rotation and velocity, restores unit scale and
 * lowers the emitter's active count, so a reused particle keeps none of its earlier motion.
 */
using UnityEngine;
using System.Collections;

public class Particle : MonoBehaviour
{
	public UIParticleEmitter parentEmitter;
	public UnityEngine.UI.Image particleImage;
	public Rigidbody2D rigidbody2d;

	public Vector2 direction;
	public Vector3 size;
	public float speed;
	public float rotationSpeed;
	public float gravityScale;

	public float lifeTime;

	void OnEnable() {
		if(speed != 0) {
			rigidbody2d.AddForce(direction * speed, ForceMode2D.Impulse);
		}

		if(rotationSpeed != 0) {
			// This sets the body's angle in degrees to rotationSpeed once; it does not apply a
			// spin rate.
			rigidbody2d.rotation = rotationSpeed;
		}

		rigidbody2d.gravityScale = gravityScale;

		transform.localScale = size;

		if(parentEmitter != null) {
			parentEmitter.incrementActiveCount();
		}

		StartCoroutine(monitor());
	}

	private IEnumerator monitor () {
		yield return new WaitForSeconds(lifeTime);

		ObjectPooler.instance.deactivateGameObject(gameObject.name, gameObject.GetInstanceID());
	}

	void OnDisable() {
		reset();

		if(parentEmitter != null) {
			parentEmitter.decrementActiveCount();
		}
	}

	private void reset() {
		rotationSpeed = 0;
		speed = 0;

		rigidbody2d.velocity = Vector2.zero;
		rigidbody2d.rotation = 0;

		rigidbody2d.gravityScale = 0;

		transform.localScale = Vector3.one;
	}
}
