/*
 * Animates TransitionData lists as coroutines: doAnimations builds a Transition per entry with its
 * starting value, then steps every unfinished one each frame until all are done. running maps an
 * object id and TransitionType to the live Transition, so a newer run on the same pair marks the
 * older one finished. step moves the property part of the way toward its target and applies the
 * turn-back rule on arrival, while readValue and writeValue route each type to a transform, colour
 * holder or text.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Runs TransitionData lists: doAnimations moves every entry of a list together, frame by frame,
/// and ends when all have reached their targets (and come back, for a turn-back type). A newer
/// transition of the same object and type takes over from an older one, and stopAnimation ends
/// them where they are.
/// </summary>
public class TransitionHelper : MonoBehaviour {

	public static TransitionHelper instance;

	private const float vectorTolerance = 0.01f;
	private const float colorTolerance = 0.01f;
	// How fast an Exponential transition speeds up, per second.
	private const float exponentialGrowth = 4f;

	/// <summary>
	/// Per-run state: target and speed are swapped for start and turnBackSpeed when a WITHANIMATION
	/// transition turns back, and counter keeps the unrounded COUNTER value between frames.
	/// </summary>
	private class Transition {
		public TransitionData data;
		public object actionObject;
		public TransitionType type;
		public object start;
		public object target;
		public float speed;
		public float elapsed;
		public bool returning;
		public bool finished;
		public double counter;
	}

	private readonly MultiKeyDictionary<int, TransitionType, Transition> running = new MultiKeyDictionary<int, TransitionType, Transition>();

	void Awake() {
		if (instance == null) {
			instance = this;
		}
	}

	public IEnumerator doAnimations(List<TransitionData> transitionDataList) {
		List<Transition> transitions = new List<Transition>(transitionDataList.Count);
		foreach (TransitionData data in transitionDataList) {
			Transition transition = new Transition {
				data = data,
				actionObject = data.actionObject,
				type = data.type,
				target = data.target,
				speed = data.speed
			};
			transition.start = readValue(transition);
			// COUNTER keeps its own double so that progress smaller than one survives the
			// whole-number text written each frame.
			transition.counter = transition.start is double ? (double)transition.start : 0;
			// Marking the older Transition finished makes its own doAnimations loop skip it, so
			// only the newest run writes the property.
			if (running.ContainsKey(data.actionObjectId, data.type)) {
				running[data.actionObjectId][data.type].finished = true;
			}
			running[data.actionObjectId][data.type] = transition;
			transitions.Add(transition);
		}

		bool allFinished = false;
		while (!allFinished) {
			allFinished = true;
			foreach (Transition transition in transitions) {
				if (!transition.finished) {
					step(transition);
				}
				// Checked after stepping, so when the last entry finishes this frame the loop
				// exits without yielding another frame.
				allFinished &= transition.finished;
			}
			if (!allFinished) {
				yield return null;
			}
		}

		foreach (Transition transition in transitions) {
			int id = transition.data.actionObjectId;
			// Removes the entry only if it is still this run's Transition, so a newer run that
			// took over the same object and type stays registered.
			if (running.ContainsKey(id, transition.type) && running[id][transition.type] == transition) {
				running[id].Remove(transition.type);
			}
		}
	}

	/// <summary>
	/// Ends every transition of the object where it is.
	/// </summary>
	public void stopAnimation(int actionObjectId) {
		if (running.ContainsKey(actionObjectId)) {
			foreach (Transition transition in running[actionObjectId].Values) {
				transition.finished = true;
			}
			running.Remove(actionObjectId);
		}
	}

	public void stopAnimation(int actionObjectId, TransitionType type) {
		if (running.ContainsKey(actionObjectId, type)) {
			running[actionObjectId][type].finished = true;
			running[actionObjectId].Remove(type);
		}
	}

	private void step(Transition transition) {
		// A destroyed Unity object converts to false, so a transition on a destroyed object ends
		// here instead of touching it.
		if (transition.actionObject == null || (transition.actionObject is UnityEngine.Object && !(UnityEngine.Object)transition.actionObject)) {
			transition.finished = true;
			return;
		}
		transition.elapsed += Time.deltaTime;
		// Smooth moves speed*deltaTime of the remaining gap each frame and slows near the target.
		// Exponential ignores frame time and uses speed*e^(4*elapsed): with speed 0.1 that is
		// about 0.27 after 0.25 s, and it reaches 1, a jump straight to the target, after about
		// 0.58 s.
		float fraction = transition.data.curve.Equals(TransitionCurve.Exponential)
			? transition.speed * Mathf.Exp(exponentialGrowth * transition.elapsed) : transition.speed * Time.deltaTime;
		fraction = Mathf.Clamp01(fraction);

		bool reached;
		switch (transition.type) {
			case TransitionType.POSITION:
			case TransitionType.SCALE: {
				Vector3 current = (Vector3)readValue(transition);
				Vector3 target = (Vector3)transition.target;
				Vector3 next = Vector3.Lerp(current, target, fraction);
				// Within 0.01 the target itself is written; otherwise each lerp would only shrink
				// the gap and never close it.
				reached = Vector3.Distance(next, target) < vectorTolerance;
				writeValue(transition, reached ? target : next);
				break;
			}
			case TransitionType.COLOR: {
				Color current = (Color)readValue(transition);
				Color target = (Color)transition.target;
				Color next = Color.Lerp(current, target, fraction);
				reached = Helpers.areApproximatelyEqual(next, target, colorTolerance);
				writeValue(transition, reached ? target : next);
				break;
			}
			case TransitionType.COUNTER: {
				double target = Convert.ToDouble(transition.target);
				// At least 2% of the gap is covered per frame, so counting from 0 to 100 adds at
				// least 2 on the first frame. It ends within 0.5 of the target, which rounds to it
				// anyway.
				transition.counter += (target - transition.counter) * Math.Max(fraction, 0.02f);
				reached = Math.Abs(target - transition.counter) < 0.5;
				if (reached) {
					transition.counter = target;
				}
				writeValue(transition, transition.counter);
				break;
			}
			default: {
				string target = (string)transition.target;
				int shown = ((string)readValue(transition)).Length;
				// At least one character is added per frame. For example, with a 10-character
				// target, 4 shown and a fraction of 0.2, (int)(0.2*6) adds 1.
				int next = Math.Min(target.Length, shown + Math.Max(1, (int)(fraction * (target.Length - shown))));
				reached = next >= target.Length;
				writeValue(transition, target.Substring(0, next));
				break;
			}
		}

		if (!reached) {
			return;
		}
		// WITHANIMATION runs a second leg back to start at turnBackSpeed and restarts the
		// Exponential clock. WITHOUTANIMATION writes start at once and then finishes.
		if (transition.data.turnBackType.Equals(TransitionTurnBackType.WITHANIMATION) && !transition.returning) {
			transition.returning = true;
			transition.target = transition.start;
			transition.speed = transition.data.turnBackSpeed;
			transition.elapsed = 0;
		} else {
			if (transition.data.turnBackType.Equals(TransitionTurnBackType.WITHOUTANIMATION)) {
				writeValue(transition, transition.start);
			}
			transition.finished = true;
		}
	}

	private static Transform getTransform(object actionObject) {
		return actionObject is GameObject ? ((GameObject)actionObject).transform : (actionObject as Component).transform;
	}

	private static object readValue(Transition transition) {
		object actionObject = transition.actionObject;
		switch (transition.type) {
			case TransitionType.POSITION:
				return getTransform(actionObject).localPosition;
			case TransitionType.SCALE:
				return getTransform(actionObject).localScale;
			case TransitionType.COLOR:
				return readColor(actionObject);
			case TransitionType.COUNTER: {
				long count;
				// Text that is not a whole number counts as 0.
				return long.TryParse(readText(actionObject), out count) ? (double)count : 0d;
			}
			default:
				// During setup start is still null, so a TEXTREAD starts from an empty string and
				// writes its text out from nothing.
				return transition.start == null ? string.Empty : readText(actionObject);
		}
	}

	private static void writeValue(Transition transition, object value) {
		object actionObject = transition.actionObject;
		switch (transition.type) {
			case TransitionType.POSITION:
				getTransform(actionObject).localPosition = (Vector3)value;
				break;
			case TransitionType.SCALE:
				getTransform(actionObject).localScale = (Vector3)value;
				break;
			case TransitionType.COLOR:
				writeColor(actionObject, (Color)value);
				break;
			case TransitionType.COUNTER:
				writeText(actionObject, ((long)Math.Round(Convert.ToDouble(value))).ToString());
				break;
			default:
				writeText(actionObject, (string)value);
				break;
		}
	}

	private static object colorHolder(object actionObject) {
		GameObject gameObject = actionObject as GameObject;
		if (gameObject == null) {
			return actionObject;
		}
		// On a GameObject the colour comes from its Graphic, else its SpriteRenderer, else its
		// TextMesh, in that order.
		return (object)gameObject.GetComponent<Graphic>() ?? (object)gameObject.GetComponent<SpriteRenderer>() ?? gameObject.GetComponent<TextMesh>();
	}

	private static Color readColor(object actionObject) {
		object holder = colorHolder(actionObject);
		if (holder is Graphic) return ((Graphic)holder).color;
		if (holder is SpriteRenderer) return ((SpriteRenderer)holder).color;
		return ((TextMesh)holder).color;
	}

	private static void writeColor(object actionObject, Color color) {
		object holder = colorHolder(actionObject);
		if (holder is Graphic) ((Graphic)holder).color = color;
		else if (holder is SpriteRenderer) ((SpriteRenderer)holder).color = color;
		else ((TextMesh)holder).color = color;
	}

	private static string readText(object actionObject) {
		return actionObject is Text ? ((Text)actionObject).text : ((TextMesh)actionObject).text;
	}

	private static void writeText(object actionObject, string text) {
		if (actionObject is Text) ((Text)actionObject).text = text;
		else ((TextMesh)actionObject).text = text;
	}
}
