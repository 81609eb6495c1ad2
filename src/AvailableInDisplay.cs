/*
 * Shows a countdown to the next UTC midnight in separate hour, minute and second text fields. The
 * countdown runs only while the LEVELPACKDAILY screen is shown: its load broadcast starts the
 * coroutine and its unload broadcast stops it. While running, the coroutine refreshes the three
 * fields once a second.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class AvailableInDisplay : MonoBehaviour {

	public Text secondsText, minuteText, hourText;

    private bool toCountDown = true;
	
	void Start () {
        // Subscribed here and removed in OnDestroy, so a destroyed display stops receiving screen
        // broadcasts.
        GameStateBroadcaster.screenLoaded += handleScreenLoaded;
        GameStateBroadcaster.screenUnloaded += handleScreenUnloaded;
    }

	void OnDestroy () {
        GameStateBroadcaster.screenLoaded -= handleScreenLoaded;
        GameStateBroadcaster.screenUnloaded -= handleScreenUnloaded;
    }

    private void handleScreenUnloaded(MainCameraScreen screen)
    {
        if(screen.Equals(MainCameraScreen.LEVELPACKDAILY)){
            // StopAllCoroutines ends the countdown, so the time is not recomputed while the screen
            // is hidden.
            StopAllCoroutines();
        }
    }

    private void handleScreenLoaded(MainCameraScreen screen)
    {
        if (screen.Equals(MainCameraScreen.LEVELPACKDAILY))
        {
            StartCoroutine(countdown());
        }
    }

    private IEnumerator countdown(){
        // The target is the next UTC midnight: at 22:30:15 UTC it shows 01 29 45, and once
        // midnight passes it counts to the one after.
        System.DateTime nextTime = new System.DateTime(System.DateTime.UtcNow.Year, System.DateTime.UtcNow.Month, System.DateTime.UtcNow.Day, 00, 00, 00, System.DateTimeKind.Utc);
        nextTime = nextTime.AddDays(1);
        while (toCountDown)
        {
            // If midnight passes while the screen stays open, the target moves one day ahead so
            // the shown difference never goes negative.
            if (System.DateTime.UtcNow >= nextTime)
                nextTime = nextTime.AddDays(1);
            count(nextTime);
            yield return new WaitForSeconds(1f);
        }
    }

    private void count(System.DateTime nextTime)
    {
        System.TimeSpan difference = nextTime.Subtract(System.DateTime.UtcNow);
        string sec = difference.Seconds.ToString();
        string min = difference.Minutes.ToString();
        string hour = difference.Hours.ToString();

        // Pads each part to two digits, so 7 seconds shows as "07".
        if(sec.Length == 1)
            sec = "0" + sec;
        if(min.Length == 1)
            min = "0" + min;
        if(hour.Length == 1)
            hour = "0" + hour;

        secondsText.text = sec;
        minuteText.text = min;
        hourText.text = hour;
    }
}
