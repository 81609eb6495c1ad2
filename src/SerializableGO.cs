using System.Collections.Generic;

/// <summary>
/// A prefab that ObjectPooler keeps: its name under Constants.PREFABPATH, how many instances to
/// make, and (nonzero) whether they start in use. Every entry registers itself and must exist
/// before ObjectPooler wakes.
/// </summary>
[System.Serializable]
public class SerializableGO {

	private static readonly List<SerializableGO> allInstances = new List<SerializableGO>();

	public string name;
	public int numberOfInstances;
	public float timeToDeactivate;

	public SerializableGO(string name, int numberOfInstances, float timeToDeactivate) {
		this.name = name;
		this.numberOfInstances = numberOfInstances;
		this.timeToDeactivate = timeToDeactivate;
		allInstances.Add(this);
	}

	public static List<SerializableGO> getAllInstances() {
		return allInstances;
	}
}
