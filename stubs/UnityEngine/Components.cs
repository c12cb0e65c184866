// Stand-in for the Unity engine (UnityEngine): the built-in components that hold state here (no rendering, physics
// simulation, animation or sound) — renderers, Camera, Canvas, Animator, AudioSource, ParticleSystem, SortingGroup,
// NavMeshAgent — and the namespaces the client imports without using anything from them; an Animator runs the
// handlers a host attaches to a trigger (as the clip's end event); 2D colliders with their shapes, Rigidbody2D and
// Physics2D's layer matrix, for the player loop's trigger contacts (no forces, motion or collisions).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Renderer : Component
    {
        [field: SerializeField] public bool enabled { get; set; } = true;
        [field: SerializeField] public int sortingOrder { get; set; }
    }

    public enum SpriteDrawMode { Simple = 0, Sliced = 1, Tiled = 2 }

    public sealed class SpriteRenderer : Renderer
    {
        [field: SerializeField] public Sprite sprite { get; set; }
        [field: SerializeField] public Color color { get; set; } = Color.white;
        [field: SerializeField] public SpriteDrawMode drawMode { get; set; }
        [field: SerializeField] public Vector2 size { get; set; } = Vector2.one;
    }

    public sealed class LineRenderer : Renderer
    {
        [SerializeField] List<Vector3> m_Positions = new List<Vector3>();

        public int positionCount
        {
            get { return m_Positions.Count; }
            set { while (m_Positions.Count < value) m_Positions.Add(Vector3.zero); if (value < m_Positions.Count) m_Positions.RemoveRange(value, m_Positions.Count - value); }
        }

        public void SetPosition(int index, Vector3 position)
        {
            if (index >= positionCount) positionCount = index + 1;
            m_Positions[index] = position;
        }

        public Vector3 GetPosition(int index) { return m_Positions[index]; }
    }

    public sealed class Camera : Behaviour
    {
        [field: SerializeField] public float orthographicSize { get; set; } = 5f;

        /// <summary>The first enabled camera tagged "MainCamera".</summary>
        public static Camera main
        {
            get
            {
                foreach (Camera c in FindObjectsOfType<Camera>()) if (c.enabled && c.CompareTag("MainCamera")) return c;
                return null;
            }
        }

        /// <summary>An orthographic view: orthographicSize world units from the centre to the top of the screen.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float scale = Screen.height / (2f * orthographicSize);
            return new Vector3(local.x * scale + Screen.width / 2f, local.y * scale + Screen.height / 2f, local.z);
        }
    }

    public sealed class Canvas : Behaviour
    {
        [field: SerializeField] public bool overrideSorting { get; set; }
        [field: SerializeField] public int sortingOrder { get; set; }
        [field: SerializeField] public Camera worldCamera { get; set; }
    }

    public sealed class CanvasGroup : Behaviour
    {
        [field: SerializeField] public float alpha { get; set; } = 1f;
        [field: SerializeField] public bool interactable { get; set; } = true;
        [field: SerializeField] public bool blocksRaycasts { get; set; } = true;
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        readonly Dictionary<string, List<Action>> events = new Dictionary<string, List<Action>>();

        public void SetBool(string name, bool value) { parameters[name] = value; }
        public bool GetBool(string name) { return parameters.TryGetValue(name, out object v) && v is bool b && b; }

        /// <summary>The handlers attached to the trigger run as the event at the end of the clip it plays: after the
        /// frame's Update and coroutines (the next frame's when set later or between frames), if the animator is still
        /// active and enabled.</summary>
        public void SetTrigger(string name)
        {
            parameters[name] = "trigger";
            if (events.TryGetValue(name, out List<Action> handlers))
                foreach (Action handler in handlers) PlayerLoop.AddAnimationEvent(this, handler);
        }

        /// <summary>Host: the event that the clip this trigger plays calls at its end (as the scene's animation holds it).</summary>
        public void AddTriggerEvent(string trigger, Action handler)
        {
            if (!events.ContainsKey(trigger)) events[trigger] = new List<Action>();
            events[trigger].Add(handler);
        }
    }

    public sealed class Animation : Behaviour
    {
        public void CrossFade(string animation) { }
    }

    public sealed class AudioSource : Behaviour
    {
        [field: SerializeField] public AudioClip clip { get; set; }
        [field: SerializeField] public float volume { get; set; } = 1f;
        [field: SerializeField] public bool loop { get; set; }
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
        public void Pause() { isPlaying = false; }
        public void UnPause() { isPlaying = clip != null; }
        public void PlayOneShot(AudioClip clip) { }
    }

    public sealed class ParticleSystem : Component
    {
        [field: SerializeField] public bool loop { get; set; } = true;
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class Collider : Component
    {
        [field: SerializeField] public bool enabled { get; set; } = true;
        [field: SerializeField] public bool isTrigger { get; set; }
    }

    /// <summary>A 2D collider; the player loop reports its trigger contacts (PlayerLoop.RunContacts).</summary>
    public class Collider2D : Behaviour
    {
        internal static readonly List<Collider2D> all = new List<Collider2D>();

        [field: SerializeField] public Vector2 offset { get; set; }
        [field: SerializeField] public bool isTrigger { get; set; }

        public Collider2D() { all.Add(this); }

        /// <summary>The Rigidbody2D the collider moves with: on its object or the nearest parent.</summary>
        public Rigidbody2D attachedRigidbody { get { return GetComponentInParent<Rigidbody2D>(); } }

        // The world centre: the transform's position plus the offset, scaled and turned with the transform.
        internal Vector2 Centre { get { return transform.TransformPoint(offset); } }

        // Unity's rule: a trigger contact needs a trigger, a Rigidbody2D (not the same one for both) and layers that touch.
        internal static bool Reports(Collider2D a, Collider2D b)
        {
            Rigidbody2D ra = a.attachedRigidbody, rb = b.attachedRigidbody;
            return (a.isTrigger || b.isTrigger) && (ra != null || rb != null) && ra != rb
                && !Physics2D.GetIgnoreLayerCollision(a.gameObject.layer, b.gameObject.layer);
        }

        // Shapes overlap (boxes stay axis-aligned): circle and circle, box and box, or a box and a circle.
        internal static bool Overlap(Collider2D a, Collider2D b)
        {
            if (a is BoxCollider2D && b is CircleCollider2D) return Overlap(b, a);
            Vector2 ca = a.Centre, cb = b.Centre;
            if (a is CircleCollider2D c1 && b is CircleCollider2D c2) return (ca - cb).magnitude < c1.WorldRadius + c2.WorldRadius;
            Vector2 hb = ((BoxCollider2D)b).HalfSize;
            if (a is BoxCollider2D box)
                return Math.Abs(ca.x - cb.x) < box.HalfSize.x + hb.x && Math.Abs(ca.y - cb.y) < box.HalfSize.y + hb.y;
            Vector2 nearest = new Vector2(Mathf.Clamp(ca.x, cb.x - hb.x, cb.x + hb.x), Mathf.Clamp(ca.y, cb.y - hb.y, cb.y + hb.y));
            return (ca - nearest).magnitude < ((CircleCollider2D)a).WorldRadius;
        }
    }

    public sealed class BoxCollider2D : Collider2D
    {
        [field: SerializeField] public Vector2 size { get; set; } = Vector2.one;

        internal Vector2 HalfSize
        {
            get { Vector3 s = transform.lossyScale; return new Vector2(Math.Abs(size.x * s.x), Math.Abs(size.y * s.y)) / 2f; }
        }
    }

    public sealed class CircleCollider2D : Collider2D
    {
        [field: SerializeField] public float radius { get; set; } = 0.5f;

        // As Unity scales a circle: by the larger of the transform's x and y scales.
        internal float WorldRadius
        {
            get { Vector3 s = transform.lossyScale; return radius * Math.Max(Math.Abs(s.x), Math.Abs(s.y)); }
        }
    }

    /// <summary>The body its colliders (on its object and below) move with; only where one is involved are trigger
    /// contacts reported. No forces or motion.</summary>
    public sealed class Rigidbody2D : Component { }

    /// <summary>The layer collision matrix: every pair of layers touches until a host (as the project's physics
    /// settings do) leaves a pair out.</summary>
    public static class Physics2D
    {
        static readonly HashSet<int> ignored = new HashSet<int>();

        public static void IgnoreLayerCollision(int layer1, int layer2) { IgnoreLayerCollision(layer1, layer2, true); }

        public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore)
        {
            if (ignore) ignored.Add(Pair(layer1, layer2));
            else ignored.Remove(Pair(layer1, layer2));
        }

        public static bool GetIgnoreLayerCollision(int layer1, int layer2) { return ignored.Contains(Pair(layer1, layer2)); }

        static int Pair(int a, int b) { return Math.Min(a, b) * 32 + Math.Max(a, b); }
    }
}

namespace UnityEngine.Rendering
{
    public sealed class SortingGroup : Behaviour
    {
        [field: SerializeField] public int sortingOrder { get; set; }
    }
}

namespace UnityEngine.AI
{
    public sealed class NavMeshAgent : Behaviour
    {
        [field: SerializeField] public bool isStopped { get; set; }
    }
}

namespace UnityEngine.Networking { internal static class NamespaceHolder { } }

namespace UnityEngine.Profiling { internal static class NamespaceHolder { } }

namespace UnityEngine.Experimental.Rendering { internal static class NamespaceHolder { } }
