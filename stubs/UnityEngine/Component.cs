// Stand-in for the Unity engine (UnityEngine): Component, Behaviour and MonoBehaviour (Invoke, coroutines);
// the player loop (PlayerLoop.cs) sends the messages.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject gameObjectRef;

        public GameObject gameObject { get { return gameObjectRef; } }
        public Transform transform { get { return gameObjectRef?.transformRef; } }
        public string tag { get { return gameObjectRef.tag; } set { gameObjectRef.tag = value; } }

        /// <summary>
        /// An undefined tag just compares false here; Unity reports an error for a tag that is not
        /// defined.
        /// </summary>
        public bool CompareTag(string tag) { return gameObjectRef.tag == tag; }
        public T GetComponent<T>() { return gameObjectRef.GetComponent<T>(); }
        public Component GetComponent(Type type) { return gameObjectRef.GetComponent(type); }
        public T[] GetComponents<T>() { return gameObjectRef.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return gameObjectRef.GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive) { return gameObjectRef.GetComponentInChildren<T>(includeInactive); }
        public T[] GetComponentsInChildren<T>() { return gameObjectRef.GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return gameObjectRef.GetComponentsInChildren<T>(includeInactive); }
        public T GetComponentInParent<T>() { return gameObjectRef.GetComponentInParent<T>(); }
    }

    public class Behaviour : Component
    {
        [SerializeField] bool m_Enabled = true;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                if (this is MonoBehaviour mb) PlayerLoop.UpdateEnabled(mb);
            }
        }

        public bool isActiveAndEnabled { get { return m_Enabled && gameObjectRef != null && gameObjectRef.activeInHierarchy; } }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started, onEnableSent;

        public static void print(object message) { Debug.Log(message); }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new ArgumentNullException(nameof(routine));
            if (!gameObjectRef.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return null;
            }
            return PlayerLoop.StartCoroutine(this, routine);
        }

        public void StopCoroutine(Coroutine routine) { if (routine != null) routine.Stop(); }

        public void StopCoroutine(IEnumerator routine)
        {
            foreach (Coroutine co in PlayerLoop.coroutines.ToArray())
                if (co.owner == this && co.routine == routine) co.Stop();
        }

        public void StopAllCoroutines() { PlayerLoop.StopCoroutines(this); }

        public void Invoke(string methodName, float time) { PlayerLoop.AddInvoke(this, methodName, time, -1f); }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            PlayerLoop.AddInvoke(this, methodName, time, repeatRate);
        }

        public void CancelInvoke() { PlayerLoop.invokes.RemoveAll(i => i.owner == this); }

        public void CancelInvoke(string methodName)
        {
            PlayerLoop.invokes.RemoveAll(i => i.owner == this && i.method == methodName);
        }

        public bool IsInvoking() { return PlayerLoop.invokes.Exists(i => i.owner == this); }

        public bool IsInvoking(string methodName)
        {
            return PlayerLoop.invokes.Exists(i => i.owner == this && i.method == methodName);
        }
    }
}
