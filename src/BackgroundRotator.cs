/*
 * Spins the object about its local z axis by rotationSpeed degrees each physics step.
 */
using UnityEngine;

public class BackgroundRotator:MonoBehaviour {

	public float rotationSpeed;

	void FixedUpdate() {
		transform.Rotate(0, 0, rotationSpeed, Space.Self);
	}
}
