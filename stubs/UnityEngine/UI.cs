// Stand-in for the Unity engine (UnityEngine.Events and the UnityEngine.UI components Text, Image,
// Button), written for this project from what the game's scripts call. No Unity source is copied.
// Nothing is drawn: the components hold their values, and a Button's onClick is invoked by the host.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public delegate void UnityAction<T0>(T0 arg0);

    [Serializable]
    public abstract class UnityEventBase
    {
        internal abstract UnityEventBase CloneFor(Dictionary<object, object> map);
    }

    /// <summary>
    /// A list of listeners. Instantiate copies the listeners of a cloned component's event (as
    /// listeners set in the editor are), pointing a listener whose target, or whose closure's
    /// captured object, lies inside the cloned hierarchy at the clone's counterpart.
    /// </summary>
    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        private readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call)
        {
            if (call != null) listeners.Add(call);
        }

        /// <summary>Calls every listener in the order added.</summary>
        public void Invoke()
        {
            foreach (UnityAction call in listeners.ToArray()) call();
        }

        internal override UnityEventBase CloneFor(Dictionary<object, object> map)
        {
            var copy = (UnityEvent)Activator.CreateInstance(GetType(), true);
            foreach (UnityAction call in listeners)
            {
                object target = Serialization.RemapTarget(call.Target, map);
                copy.listeners.Add(ReferenceEquals(target, call.Target)
                    ? call
                    : (UnityAction)Delegate.CreateDelegate(typeof(UnityAction), target, call.Method));
            }
            return copy;
        }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    /// <summary>Base of the UI components that have a colour.</summary>
    public class Graphic : MonoBehaviour
    {
        [SerializeField] private Color colorValue = Color.white;

        public virtual Color color { get => colorValue; set => colorValue = value; }
    }

    public class Text : Graphic
    {
        [SerializeField] private string textValue = "";
        [SerializeField] private Font fontValue;
        [SerializeField] private int fontSizeValue = 14;

        public virtual string text { get => textValue; set => textValue = value ?? ""; }
        public Font font { get => fontValue; set => fontValue = value; }
        public int fontSize { get => fontSizeValue; set => fontSizeValue = value; }
    }

    public class Image : Graphic
    {
        [SerializeField] private Sprite spriteValue;
        [SerializeField] private float fillAmountValue = 1f;

        public Sprite sprite { get => spriteValue; set => spriteValue = value; }

        /// <summary>Kept within 0..1.</summary>
        public float fillAmount { get => fillAmountValue; set => fillAmountValue = Mathf.Clamp01(value); }
    }

    public class Selectable : MonoBehaviour
    {
        [SerializeField] private bool interactableValue = true;

        public bool interactable { get => interactableValue; set => interactableValue = value; }
    }

    public class Button : Selectable
    {
        [Serializable]
        public class ButtonClickedEvent : UnityEvent { }

        [SerializeField] private ButtonClickedEvent onClickValue = new ButtonClickedEvent();

        public ButtonClickedEvent onClick { get => onClickValue; set => onClickValue = value; }
    }
}
