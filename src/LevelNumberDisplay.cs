/*
 * Holds number, shape, alignment and size as inspector fields. Start and labelChanged have empty
 * bodies.
 */
using UnityEngine;

public class LevelNumberDisplay : MonoBehaviour {
	
	public int number;
	public string shape;
	public Alignment alignment;
	public float size;
	
	void Start () {
	}

	void labelChanged(int levelNumber){
	}
}
