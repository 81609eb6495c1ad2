/*
 * Stores its configured bonus level as unforced in the manager and asks the manager to load that
 * level's screen.
 */
using UnityEngine;

public class BonusLevelButton : MonoBehaviour
{

    public int bonusLevelID = 0;

    public void OnClick()
    {

        BonusLevelManager.instance.setLevelAttributes(bonusLevelID, false);
        BonusLevelManager.instance.moveToBonusScreen();
    }

}
