/*
 * Each frame, raises the static backButtonPressed event when the Escape key (the Android back
 * button in Unity) goes down, unless the static active flag is off or no handler is subscribed.
 */
using UnityEngine;

public class AndroidBackButtonListener : MonoBehaviour {
    public delegate void BackButtonPressed();
    public static bool active = true;
    public static event BackButtonPressed backButtonPressed;
    // Update is called once per frame
    void Update() {
        if (active && Input.GetKeyDown(KeyCode.Escape) && backButtonPressed != null)
            backButtonPressed();
    }
}
