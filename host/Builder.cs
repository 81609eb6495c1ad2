// Part of the start program, which does Unity's part (the editor's and the player's) for the game:
// small helpers that make GameObjects, Texts, Images and Buttons the way the editor would.
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Host
{
    static class Builder
    {
        /// <summary>A GameObject under parent (null: a root) at that local position.</summary>
        public static GameObject make(string name, Transform parent, Vector3 localPosition = default)
        {
            var go = new GameObject(name);
            if (parent != null) go.transform.SetParent(parent, false);
            go.transform.localPosition = localPosition;
            return go;
        }

        public static T add<T>(GameObject go) where T : Component => go.AddComponent<T>();

        /// <summary>A GameObject with a Text holding value.</summary>
        public static Text text(string name, Transform parent, string value, Vector3 localPosition = default, int fontSize = 14)
        {
            Text t = make(name, parent, localPosition).AddComponent<Text>();
            t.text = value;
            t.fontSize = fontSize;
            return t;
        }

        /// <summary>A GameObject with a blank Image (no sprite: art is a placeholder).</summary>
        public static Image image(string name, Transform parent, Vector3 localPosition = default)
            => make(name, parent, localPosition).AddComponent<Image>();

        /// <summary>A GameObject with an Image and a Button; onClick (if any) is wired as in the editor.</summary>
        public static Button button(string name, Transform parent, UnityAction onClick, Vector3 localPosition = default)
        {
            GameObject go = make(name, parent, localPosition);
            go.AddComponent<Image>();
            Button b = go.AddComponent<Button>();
            if (onClick != null) b.onClick.AddListener(onClick);
            return b;
        }

        /// <summary>A button whose click calls a method of a component of its own (the component is added first).</summary>
        public static T buttonWith<T>(string name, Transform parent, Vector3 localPosition = default) where T : Component
        {
            Button b = button(name, parent, null, localPosition);
            return b.gameObject.AddComponent<T>();
        }

        public static BoxCollider2D box(GameObject go, float w = 1f, float h = 1f, bool trigger = false)
        {
            BoxCollider2D c = go.AddComponent<BoxCollider2D>();
            c.size = new Vector2(w, h);
            c.isTrigger = trigger;
            return c;
        }

        public static Button buttonOf(Component c) => c.GetComponent<Button>();
    }
}
