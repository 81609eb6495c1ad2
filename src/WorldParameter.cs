using UnityEngine;

/// <summary>
/// Optional values a World piece carries; LENGTH is its width in world units.
/// </summary>
public enum WorldParameter {
	LENGTH
}
