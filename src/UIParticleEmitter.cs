/*
 * Spawns pooled Particle objects at its own position, parented to itself, with speed, size,
 * gravity, lifetime and either a fixed or a random direction. A looped emitter spawns from Update
 * while toEmit is set; a non-looped one runs a coroutine on each enable until the active count
 * reaches numberOfParticles. Particles keep activeParticleCount current by calling the increment
 * and decrement methods when enabled and disabled.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class UIParticleEmitter : MonoBehaviour
{
	public bool isLooped;
	public bool toEmit;

	public string particlePrefabName;

	public Dictionary<int,Particle> particles = new Dictionary<int, Particle>();

	public Vector2 direction;
	public Vector3 size;
	public float speed;
	public float rotationSpeed;

	public bool randomDirection;

	public int numberOfParticles;

	public float emissionRate;

	public float gravityScale;

	public float particleLifetime;

	private int activeParticleCount;

	private float effectiveEmissionRate;
	private int activeFrameCount;

	void OnEnable() {
		if(!isLooped) {
			StartCoroutine (generateParticleNonLooped ());
		}
	}

	void Update() {
		if(toEmit && isLooped) {
			generateParticle ();
		}
	}

	private void generateParticle() {
		// A batch is allowed while the active count is at most numberOfParticles, so one batch can
		// push the count above that limit.
		if (activeParticleCount <= numberOfParticles) {

			activeFrameCount++;

			// emitCount rounds how far the running average lags emissionRate, and one extra
			// particle is always spawned. Example with emissionRate 2: on the first frame the
			// average is 0, so emitCount is 2 and 3 spawn; the average becomes 2, so next frame 1
			// spawns and the average drops to 1.
			int emitCount = (int) (emissionRate - effectiveEmissionRate + 0.5f);
			for(int i = 0; i < emitCount + 1; i++) {

				GameObject particle = ObjectPooler.instance.requestGameObject(particlePrefabName, false);
				particle.transform.position = transform.position;
				particle.transform.SetParent(transform);

				// The component lookup is cached per pooled instance id, so reused objects skip
				// GetComponent.
				if(!particles.ContainsKey(particle.GetInstanceID())) {
					particles[particle.GetInstanceID()] = particle.GetComponent(typeof(Particle)) as Particle;
				}

				particles[particle.GetInstanceID()].parentEmitter = this;
				Vector2 currentDirection = direction;

				if(randomDirection) {
					currentDirection = new Vector2(Random.Range(-1.5f, 1.5f), Random.Range(-1.5f, 1.5f));
				}

				setParticleProperties(particles[particle.GetInstanceID()], currentDirection);

				// Activation comes last so Particle.OnEnable reads the properties just set, and
				// the active count rises at once.
				particle.SetActive(true);
			}

			effectiveEmissionRate = (effectiveEmissionRate * (activeFrameCount - 1) + emitCount) / activeFrameCount;
		}
	}

	private IEnumerator generateParticleNonLooped() {
		while(activeParticleCount < numberOfParticles) {
			generateParticle();

			yield return null;
		}
	}

	private void setParticleProperties(Particle particle, Vector2 direction) {
		particle.direction = direction;
		particle.speed = speed;
		particle.rotationSpeed = rotationSpeed;
		particle.gravityScale = gravityScale;
		particle.lifeTime = particleLifetime;
		particle.size = size;
	}

	public void decrementActiveCount() {
		activeParticleCount--;
	}

	public void incrementActiveCount() {
		activeParticleCount++;
	}
}
