// Stand-in for the Unity engine (UnityEngine): what Unity's serializer does for the client — Instantiate's
// member-wise copy of serialized fields, blank placeholders in the fields of unwritten scenes and prefabs, JsonUtility.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    internal static class Serialization
    {
        static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();
        static readonly MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
        [ThreadStatic] static int fillDepth;
        const int MaxFillDepth = 4;

        // Fields Unity serializes: public or [SerializeField], not static, readonly, [NonSerialized] or a delegate/event.
        internal static FieldInfo[] SerializedFields(Type type)
        {
            lock (fieldCache)
            {
                if (fieldCache.TryGetValue(type, out FieldInfo[] cached)) return cached;
                var list = new List<FieldInfo>();
                for (Type t = type; t != null && t != typeof(Object) && t != typeof(object); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                        if ((f.IsPublic || f.IsDefined(typeof(SerializeField), true)) && !f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute), false)
                            && !typeof(Delegate).IsAssignableFrom(f.FieldType) && !typeof(Events.UnityEventBase).IsAssignableFrom(f.FieldType))
                            list.Add(f);
                return fieldCache[type] = list.ToArray();
            }
        }

        static bool IsList(Type t) { return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>); }

        /// <summary>A plain [Serializable] class of the game's, which Unity's serializer creates for a serialized field.</summary>
        static bool IsSerializableClass(Type t)
        {
            return t.IsClass && !t.IsAbstract && !t.IsGenericType && t.Assembly != typeof(object).Assembly
                && !typeof(Delegate).IsAssignableFrom(t) && t.IsDefined(typeof(SerializableAttribute), false)
                && t.GetConstructor(Type.EmptyTypes) != null;
        }

        static bool IsUserSerializable(Type t)
        {
            return t.IsClass && !t.IsAbstract && !t.IsGenericType && t.IsDefined(typeof(SerializableAttribute), false) && t.Namespace?.StartsWith("System") != true;
        }

        // --- Instantiate ---

        internal static Object Instantiate(Object original, Vector3? position, Quaternion rotation)
        {
            if (Object.IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject src = original as GameObject ?? (original as Component)?.gameObjectRef;
            if (src == null)
            {
                // Unity copies only the serialized fields of such an object, but MemberwiseClone
                // here copies every instance field, non-serialized ones included.
                var copy = (Object)memberwiseClone.Invoke(original, null);
                copy.id = Object.NewId();
                copy.objectName = original.objectName + "(Clone)";
                return copy;
            }
            var map = new Dictionary<Object, Object>();
            GameObject root = CloneTree(src, map);
            root.objectName = src.objectName + "(Clone)";
            foreach (KeyValuePair<Object, Object> pair in map)
                if (pair.Key is Component from && !(from is Transform))
                    foreach (FieldInfo f in SerializedFields(from.GetType()))
                        f.SetValue(pair.Value, CopyValue(f.GetValue(from), map));
            if (position.HasValue)
            {
                root.transformRef.position = position.Value;
                root.transformRef.rotation = rotation;
            }
            if (root.activeInHierarchy) PlayerLoop.ActiveChanged(root, true);
            return original is GameObject ? root : map[original];
        }

        // The copy of the tree, without messages; components are made but their fields not yet copied.
        static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.objectName, src.transformRef is RectTransform)
            {
                activeSelfFlag = src.activeSelfFlag, tag = src.tag, layer = src.layer, isStatic = src.isStatic,
                placeholder = src.placeholder, sceneObject = src.sceneObject
            };
            go.transformRef.CopyLocal(src.transformRef);
            map[src] = go;
            map[src.transformRef] = go.transformRef;
            foreach (Component c in src.components)
            {
                if (c is Transform || c.destroyed) continue;
                var copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.gameObjectRef = go;
                go.components.Add(copy);
                if (copy is MonoBehaviour mb) PlayerLoop.behaviours.Add(mb);
                map[c] = copy;
            }
            foreach (Transform ch in src.transformRef.children)
                CloneTree(ch.gameObjectRef, map).transformRef.Attach(go.transformRef);
            return go;
        }

        static object CopyValue(object value, Dictionary<Object, Object> map)
        {
            if (value == null || value is string || value.GetType().IsValueType) return value;
            if (value is Object o) return map.TryGetValue(o, out Object mapped) ? mapped : o;
            Type t = value.GetType();
            if (t.IsArray && t.GetArrayRank() == 1)
            {
                var from = (Array)value;
                Array to = Array.CreateInstance(t.GetElementType(), from.Length);
                for (int i = 0; i < from.Length; i++) to.SetValue(CopyValue(from.GetValue(i), map), i);
                return to;
            }
            if (IsList(t))
            {
                var to = (IList)Activator.CreateInstance(t);
                foreach (object item in (IList)value) to.Add(CopyValue(item, map));
                return to;
            }
            // Unity copies a [Serializable] class field deeply, but MemberwiseClone is shallow, so
            // arrays, lists and nested classes inside the copy stay shared with the original.
            if (IsUserSerializable(t)) return memberwiseClone.Invoke(value, null);
            return value;
        }

        // --- placeholders ---

        /// <summary>Gives each null serialized field of a UnityEngine.Object type a blank placeholder (a GameObject
        /// field a placeholder child; a component field a placeholder child holding that component), each null
        /// array or list an empty one and each null [Serializable] class a new instance, as Unity's serializer does. Engine types fill only the fields marked [Filled].</summary>
        internal static void FillPlaceholders(Component c)
        {
            if (fillDepth >= MaxFillDepth) return;
            fillDepth++;
            try
            {
                foreach (FieldInfo f in SerializedFields(c.GetType()))
                {
                    Type ft = f.FieldType;
                    if (f.GetValue(c) != null) continue;
                    if (f.DeclaringType.Assembly == typeof(Object).Assembly && !f.IsDefined(typeof(FilledAttribute), false)) continue;
                    object value = null;
                    // Unity leaves an unassigned UnityEngine.Object field null, but this stub puts
                    // a placeholder object in it; the empty arrays, lists and new [Serializable]
                    // instances below match Unity.
                    if (ft == typeof(GameObject))
                        value = GameObject.NewPlaceholder(f.Name, c.transform);
                    else if (typeof(Component).IsAssignableFrom(ft) && !ft.IsAbstract)
                        value = GameObject.NewPlaceholder(f.Name, c.transform).GetComponent(ft);
                    else if (typeof(Object).IsAssignableFrom(ft) && !ft.IsAbstract)
                    {
                        var blank = (Object)Activator.CreateInstance(ft, true);
                        blank.objectName = f.Name;
                        value = blank;
                    }
                    else if (ft.IsArray && ft.GetArrayRank() == 1)
                        value = Array.CreateInstance(ft.GetElementType(), 0);
                    else if (IsList(ft))
                        value = Activator.CreateInstance(ft);
                    else if (IsSerializableClass(ft))
                        value = Activator.CreateInstance(ft);
                    if (value != null) f.SetValue(c, value);
                }
            }
            finally { fillDepth--; }
        }

        // --- JsonUtility ---

        internal static void WriteJson(StringBuilder sb, object value, int depth)
        {
            if (value == null) { sb.Append("null"); return; }
            Type t = value.GetType();
            if (value is string s)
            {
                sb.Append('"');
                foreach (char ch in s)
                {
                    if (ch == '"' || ch == '\\') sb.Append('\\').Append(ch);
                    else if (ch < ' ') sb.Append("\\u").Append(((int)ch).ToString("x4"));
                    else sb.Append(ch);
                }
                sb.Append('"');
            }
            else if (value is bool b) sb.Append(b ? "true" : "false");
            else if (t.IsEnum) sb.Append(Convert.ToInt64(value).ToString(CultureInfo.InvariantCulture));
            else if (t.IsPrimitive || value is decimal) sb.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
            else if (value is Object o) sb.Append("{\"instanceID\":").Append(o.id).Append('}');
            else if (value is IList list)
            {
                // Unity's JsonUtility.ToJson gives {} for a top-level array or list, but this stub
                // writes it out as a JSON array.
                sb.Append('[');
                for (int i = 0; i < list.Count; i++)
                {
                    if (i > 0) sb.Append(',');
                    WriteJson(sb, list[i], depth + 1);
                }
                sb.Append(']');
            }
            else
            {
                sb.Append('{');
                bool first = true;
                // Unity writes a nested field only when its type is serializable, but here any
                // class or struct value reaching this branch has its serialized fields written,
                // whatever its attributes.
                if (depth < 10)
                    foreach (FieldInfo f in SerializedFields(t))
                    {
                        if (!first) sb.Append(',');
                        first = false;
                        sb.Append('"').Append(f.Name).Append("\":");
                        WriteJson(sb, f.GetValue(value), depth + 1);
                    }
                sb.Append('}');
            }
        }
    }

    /// <summary>Marks an engine field that a placeholder object fills (e.g. ScrollRect.content).</summary>
    [AttributeUsage(AttributeTargets.Field)]
    internal sealed class FilledAttribute : Attribute { }

    public static class JsonUtility
    {
        /// <summary>The object's serialized fields (public or [SerializeField]) as JSON.</summary>
        public static string ToJson(object obj)
        {
            if (obj == null) return "";
            var sb = new StringBuilder();
            Serialization.WriteJson(sb, obj, 0);
            return sb.ToString();
        }
    }
}
