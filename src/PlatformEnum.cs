using UnityEngine;

/// <summary>
/// Social platforms, sent as analytics values.
/// </summary>
public enum PlatformEnum {
	FACEBOOK,
	TWITTER
}
