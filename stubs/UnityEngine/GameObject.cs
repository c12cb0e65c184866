// Stand-in for the Unity engine (UnityEngine): GameObject, holding components and an active state, and the
// placeholders that stand in for unwritten scenes and prefabs.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> live = new List<GameObject>();

        internal readonly List<Component> components = new List<Component>();
        internal Transform transformRef;
        internal bool activeSelfFlag = true;
        internal bool placeholder;   // answers GetComponent<T>() and Find(path) for missing parts by adding them
        internal bool sceneObject;   // null serialized Object fields of components added to it get placeholders
        internal bool asset;         // a prefab asset (set on its root): outside every scene, gets no messages
        internal bool keepOnLoad;    // DontDestroyOnLoad (set on a root)

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, false) { }

        internal GameObject(string name, bool rect)
        {
            objectName = name;
            transformRef = rect ? new RectTransform() : new Transform();
            transformRef.gameObjectRef = this;
            components.Add(transformRef);
            live.Add(this);
        }

        /// <summary>Host: makes a root object of a scene the host builds. Components added to it (or to the
        /// placeholders it makes) get a blank placeholder in each null serialized Object field; with
        /// <paramref name="placeholder"/> it also answers GetComponent/Find for missing parts, as the unwritten
        /// scene would.</summary>
        public static GameObject CreateSceneObject(string name, bool placeholder = true)
        {
            return new GameObject(name, true) { sceneObject = true, placeholder = placeholder };
        }

        // A blank placeholder child named after what asked for it.
        internal static GameObject NewPlaceholder(string name, Transform parent)
        {
            var go = new GameObject(name, true) { placeholder = true };
            if (parent != null)
            {
                go.sceneObject = parent.gameObjectRef.sceneObject;
                go.transformRef.Attach(parent);
            }
            return go;
        }

        public GameObject gameObject { get { return this; } }
        public Transform transform { get { return transformRef; } }
        public bool activeSelf { get { return activeSelfFlag; } }
        public bool activeInHierarchy { get { return !destroyed && ActiveChain && !transformRef.root.gameObjectRef.asset; } }
        public bool isStatic { get; set; }
        public int layer { get; set; }
        public string tag { get; set; } = "Untagged";

        internal bool ActiveChain
        {
            get { return activeSelfFlag && (transformRef.parentRef == null || transformRef.parentRef.gameObjectRef.ActiveChain); }
        }

        public bool CompareTag(string tag) { return this.tag == tag; }

        public void SetActive(bool value)
        {
            if (activeSelfFlag == value || destroyed) return;
            bool was = activeInHierarchy;
            activeSelfFlag = value;
            if (was != activeInHierarchy) PlayerLoop.ActiveChanged(this, !was);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type componentType)
        {
            if (typeof(Transform).IsAssignableFrom(componentType))
            {
                if (componentType == typeof(RectTransform)) UseRectTransform();
                return transformRef;
            }
            if (!typeof(Component).IsAssignableFrom(componentType) || componentType.IsAbstract)
            {
                Debug.LogError("AddComponent: " + componentType + " is not a component that can be added");
                return null;
            }
            foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
                if (req.m_Type0 != null && Find(req.m_Type0) == null) AddComponent(req.m_Type0);
            var c = (Component)Activator.CreateInstance(componentType, true);
            c.gameObjectRef = this;
            components.Add(c);
            if (placeholder || sceneObject) Serialization.FillPlaceholders(c);
            if (c is MonoBehaviour mb)
            {
                PlayerLoop.behaviours.Add(mb);
                if (activeInHierarchy) PlayerLoop.Wake(mb);
            }
            return c;
        }

        // UI objects carry a RectTransform in place of the Transform; the tree and local values carry over.
        internal void UseRectTransform()
        {
            if (transformRef is RectTransform) return;
            Transform old = transformRef;
            var rt = new RectTransform { gameObjectRef = this };
            rt.CopyLocal(old);
            rt.parentRef = old.parentRef;
            if (old.parentRef != null) old.parentRef.children[old.parentRef.children.IndexOf(old)] = rt;
            rt.children.AddRange(old.children);
            foreach (Transform ch in rt.children) ch.parentRef = rt;
            components[components.IndexOf(old)] = rt;
            transformRef = rt;
            old.destroyed = true;
        }

        internal Component Find(Type type)
        {
            foreach (Component c in components)
                if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            Component c = Find(type);
            if (c == null && placeholder && !destroyed && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract)
                c = AddComponent(type);
            return c;
        }

        public T[] GetComponents<T>()
        {
            var list = new List<T>();
            foreach (Component c in components)
                if (!c.destroyed && c is T t) list.Add(t);
            return list.ToArray();
        }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            T[] all = GetComponentsInChildren<T>(includeInactive);
            return all.Length > 0 ? all[0] : default(T);
        }

        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var list = new List<T>();
            if (includeInactive || ActiveChain) Collect(transformRef, includeInactive, list);
            return list.ToArray();
        }

        static void Collect<T>(Transform t, bool includeInactive, List<T> list)
        {
            foreach (Component c in t.gameObjectRef.components)
                if (!c.destroyed && c is T x) list.Add(x);
            foreach (Transform ch in t.children)
                if (includeInactive || ch.gameObjectRef.activeSelfFlag) Collect(ch, includeInactive, list);
        }

        public T GetComponentInParent<T>()
        {
            for (Transform t = transformRef; t != null; t = t.parentRef)
                foreach (Component c in t.gameObjectRef.components)
                    if (!c.destroyed && c is T x) return x;
            return default(T);
        }

        /// <summary>The first object active in the hierarchy with this name; "a/b" is a path from a parent.</summary>
        public static GameObject Find(string name)
        {
            string[] parts = name.Trim('/').Split('/');
            foreach (GameObject go in live.ToArray())
            {
                if (!go.activeInHierarchy || go.objectName != parts[parts.Length - 1]) continue;
                Transform t = go.transformRef;
                int i = parts.Length - 2;
                while (i >= 0 && t.parentRef != null && t.parentRef.gameObjectRef.objectName == parts[i]) { t = t.parentRef; i--; }
                if (i < 0 && (!name.StartsWith("/") || t.parentRef == null)) return go;
            }
            return null;
        }

        // SendMessage: calls the named method on every MonoBehaviour of this object (with the value, or without
        // arguments); says so when none has it.
        internal void SendMessage(string methodName, object value)
        {
            bool found = false;
            foreach (Component c in components.ToArray())
            {
                if (!(c is MonoBehaviour) || c.destroyed) continue;
                MethodInfo m = PlayerLoop.FindMethod(c.GetType(), methodName, value == null ? null : value.GetType())
                               ?? PlayerLoop.FindMethod(c.GetType(), methodName, null);
                if (m == null) continue;
                found = true;
                PlayerLoop.Call(c, m, m.GetParameters().Length == 1 ? new[] { value } : null);
            }
            if (!found) Debug.LogError("SendMessage " + methodName + " has no receiver on " + objectName + "!");
        }
    }
}
