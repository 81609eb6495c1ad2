using UnityEngine;
using MATSDK;

public class MatManager : MonoBehaviour 
{
	public static MatManager instance;

	void Awake()
	{
		if(instance==null)
		{
			// Runs only for the first instance; a later instance neither starts the SDK nor
			// replaces the instance.
			MATBinding.Init("YOUR_MAT_ADVERTISER_ID", "YOUR_MAT_CONVERSION_KEY");

			//Automatically track all in-app purchases made using standard iOS or Android APIs
			MATBinding.AutomateIapEventMeasurement(true);

			//If any user has already passed the language selection screen he/she is an existing user
			bool existingUserState=MainCamera.instance.isLanguageSelectionNotFirstTime;
			// Stored flag: 0 means not yet decided, 1 means marked as existing, 2 means decided as
			// new, so the decision is made only once.
			int saveState=DataManager.instance.loadIntData(DataKey.EXISTING_MAT_USER_MARKED);

			//We mark a user existing only if he passes the language screen and has not been marked yet
			if(existingUserState && saveState==0)
			{
				MATBinding.SetExistingUser(true);
				if(saveState!=1)
				{
					DataManager.instance.saveData(DataKey.EXISTING_MAT_USER_MARKED, 1);
				}
			}
			else if(saveState==0) //marking that we dont need to run this event again
			{
				DataManager.instance.saveData(DataKey.EXISTING_MAT_USER_MARKED, 2);
			}

			//This must be last. This goes on to start measuring events
			MATBinding.MeasureSession();
			instance=this;
		}
	}

	//On resume of the app, call MeasureSession
	void OnApplicationPause(bool pauseStatus)
	{
		if(pauseStatus==false)
		{
			// A false pauseStatus means the app is resuming, so each resume is measured as a
			// session.
			MATBinding.MeasureSession();
		}
	}

	public void reportFreeLevelAchieved(int level)
	{
		// Sent only from LevelEndManager when a free or premium level goes past the last unlocked
		// free level.
		MATEvent levelAchieved=new MATEvent("level_achieved");
		levelAchieved.level=level;
		MATBinding.MeasureEvent(levelAchieved);
	}

	public void reportTutorialCompleted()
	{
		MATBinding.MeasureEvent("tutorial_complete");
	}
}
