// Stand-in for the Unity engine (camera, renderers, art assets and audio), written for this project
// from what the game's scripts call. No Unity source is copied. Nothing is drawn or played: these
// only hold their values; the camera maps screen pixels to world units.
using System;

namespace UnityEngine
{
    /// <summary>An orthographic camera; screen points map to world x/y around its position.</summary>
    public class Camera : Behaviour
    {
        // Half the view height in world units.
        [SerializeField] private float orthographicSizeValue = 8f;

        /// <summary>The first enabled Camera on an active GameObject tagged "MainCamera".</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject go in Engine.objects.ToArray())
                {
                    if (!go.CompareTag("MainCamera") || !Engine.IsLive(go)) continue;
                    foreach (Component c in go.components)
                        if (c is Camera cam && cam.enabled) return cam;
                }
                return null;
            }
        }

        private float UnitsPerPixel => 2f * orthographicSizeValue / Screen.height;

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Vector3 p = transform.position;
            return new Vector3(p.x + (position.x - Screen.width / 2f) * UnitsPerPixel,
                               p.y + (position.y - Screen.height / 2f) * UnitsPerPixel,
                               position.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 p = transform.position;
            return new Vector3((position.x - p.x) / UnitsPerPixel + Screen.width / 2f,
                               (position.y - p.y) / UnitsPerPixel + Screen.height / 2f,
                               position.z);
        }
    }

    public class Renderer : Component
    {
        [SerializeField] private bool enabledValue = true;

        public bool enabled { get => enabledValue; set => enabledValue = value; }
    }

    public class SpriteRenderer : Renderer
    {
        [SerializeField] private Sprite spriteValue;
        [SerializeField] private Color colorValue = Color.white;

        public Sprite sprite { get => spriteValue; set => spriteValue = value; }
        public Color color { get => colorValue; set => colorValue = value; }
    }

    public class TextMesh : Component
    {
        [SerializeField] private string textValue = "";
        [SerializeField] private Color colorValue = Color.white;
        [SerializeField] private int fontSizeValue;
        [SerializeField] private Font fontValue;

        public string text { get => textValue; set => textValue = value; }
        public Color color { get => colorValue; set => colorValue = value; }
        public int fontSize { get => fontSizeValue; set => fontSizeValue = value; }
        public Font font { get => fontValue; set => fontValue = value; }
    }

    /// <summary>Art placeholder; the host names it.</summary>
    public class Sprite : Object
    {
        public Sprite() { }
        public Sprite(string name) { this.name = name; }
    }

    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public class Font : Object
    {
        public Font() { }
        public Font(string name) { this.name = name; }
    }

    public class GUISkin : Object { }

    public class AudioClip : Object
    {
        public AudioClip() { }
        public AudioClip(string name) { this.name = name; }
    }

    /// <summary>Plays nothing.</summary>
    public class AudioSource : Behaviour
    {
        [SerializeField] private AudioClip clipValue;
        [SerializeField] private bool loopValue;

        public AudioClip clip { get => clipValue; set => clipValue = value; }
        public bool loop { get => loopValue; set => loopValue = value; }

        public void Play() { }
        public void PlayOneShot(AudioClip clip) { }
    }
}
