/*
 * Keeps pools of prefab instances keyed by prefab name. For each SerializableGO entry, Awake
 * builds a stack of inactive objects and a map of active ones keyed by instance ID. It
 * pre-instantiates numberOfInstances copies that start active or inactive depending on
 * timeToDeactivate. requestGameObject pops from the stack, or instantiates when the stack is
 * empty, and records the object as active. deactivateGameObject moves an object from the active
 * map back onto the stack.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ObjectPooler : MonoBehaviour 
{

	public static ObjectPooler instance;
	/// <summary>
	/// Entries exist only for names listed at Awake, so requesting any other name raises
	/// KeyNotFoundException and returns null.
	/// </summary>
	private Dictionary<string, Stack<GameObject>> nameVsInActiveGameObjectMap=new Dictionary<string, Stack<GameObject>>(63);
	private Dictionary<string, Dictionary<int, GameObject>> nameVsActiveGameObjectMap=new Dictionary<string, Dictionary<int, GameObject>>(63);
	/// <summary>
	/// Shared by every request and deactivate call; it is created in Awake, so those calls need
	/// Awake to have run first.
	/// </summary>
	private static object queueLock;

	void Awake()
	{
		if(instance==null)
		{
			instance=this;

			queueLock=new object();

			List<SerializableGO> allSerializableGOList=SerializableGO.getAllInstances();

			if(allSerializableGOList==null)
			{
				Debug.Log("No serializable objects found");
				return;
			}

			foreach(SerializableGO serializableGO in allSerializableGOList)
			{
				// The prefab is loaded once per entry and reused for every copy of it.
				Object resourceLoaded=loadResource(serializableGO.name);

				GameObject firstObject=getGameObject(serializableGO.name, resourceLoaded);

				Stack<GameObject> gameObjects=new Stack<GameObject>(serializableGO.numberOfInstances);

				Dictionary<int, GameObject> activeGameObjects=new Dictionary<int, GameObject>(serializableGO.numberOfInstances);

				nameVsInActiveGameObjectMap.Add(serializableGO.name, gameObjects);
				nameVsActiveGameObjectMap.Add (serializableGO.name, activeGameObjects);
				
				// A non-zero timeToDeactivate puts copies straight into the active map, enabled;
				// zero stores them disabled on the stack.
				if(serializableGO.timeToDeactivate!=0)
				{
					activeGameObjects[firstObject.GetInstanceID()]=firstObject;
					firstObject.SetActive(true);
				}
				else
				{
				firstObject.SetActive(false);
				gameObjects.Push(firstObject);
				}
				
				// The first copy already exists, so this adds numberOfInstances - 1 more, e.g. 4
				// iterations for 5 instances.
				for(int i=serializableGO.numberOfInstances,index=0;index<i-1;index++)
				{
					GameObject instantiatedObject=getGameObject(serializableGO.name, resourceLoaded);
					
					if(serializableGO.timeToDeactivate!=0)
					{
						nameVsActiveGameObjectMap[serializableGO.name][instantiatedObject.GetInstanceID()]=instantiatedObject;
						instantiatedObject.SetActive(true);
					}
					else
					{
						instantiatedObject.SetActive(false);
						nameVsInActiveGameObjectMap[serializableGO.name].Push(instantiatedObject);
					}
				}
				
			}

			// The pooler object survives scene loads.
			DontDestroyOnLoad(gameObject);
		}
	}


	/// <summary>
	/// Requests a gameObject for use based on its name. This method also adds the returned gameObject to its index of active gameObjects, which it maintains
	/// </summary>
	/// <returns>The game object.</returns>
	/// <param name="gameObjectName">Game object name.</param>
	public GameObject requestGameObject(string gameObjectName, bool autoActivate=true)
	{
		lock(queueLock)
		{
		try
		{
			// An empty stack grows the pool with a new instance; it is tracked as active even when
			// autoActivate is false.
			if(nameVsInActiveGameObjectMap[gameObjectName].Count==0)
			{
				GameObject instantiatedObject=getGameObject(gameObjectName);

				instantiatedObject.SetActive(autoActivate);

				nameVsActiveGameObjectMap[gameObjectName].Add(instantiatedObject.GetInstanceID(), instantiatedObject);

				return instantiatedObject;
			}
			else
			{
				GameObject cachedObject=nameVsInActiveGameObjectMap[gameObjectName].Pop();
				// With autoActivate false the popped object stays disabled but is still recorded
				// in the active map.
				if(autoActivate)
				{
					cachedObject.SetActive(true);
				}

				nameVsActiveGameObjectMap[gameObjectName].Add(cachedObject.GetInstanceID(), cachedObject);
				return cachedObject;
			}
		}
		catch(KeyNotFoundException keyNotFoundException)
		{
				Debug.LogError("requestGameObject:"+gameObjectName);
			return null;
		}
		}
	}

	/// <summary>
	/// Retrieves the active GO thats already initialized using Request.
	/// </summary>
	/// <returns>The game object.</returns>
	/// <param name="gameObjectName">Game object name.</param>
	/// <param name="instanceID">Instance I.</param>
	public GameObject requestGameObject(string gameObjectName, int instanceID)
	{
		lock(queueLock)
		{
			// Looks up without moving anything; only objects currently in the active map can be
			// found.
			if(nameVsActiveGameObjectMap.ContainsKey(gameObjectName))
			{
				if(nameVsActiveGameObjectMap[gameObjectName].ContainsKey(instanceID))
				{
					return nameVsActiveGameObjectMap[gameObjectName][instanceID];
				}

				Debug.LogError("Instance ID not found");
				return null;
			}
			Debug.LogError("GameObject "+ gameObjectName + " not found");
			return null;
		}
	}

	public void deactivateGameObject(string gameObjectName, int instanceID)
	{
		lock(queueLock)
		{
		try
		{
				if(!nameVsActiveGameObjectMap.ContainsKey(gameObjectName) || !nameVsActiveGameObjectMap[gameObjectName].ContainsKey(instanceID))
				{
					Debug.LogError("Removing "+gameObjectName+" with instanceId "+instanceID+" failed");
					return;
				}

				GameObject gameObject = nameVsActiveGameObjectMap[gameObjectName][instanceID];

				// Detaching and zeroing the velocity of non-kinematic bodies before disabling
				// means a reused object starts unparented and at rest.
				gameObject.transform.SetParent(null);
				
				Rigidbody rigidBody=gameObject.GetComponent(typeof(Rigidbody)) as Rigidbody;
				if(rigidBody!=null && !rigidBody.isKinematic)
				{
					rigidBody.velocity=Vector3.zero;
				}

				gameObject.SetActive(false);

				nameVsActiveGameObjectMap [gameObjectName].Remove (instanceID);

				nameVsInActiveGameObjectMap[gameObjectName].Push(gameObject);
			}
			catch(KeyNotFoundException keyNotFoundException)
			{
				Debug.LogError("Removing "+gameObjectName+" with instanceId "+instanceID+" failed");
			}
		}
	}

	private Object loadResource(string gameObjectName)
	{
		return Resources.Load (Constants.PREFABPATH + gameObjectName);
	}

	private GameObject getGameObject(string gameObjectName, Object resource=null)
	{
		try
		{
		// With no resource given, the prefab is loaded from Constants.PREFABPATH plus the name on
		// each call, which is how a pool grows.
		GameObject gameObject= Instantiate (resource??Resources.Load (Constants.PREFABPATH + gameObjectName)) as GameObject;

			// Instantiate appends (Clone) to the name; removing it keeps the name equal to the
			// pool key.
			gameObject.name=gameObject.name.Replace("(Clone)", string.Empty); //renaming the gameobject to its original name

		if(gameObject==null)
		{
			Debug.LogError("No prefab found: "+gameObjectName);
		}

			return gameObject;
		}
		catch(System.ArgumentException argumentException)
		{
			// Both exceptions are logged and rethrown as NullReferenceException, so callers see
			// one exception type.
			Debug.LogError("No prefab found: "+gameObjectName);
			throw new System.NullReferenceException("Prefab Not found");
		}
		catch(System.NullReferenceException nullReferenceException)
		{
			Debug.LogError("No prefab found: "+gameObjectName);
			throw new System.NullReferenceException("Prefab Not found");
		}
	}
}
