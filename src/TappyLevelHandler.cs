/*
 * Starts and finishes bonus level 2 in response to BonusLevelManager events. On start it waits for
 * a first-time player to tap past the instructions, pauses briefly, and then tells the scene
 * generator and world progression to begin. On end it stops progression, awards the collected
 * points as currency only for a forced end, and reports the score in every case.
 */
using UnityEngine;
using System.Collections;

public class TappyLevelHandler : MonoBehaviour 
{
    public BonusLevel2PointsDisplay pointsDisplay;
    PlayerStat bonus2Stat;

	// Use this for initialization
	void Start () 
    {
        bonus2Stat = PlayerStat.getPlayerStat( PlayerStatKey.BONUS_2_POINTS );

        // These static events keep a reference to this object, so OnDestroy removes the same
        // handlers.
        BonusLevelManager.bonusLevelPreStart += handleGameStart;
        BonusLevelManager.bonusLevelPreEnd += endTappyGame;
	}

    void OnDestroy()
    {
        BonusLevelManager.bonusLevelPreStart -= handleGameStart;
        BonusLevelManager.bonusLevelPreEnd -= endTappyGame;
    }

    void handleGameStart( int levelID, bool forced )
    {
        // The events fire for every bonus level, and only level 2 is handled here.
        if( levelID == 2 )
            StartCoroutine( startTappyGame( levelID, forced ) );
    }

    IEnumerator startTappyGame( int levelID, bool forced ) 
    {
        if( !FTEManager.instance.isBonusLevel2NotFirstTime )
        {
            // The flag is polled every 0.2 seconds; TappyNumber sets it once the player has tapped
            // enough.
            while( !FTEManager.instance.bonus2InstructionTapped )
            {
                yield return new WaitForSeconds( 0.2f );
            }
        }
        
        // The delay is 120 times the frame time at this point, about 2 seconds at 60 fps.
        yield return new WaitForSeconds( Time.deltaTime * 120 );
        SceneGenerator.instance.handleGameStarted();
        WorldProgressionManager.instance.handleGameStarted();
    }

    void endTappyGame( int levelID, bool forced ) 
    {
        // if this is the right bonus level to end
        if( levelID == 2 )
        {
            WorldProgressionManager.instance.handleGameEnded();

            // The level's points accumulate in the BONUS_2_POINTS stat, which was fetched in
            // Start.
            long pointsRecieved = (long) bonus2Stat.getValue();

            // Currency is granted and animated only when the end was forced.
            if( forced == true )
            {
                pointsDisplay.doAnimation();
                DataStore.instance.giveItem( DataKey.POINTS_CURRENCY_ID, (int) pointsRecieved );
            }

            ProgressMonitor.instance.reportBonusScore( 2, pointsRecieved );
        }
    }
}
