/*
 * Stores the state of one touch: its type, its swipe direction, its start and current positions
 * and its velocity, all read and written through get/set pairs with no logic.
 */
using UnityEngine;

public class CustomTouch
{
    private TouchType touchType;
    /// <summary>
    /// The direction stays None until a caller sets it.
    /// </summary>
    private TouchDirection touchDirection = TouchDirection.None;

    private Vector2 initialPosition;
    private float initialTime;
    private Vector2 touchVelocity;
    private Vector2 currentPosition;

    public CustomTouch()
    {
        touchDirection = TouchDirection.None;
    }

    public void setTouchType( TouchType touchType )
    {
        this.touchType = touchType;
    }

    public TouchType getTouchType()
    {
        return touchType;
    }

    public void setTouchDirection( TouchDirection touchDirection )
    {
        this.touchDirection = touchDirection;
    }

    public TouchDirection getTouchDirection()
    {
        return touchDirection;
    }

    public void setInitialPosition( Vector2 startPosition )
    {
        initialPosition = startPosition;
    }

    public Vector2 getInitialPosition()
    {
        return initialPosition;
    }

    public void setTouchVelocity( Vector2 velocity )
    {
        touchVelocity = velocity;
    }

    public Vector2 getTouchVelocity()
    {
        return touchVelocity;
    }

    public void setCurrentPosition( Vector2 position )
    {
        currentPosition = position;
    }

    public Vector2 getCurrentPosition()
    {
        return currentPosition;
    }
}
