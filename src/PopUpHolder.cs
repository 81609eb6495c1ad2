/*
 * Registers each pop-up holder on Awake in a static cache keyed by its GameObject instance id.
 * setBackground toggles the first two Images found on this object and its children, including
 * inactive ones, so the object needs at least two.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class PopUpHolder : MonoBehaviour
{
	public static Dictionary<int,PopUpHolder> objectCache = new Dictionary<int,PopUpHolder>();

	private Image[] backgrounds;
	
	void Awake ()
	{
		backgrounds = GetComponentsInChildren<Image> (true);

		if (objectCache == null) {
			objectCache = new Dictionary<int, PopUpHolder>();
		}

		objectCache [gameObject.GetInstanceID ()] = this;
	}

	public void setBackground (bool state)
	{
		backgrounds [0].enabled = state;
		backgrounds [1].enabled = state;
	}
}
