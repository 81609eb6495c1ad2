/*
 * Shows the hand object only while this object is active; Awake hides both at the start.
 */
using UnityEngine;

public class SwipeObject : MonoBehaviour {

    public GameObject handObject;

	void Awake () {
        handObject.SetActive(false);
        gameObject.SetActive(false);
    }

    void OnEnable() {
        handObject.SetActive(true);
    }

    void OnDisable () {
        handObject.SetActive(false);
    }
}
