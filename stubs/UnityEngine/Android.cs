// Stand-in for the Unity engine (UnityEngine): AndroidJavaObject and AndroidJavaClass, which hand every call to the
// Java-side stand-in the host registered under the Java class name (the answers come back through
// PlayerLoop.UnitySendMessage, as UnityPlayer.UnitySendMessage does on a device).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>Host: the Java side of a class (static members) or of one Java object (instance members).</summary>
    public interface IJavaSide
    {
        /// <summary>A method call (Call, CallStatic); returns the answer, or null for a void method. An answer that
        /// is itself an IJavaSide reaches the caller as an AndroidJavaObject.</summary>
        object Call(string methodName, object[] args);

        /// <summary>A field read (Get, GetStatic).</summary>
        object Get(string fieldName);

        /// <summary>A field write (Set, SetStatic).</summary>
        void Set(string fieldName, object value);
    }

    public class AndroidJavaObject : IDisposable
    {
        static readonly Dictionary<string, IJavaSide> registry = new Dictionary<string, IJavaSide>();

        readonly IJavaSide side;

        /// <summary>Host: the Java side that answers for this Java class name (null removes it).</summary>
        public static void Register(string className, IJavaSide javaSide)
        {
            lock (registry)
            {
                if (javaSide == null) registry.Remove(className);
                else registry[className] = javaSide;
            }
        }

        public AndroidJavaObject(string className, params object[] args)
        {
            lock (registry)
                if (!registry.TryGetValue(className, out side))
                    throw new InvalidOperationException("No Java-side stand-in is registered for class " + className + " (AndroidJavaObject.Register)");
        }

        internal AndroidJavaObject(IJavaSide side) { this.side = side; }

        public void Call(string methodName, params object[] args) { side.Call(methodName, args); }
        public ReturnType Call<ReturnType>(string methodName, params object[] args) { return Convert<ReturnType>(side.Call(methodName, args)); }
        public void CallStatic(string methodName, params object[] args) { side.Call(methodName, args); }
        public ReturnType CallStatic<ReturnType>(string methodName, params object[] args) { return Convert<ReturnType>(side.Call(methodName, args)); }
        public FieldType Get<FieldType>(string fieldName) { return Convert<FieldType>(side.Get(fieldName)); }
        public FieldType GetStatic<FieldType>(string fieldName) { return Convert<FieldType>(side.Get(fieldName)); }
        public void Set<FieldType>(string fieldName, FieldType val) { side.Set(fieldName, val); }
        public void SetStatic<FieldType>(string fieldName, FieldType val) { side.Set(fieldName, val); }
        public void Dispose() { }

        static T Convert<T>(object answer)
        {
            if (answer == null) return default(T);
            if (answer is IJavaSide js && typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject(js);
            if (answer is T t) return t;
            return (T)System.Convert.ChangeType(answer, typeof(T));
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
