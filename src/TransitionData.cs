/*
 * Holds the description of one animated transition: its kind, the target value, the object to
 * animate and its instance id, the speed, how and how fast it turns back, the curve and a mutex
 * name. Each constructor overload pairs a target type with a component type, forwards every value
 * to init, and then sets the kind. Colour overloads set COLOR, long counts set COUNTER and strings
 * set TEXTREAD, while Vector3 overloads take the kind from the caller. Because target and
 * actionObject are stored as object, whoever reads them must cast them back according to type.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TransitionData {
    public TransitionType type;
    /// <summary>
    /// Color, Vector3 and long targets are boxed into this field, so it holds a copy, and later
    /// changes to the caller's variable do not reach it.
    /// </summary>
    public object target;
    public object actionObject;
    /// <summary>
    /// Holds the instance id exactly as the caller passed it; nothing here checks it against
    /// actionObject.
    /// </summary>
    public int actionObjectId;
    public TransitionTurnBackType turnBackType;
    public string mutexName;
    /// <summary>
    /// Every overload defaults speed to 20 and turnBackSpeed to 10.
    /// </summary>
    public float speed;
    public float turnBackSpeed;
    public TransitionCurve curve;
    /// <summary>
    /// Leaves every field at its default value: type at the enum's zero value, references null and
    /// speeds 0. The caller must set the public fields directly.
    /// </summary>
    public TransitionData() {
    }

    public TransitionData(Color targetColor, GameObject gameObject, int instanceId, TransitionTurnBackType turnBackType, string mutexName, float speed = 20, float turnBackSpeed = 10, TransitionCurve curve = TransitionCurve.Smooth) {
        init(targetColor, gameObject, instanceId, turnBackType, mutexName, speed, turnBackSpeed, curve);
        // type is set after init because init does not assign it.
        this.type = TransitionType.COLOR;
    }

    public TransitionData(Color targetColor, SpriteRenderer spriteRenderer, int instanceId, TransitionTurnBackType turnBackType, string mutexName, float speed = 20, float turnBackSpeed = 10, TransitionCurve curve = TransitionCurve.Smooth) {
        init(targetColor, spriteRenderer, instanceId, turnBackType, mutexName, speed, turnBackSpeed, curve);
        this.type = TransitionType.COLOR;
    }

    public TransitionData(Color targetColor, TextMesh textMesh, int instanceId, TransitionTurnBackType turnBackType, string mutexName, float speed = 20, float turnBackSpeed = 10, TransitionCurve curve = TransitionCurve.Smooth) {
        init(targetColor, textMesh, instanceId, turnBackType, mutexName, speed, turnBackSpeed, curve);
        this.type = TransitionType.COLOR;
    }

    public TransitionData(Color targetColor, Image image, int instanceId, TransitionTurnBackType turnBackType, string mutexName, float speed = 20, float turnBackSpeed = 10, TransitionCurve curve = TransitionCurve.Smooth) {
        init(targetColor, image, instanceId, turnBackType, mutexName, speed, turnBackSpeed, curve);
        this.type = TransitionType.COLOR;
    }

    public TransitionData(Color targetColor, Text text, int instanceId, TransitionTurnBackType turnBackType, string mutexName, float speed = 20, float turnBackSpeed = 10, TransitionCurve curve = TransitionCurve.Smooth) {
        init(targetColor, text, instanceId, turnBackType, mutexName, speed, turnBackSpeed, curve);
        this.type = TransitionType.COLOR;
    }

    /// <summary>
    /// A Vector3 target does not determine the kind of transition, so the caller passes it in as
    /// newType.
    /// </summary>
    public TransitionData(Vector3 target, GameObject gameObject, int instanceId, TransitionTurnBackType turnBackType, string mutexName, TransitionType newType, float speed = 20, float turnBackSpeed = 10, TransitionCurve curve = TransitionCurve.Smooth) {
        init(target, gameObject, instanceId, turnBackType, mutexName, speed, turnBackSpeed, curve);
        this.type = newType;
    }

    /// <summary>
    /// The ref parameter is still passed by value to init and boxed there, so this overload stores
    /// a copy exactly as the non-ref one does.
    /// </summary>
    public TransitionData(ref Vector3 target, GameObject gameObject, int instanceId, TransitionTurnBackType turnBackType, string mutexName, TransitionType newType, float speed = 20, float turnBackSpeed = 10, TransitionCurve curve = TransitionCurve.Smooth) {
        init(target, gameObject, instanceId, turnBackType, mutexName, speed, turnBackSpeed, curve);
        this.type = newType;
    }

    public TransitionData(Vector3 target, Transform transform, int instanceId, TransitionTurnBackType turnBackType, string mutexName, TransitionType newType, float speed = 20, float turnBackSpeed = 10, TransitionCurve curve = TransitionCurve.Smooth) {
        init(target, transform, instanceId, turnBackType, mutexName, speed, turnBackSpeed, curve);
        this.type = newType;
    }

    public TransitionData(ref Vector3 target, Transform transform, int instanceId, TransitionTurnBackType turnBackType, string mutexName, TransitionType newType, float speed = 20, float turnBackSpeed = 10, TransitionCurve curve = TransitionCurve.Smooth) {
        init(target, transform, instanceId, turnBackType, mutexName, speed, turnBackSpeed, curve);
        this.type = newType;
    }

    public TransitionData(long finalCount, TextMesh textMesh, int instanceId, TransitionTurnBackType turnBackType, string mutexName, float speed = 20, float turnBackSpeed = 10, TransitionCurve curve = TransitionCurve.Smooth) {
        init(finalCount, textMesh, instanceId, turnBackType, mutexName, speed, turnBackSpeed, curve);
        this.type = TransitionType.COUNTER;
    }

    public TransitionData(long finalCount, Text text, int instanceId, TransitionTurnBackType turnBackType, string mutexName, float speed = 20, float turnBackSpeed = 10, TransitionCurve curve = TransitionCurve.Smooth) {
        init(finalCount, text, instanceId, turnBackType, mutexName, speed, turnBackSpeed, curve);
        this.type = TransitionType.COUNTER;
    }

    public TransitionData(String finalText, Text text, int instanceId, TransitionTurnBackType turnBackType, string mutexName, float speed = 20, float turnBackSpeed = 10, TransitionCurve curve = TransitionCurve.Smooth) {
        init(finalText, text, instanceId, turnBackType, mutexName, speed, turnBackSpeed, curve);
        this.type = TransitionType.TEXTREAD;
    }

    /// <summary>
    /// Replaces only the target and does not change type, so the new value must match the kind
    /// already set.
    /// </summary>
    public void setTarget<T>(T target) {
        this.target = target;
    }
    /// <summary>
    /// Changes only the forward speed; turnBackSpeed stays as it was.
    /// </summary>
    public void setSpeed(float speed) {
        this.speed = speed;
    }

    /// <summary>
    /// Assigns every field except type, and all constructor overloads share it.
    /// </summary>
    private void init(object targetObject, object newActionObject, int instanceId, TransitionTurnBackType newTurnBackType, string newMutexName, float newSpeed = 20, float newTurnBackSpeed = 10, TransitionCurve curve = TransitionCurve.Smooth) {
        this.target = targetObject;
        this.actionObject = newActionObject;
        this.actionObjectId = instanceId;
        this.turnBackType = newTurnBackType;
        this.mutexName = newMutexName;
        this.speed = newSpeed;
        this.turnBackSpeed = newTurnBackSpeed;
        this.curve = curve;
    }

    /// <summary>
    /// Copies the items in order into a new List&lt;object&gt; of the same count, boxing value-type
    /// items.
    /// </summary>
    static List<object> convertToGenericList<T>(List<T> TObjectList) {

        List<object> newList = new List<object>(TObjectList.Count);
        foreach (T item in TObjectList)
            newList.Add(item);

        return newList;
    }
}
