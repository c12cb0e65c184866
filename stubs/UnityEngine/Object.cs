// Stand-in for the Unity engine (UnityEngine): Object, the base of every engine object, with Unity's "fake null"
// (a destroyed object compares equal to null), Instantiate, Destroy, DontDestroyOnLoad, FindObjectOfType; attributes.
using System;
using System.Collections.Generic;
using System.Threading;

namespace UnityEngine
{
    public class Object
    {
        static int lastId;
        internal int id = NewId();
        internal string objectName = "";
        internal bool destroyed;

        internal static int NewId() { return Interlocked.Increment(ref lastId); }

        public string name
        {
            get { return this is Component c && (object)c.gameObjectRef != null ? c.gameObjectRef.objectName : objectName; }
            set
            {
                if (this is Component c && (object)c.gameObjectRef != null) c.gameObjectRef.objectName = value;
                else objectName = value;
            }
        }

        public int GetInstanceID() { return id; }

        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        internal static bool IsNull(Object o) { return (object)o == null || o.destroyed; }

        public static bool operator ==(Object a, Object b)
        {
            if ((object)a == null) return IsNull(b);
            if ((object)b == null) return a.destroyed;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public static implicit operator bool(Object o) { return !IsNull(o); }

        public override bool Equals(object other)
        {
            if (other != null && !(other is Object)) return false;
            return this == (Object)other;
        }

        public override int GetHashCode() { return id; }

        public static void Destroy(Object obj) { PlayerLoop.ScheduleDestroy(obj, 0f); }

        public static void Destroy(Object obj, float t) { PlayerLoop.ScheduleDestroy(obj, t); }

        public static void DestroyObject(Object obj) { PlayerLoop.ScheduleDestroy(obj, 0f); }

        public static void DestroyObject(Object obj, float t) { PlayerLoop.ScheduleDestroy(obj, t); }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObjectRef;
            // A child object here marks its root as kept, so the whole tree survives loads. Unity
            // is different: it honours DontDestroyOnLoad only for a root object or a component on
            // one, and warns otherwise.
            if (!IsNull(go)) go.transformRef.root.gameObjectRef.keepOnLoad = true;
        }

        public static Object Instantiate(Object original) { return Serialization.Instantiate(original, null, Quaternion.identity); }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Serialization.Instantiate(original, null, Quaternion.identity);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return (T)Serialization.Instantiate(original, position, rotation);
        }

        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }

        public static Object FindObjectOfType(Type type)
        {
            foreach (Object o in FindAll(type)) return o;
            return null;
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            var list = new List<T>();
            foreach (Object o in FindAll(typeof(T))) list.Add((T)o);
            return list.ToArray();
        }

        public static Object[] FindObjectsOfType(Type type) { return new List<Object>(FindAll(type)).ToArray(); }

        // Objects in the loaded scenes (active in the hierarchy), in creation order.
        static IEnumerable<Object> FindAll(Type type)
        {
            foreach (GameObject go in GameObject.live.ToArray())
            {
                if (!go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) yield return go;
                foreach (Component c in go.components.ToArray())
                    if (!c.destroyed && type.IsInstanceOfType(c)) yield return c;
            }
        }
    }

    // Unity puts no AttributeUsage on these, so they fit fields and properties alike.
    public class PropertyAttribute : Attribute { }

    public sealed class SerializeField : Attribute { }

    public sealed class HideInInspector : Attribute { }

    public class HeaderAttribute : PropertyAttribute
    {
        public readonly string header;
        public HeaderAttribute(string header) { this.header = header; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class RequireComponent : Attribute
    {
        /// <summary>
        /// This stub takes a single required type. Unity also has constructors for two and three
        /// types, stored in m_Type1 and m_Type2.
        /// </summary>
        public Type m_Type0;
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
    }

    public sealed class AddComponentMenu : Attribute
    {
        /// <summary>
        /// The menu name is dropped here, unlike Unity, which keeps it in componentMenu.
        /// </summary>
        public AddComponentMenu(string menuName) { }
    }
}
