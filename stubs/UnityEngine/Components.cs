// Stand-in for the Unity engine (UnityEngine): the built-in components that only hold state here (no rendering,
// physics, animation or sound) — renderers, Camera, Canvas, Animator, AudioSource, ParticleSystem, colliders,
// SortingGroup, NavMeshAgent — and the namespaces the client imports without using anything from them.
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

        public void SetBool(string name, bool value) { parameters[name] = value; }
        public bool GetBool(string name) { return parameters.TryGetValue(name, out object v) && v is bool b && b; }
        public void SetTrigger(string name) { parameters[name] = "trigger"; }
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

    public class Collider2D : Behaviour
    {
        [field: SerializeField] public Vector2 offset { get; set; }
        [field: SerializeField] public bool isTrigger { get; set; }
    }

    public sealed class BoxCollider2D : Collider2D
    {
        [field: SerializeField] public Vector2 size { get; set; } = Vector2.one;
    }

    public sealed class CircleCollider2D : Collider2D
    {
        [field: SerializeField] public float radius { get; set; } = 0.5f;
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
