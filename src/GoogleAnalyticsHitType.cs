/*
 * Kinds of analytics hit: page or app views, events, transactions and more.
 */
using UnityEngine;

public enum GoogleAnalyticsHitType {
	PAGEVIEW,
	APPVIEW,
	EVENT,
	TRANSACTION,
	ITEM,
	SOCIAL,
	EXCEPTION,
	TIMING
}
