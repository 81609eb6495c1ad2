using UnityEngine;

/// <summary>
/// Reads the touch into a CustomTouch and raises the game's touch events: a short touch is a tap,
/// a finger that moves is followed frame by frame by the live swipe events (left and right, from
/// its last position to its new one), and a quick release
/// is a swipe in its main direction. The object id is that of the collider under the touch's start
/// (-1 for none).
/// </summary>
public class TouchTaskHandler : MonoBehaviour {

	public delegate void Swipe(int gameObjectInstanceID, Vector2 velocity, Vector2 initialPosition);
	public delegate void LiveSwipe(Vector2 velocity, Vector2 initialPosition, Vector2 currentPosition);
	public delegate void Tap(int gameObjectInstanceID);

	public static event Swipe LeftSwipe;
	public static event Swipe RightSwipe;
	public static event Swipe UpSwipe;
	public static event Swipe DownSwipe;
	public static event LiveSwipe LeftLiveSwipe;
	public static event LiveSwipe RightLiveSwipe;
	public static event Tap OnTap;

	// Distances are fractions of the screen width; a swipe must be faster than one width per second.
	public float tapDistance = 0.03f;
	public float swipeSpeed = 1f;

	private CustomTouch customTouch;
	private int touchedObjectID = -1;
	private float touchStartTime;

	void Update() {
		if (Input.touchCount == 0) {
			return;
		}
		Touch touch = Input.GetTouch(0);
		switch (touch.phase) {
			case TouchPhase.Began:
				customTouch = new CustomTouch();
				customTouch.setInitialPosition(touch.position);
				customTouch.setCurrentPosition(touch.position);
				touchStartTime = Time.time;
				touchedObjectID = getObjectID(touch.position);
				break;
			case TouchPhase.Moved:
			case TouchPhase.Stationary:
				if (customTouch != null) {
					trackLiveSwipe(touch);
				}
				break;
			case TouchPhase.Ended:
				if (customTouch != null) {
					customTouch.setCurrentPosition(touch.position);
					finishTouch();
				}
				customTouch = null;
				break;
			case TouchPhase.Canceled:
				customTouch = null;
				break;
		}
	}

	private int getObjectID(Vector2 screenPosition) {
		if (Camera.main == null) {
			return -1;
		}
		Collider2D hit = Physics2D.OverlapPoint(Camera.main.ScreenToWorldPoint(screenPosition));
		return hit == null ? -1 : hit.gameObject.GetInstanceID();
	}

	private void trackLiveSwipe(Touch touch) {
		Vector2 previous = customTouch.getCurrentPosition();
		customTouch.setCurrentPosition(touch.position);
		float deltaX = touch.position.x - previous.x;
		if (deltaX == 0) {
			return;
		}
		Vector2 velocity = (touch.position - customTouch.getInitialPosition()) / Mathf.Max(Time.time - touchStartTime, Time.deltaTime);
		customTouch.setTouchType(TouchType.LiveSwipe);
		customTouch.setTouchVelocity(velocity);
		// A live swipe reports the finger's move since the last frame, which the camera adds up.
		if (deltaX < 0 && LeftLiveSwipe != null) {
			LeftLiveSwipe(velocity, previous, touch.position);
		} else if (deltaX > 0 && RightLiveSwipe != null) {
			RightLiveSwipe(velocity, previous, touch.position);
		}
	}

	private void finishTouch() {
		Vector2 delta = customTouch.getCurrentPosition() - customTouch.getInitialPosition();
		float duration = Mathf.Max(Time.time - touchStartTime, Time.deltaTime);
		Vector2 velocity = delta / duration;
		customTouch.setTouchVelocity(velocity);
		if (delta.magnitude < tapDistance * Screen.width) {
			customTouch.setTouchType(TouchType.Tap);
			if (OnTap != null) {
				OnTap(touchedObjectID);
			}
			return;
		}
		if (velocity.magnitude < swipeSpeed * Screen.width) {
			return;
		}
		customTouch.setTouchType(TouchType.Swipe);
		if (Mathf.Abs(delta.x) >= Mathf.Abs(delta.y)) {
			customTouch.setTouchDirection(delta.x < 0 ? TouchDirection.Left : TouchDirection.Right);
		} else {
			customTouch.setTouchDirection(delta.y < 0 ? TouchDirection.Down : TouchDirection.Up);
		}
		Swipe swipe = getSwipeEvent(customTouch.getTouchDirection());
		if (swipe != null) {
			swipe(touchedObjectID, velocity, customTouch.getInitialPosition());
		}
	}

	private static Swipe getSwipeEvent(TouchDirection direction) {
		switch (direction) {
			case TouchDirection.Left: return LeftSwipe;
			case TouchDirection.Right: return RightSwipe;
			case TouchDirection.Up: return UpSwipe;
			default: return DownSwipe;
		}
	}
}
