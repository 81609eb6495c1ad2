/*
 * A singleton that tracks which bonus level is selected, whether it was forced, and whether one is
 * running, and raises static events around start and end. Callers set attributes with
 * setLevelAttributes or the two-argument startBonusLevel, load the screen with moveToBonusScreen,
 * then call startBonusLevel and later endBonusLevel. Loading a bonus screen shows the info pop-up,
 * and unloading one destroys both bonus pop-ups. Ending waits 1.4 seconds, then either reports the
 * end to GameStateBroadcaster or shows the end pop-up, and only then clears the active flag.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class BonusLevelManager : MonoBehaviour
{

    public static event BonusLevelEvent bonusLevelPreStart;
    public static event BonusLevelEvent bonusLevelPostStart;
    public static event BonusLevelEvent bonusLevelPreEnd;
    public static event BonusLevelEvent bonusLevelPostEnd;
    public static BonusLevelManager instance;

    /// <summary>
    /// Both stay null until setLevelAttributes runs; the start and end paths read their .Value, so
    /// they must be set before either is used.
    /// </summary>
    public int? currentBonusLevelID = null;
    public bool? forced = null;
    private bool isLevelActive = false;

    /// <summary>
    /// Counts started sessions whose forced flag was false; getBonusSessionCount returns it.
    /// </summary>
    private int numberOfUnforcedSessions = 0;

    private void Awake()
    {
        // Only the first instance becomes the singleton and subscribes to screen events; later
        // instances do neither.
        if (instance == null)
        {
            instance = this;

            subscribeToEvents();
        }
    }

    private void subscribeToEvents()
    {
        GameStateBroadcaster.screenLoaded += handleScreenLoaded;
        GameStateBroadcaster.screenUnloaded += handleScreenUnloaded;
    }

    private void OnDestroy()
    {
        GameStateBroadcaster.screenLoaded -= handleScreenLoaded;
        GameStateBroadcaster.screenUnloaded -= handleScreenUnloaded;
    }

    private void handleScreenUnloaded(MainCameraScreen screen)
    {
        if (screen.Equals(MainCameraScreen.BONUSLEVEL1) || screen.Equals(MainCameraScreen.BONUSLEVEL2))
        {

            PopUpRenderer.instance.destroyPopUp(Constants.bonusLevelEnd + Constants.popUpPostFix);
            PopUpRenderer.instance.destroyPopUp(Constants.bonusLevelInfo + Constants.popUpPostFix);
        }
    }

    private void handleScreenLoaded(MainCameraScreen screen)
    {
        if (screen.Equals(MainCameraScreen.BONUSLEVEL1) || screen.Equals(MainCameraScreen.BONUSLEVEL2))
        {

            PopUpRenderer.instance.renderPopUp(Constants.bonusLevelInfo, withAnimation: true, pauseGame: true);
        }
    }

    public bool moveToBonusScreen()
    {
        // Returns false, loading no screen, for a null ID or any ID other than 1 or 2.
        if (currentBonusLevelID == null)
        {
            return false;
        }
        if (currentBonusLevelID == 1)
        {
            GameStateBroadcaster.invokeScreenLoaded(MainCameraScreen.BONUSLEVEL1);
            return true;
        }
        if (currentBonusLevelID == 2)
        {

            GameStateBroadcaster.invokeScreenLoaded(MainCameraScreen.BONUSLEVEL2);

            return true;
        }
        return false;

    }

    public void setLevelAttributes(int bonusLevelID, bool forced)
    {
        currentBonusLevelID = bonusLevelID;
        this.forced = forced;

    }

    public bool startBonusLevel(int bonusLevelID, bool forced)
    {
        // A running level is not interrupted: its ID and forced flag are kept and false is
        // returned.
        if (isLevelActive)
        {
            return false;
        }
        setLevelAttributes(bonusLevelID, forced);

        return startBonusLevel();

    }

    public void delayAndStart(float delayTime)
    {

        // The level starts after delayTime seconds using whatever ID and forced flag are set when
        // the wait ends.
        StartCoroutine(delayAndStartRoutine(delayTime));
    }
    private IEnumerator delayAndStartRoutine(float delayTime)
    {
        yield return new WaitForSeconds(delayTime);
        startBonusLevel();
    }

    public bool startBonusLevel()
    {
        if (isLevelActive)
        {
            return false;
        }
        // forced must be non-null here, since reading .Value on a null bool? throws.
        if (!forced.Value)
        {
            numberOfUnforcedSessions++;
        }
        // The flag is set before the events fire, so a handler that calls startBonusLevel again
        // gets false.
        isLevelActive = true;
        invokePreStartEvent();
        invokePostStartEvent();
        return true;
    }

    public bool endBonusLevel(bool forceQuit = false)
    {
        if (!isLevelActive || currentBonusLevelID == null)
        {
            // With no running level or no ID, the broadcaster is still told a level ended, with ID
            // -1 and forced true.
            GameStateBroadcaster.invokeBonusLevelEndedTrigger(-1, true);
            return false;
        }
        invokePreEndEvent();

        // isLevelActive stays true through the 1.4-second wait, so startBonusLevel returns false
        // until the routine finishes.
        StartCoroutine(delayAndInvokeEnd(forceQuit));

        return true;

    }

    public int getBonusSessionCount()
    {
        return numberOfUnforcedSessions;
    }
    private IEnumerator delayAndInvokeEnd(bool forceQuit = false)
    {
        yield return new WaitForSeconds(1.4f);
        // forceQuit sends the end trigger even for unforced runs and skips the end pop-up; e.g.
        // forced false with forceQuit true reports the level ID with forced false.
        if (forced.Value || forceQuit)
        {


            GameStateBroadcaster.invokeBonusLevelEndedTrigger(currentBonusLevelID.Value, forced.Value);
        }
        else
        {
            PopUpRenderer.instance.renderPopUp(Constants.bonusLevelEnd, withAnimation: false, pauseGame: true);
        }
        invokePostEndEvent();
        isLevelActive = false;
    }

    private void invokePreStartEvent()
    {
        // The event is raised only if at least one handler is subscribed.
        if (bonusLevelPreStart != null)
        {
            bonusLevelPreStart.Invoke(currentBonusLevelID.Value, forced.Value);
        }
    }
    private void invokePostStartEvent()
    {
        if (bonusLevelPostStart != null)
        {
            bonusLevelPostStart.Invoke(currentBonusLevelID.Value, forced.Value);
        }
    }

    private void invokePreEndEvent()
    {
        if (bonusLevelPreEnd != null)
        {
            bonusLevelPreEnd.Invoke(currentBonusLevelID.Value, forced.Value);
        }
    }

    private void invokePostEndEvent()
    {
        if (bonusLevelPostEnd != null)
        {
            bonusLevelPostEnd.Invoke(currentBonusLevelID.Value, forced.Value);
        }
    }

    public delegate void BonusLevelEvent(int id, bool forced);
}
