// Stand-in for the Unity engine (physics: Rigidbody2D, Rigidbody, Collider2D, Physics2D), written
// for this project from what the game's scripts call. No Unity source is copied. Bodies are moved
// by the frame loop (Engine.StepPhysics); there is no collision detection: the host delivers
// trigger contacts (EngineHost.deliverTrigger).
using System;

namespace UnityEngine
{
    public enum ForceMode2D { Force, Impulse }

    /// <summary>A 2D body: each fixed step gravity (unless kinematic) then velocity move its transform.</summary>
    public class Rigidbody2D : Component
    {
        [NonSerialized] private Vector2 velocityValue;
        [SerializeField] private float gravityScaleValue = 1f;
        [SerializeField] private bool isKinematicValue;
        [SerializeField] private float massValue = 1f;

        public Vector2 velocity { get => velocityValue; set => velocityValue = value; }
        public float gravityScale { get => gravityScaleValue; set => gravityScaleValue = value; }
        public bool isKinematic { get => isKinematicValue; set => isKinematicValue = value; }
        public float mass { get => massValue; set => massValue = value > 0f ? value : 1e-4f; }

        /// <summary>Rotation about z in degrees, read from and written to the transform.</summary>
        public float rotation
        {
            get => transform.eulerAngles.z;
            set
            {
                Vector3 e = transform.eulerAngles;
                transform.eulerAngles = new Vector3(e.x, e.y, value);
            }
        }

        public void AddForce(Vector2 force, ForceMode2D mode = ForceMode2D.Force)
        {
            if (mode == ForceMode2D.Impulse) velocityValue += force / massValue;
            else velocityValue += force / massValue * Time.fixedDeltaTime;
        }
    }

    /// <summary>A 3D body: only keeps its values.</summary>
    public class Rigidbody : Component
    {
        [NonSerialized] private Vector3 velocityValue;
        [SerializeField] private bool isKinematicValue;

        public Vector3 velocity { get => velocityValue; set => velocityValue = value; }
        public bool isKinematic { get => isKinematicValue; set => isKinematicValue = value; }
    }

    public class Collider2D : Behaviour
    {
        [SerializeField] private bool isTriggerValue;

        public bool isTrigger { get => isTriggerValue; set => isTriggerValue = value; }

        internal virtual bool Contains(Vector2 point) => false;
    }

    /// <summary>An axis-aligned box (rotation ignored) of size ⊙ lossyScale around position + offset ⊙ lossyScale.</summary>
    public class BoxCollider2D : Collider2D
    {
        [SerializeField] private Vector2 sizeValue = Vector2.one;
        [SerializeField] private Vector2 offsetValue = Vector2.zero;

        public Vector2 size { get => sizeValue; set => sizeValue = value; }
        public Vector2 offset { get => offsetValue; set => offsetValue = value; }

        internal override bool Contains(Vector2 point)
        {
            Vector3 scale = transform.lossyScale;
            Vector3 p = transform.position;
            float cx = p.x + offsetValue.x * scale.x, cy = p.y + offsetValue.y * scale.y;
            return Math.Abs(point.x - cx) <= Math.Abs(sizeValue.x * scale.x) / 2f
                && Math.Abs(point.y - cy) <= Math.Abs(sizeValue.y * scale.y) / 2f;
        }
    }

    public static class Physics2D
    {
        public static Vector2 gravity { get; set; } = new Vector2(0f, -9.81f);

        /// <summary>The enabled collider on an active object that contains the point, the last created winning; else null.</summary>
        public static Collider2D OverlapPoint(Vector2 point)
        {
            GameObject[] all = Engine.objects.ToArray();
            for (int i = all.Length - 1; i >= 0; i--)
            {
                GameObject go = all[i];
                if (!Engine.IsLive(go)) continue;
                for (int j = go.components.Count - 1; j >= 0; j--)
                {
                    if (go.components[j] is Collider2D c && c.enabled && c.Contains(point)) return c;
                }
            }
            return null;
        }
    }
}
