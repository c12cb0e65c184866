/*
 * Event hub keyed by arbitrary objects: each eventType maps to one multicast delegate in the
 * dictionary MessengerInternal.eventTable, which all four Messenger classes and every generic
 * instantiation share. AddListener and RemoveListener combine or subtract a handler on that entry,
 * and Broadcast invokes it with zero to three arguments. MessengerInternal hooks run before each
 * change or broadcast, and OnListenerRemoved runs after each removal. Because one eventType holds
 * one delegate type, listeners and broadcasts on that key must use the same argument types.
 */
using UnityEngine;



/// <summary>
/// 没有参数的消息中心
/// </summary>
public static class Messenger
{
    /// <summary>
    /// Alias of the shared table, not a separate one; each generic class below copies the same
    /// reference.
    /// </summary>
    static System.Collections.Generic.Dictionary<object, System.Delegate> eventTable = MessengerInternal.eventTable;
    //添加消息回调
    public static void AddListener(object eventType, Callback handler)
    {
        MessengerInternal.OnListenerAdding(eventType, handler);
        // The indexer read throws KeyNotFoundException on a missing key, so the entry must exist
        // once OnListenerAdding returns. A null entry casts fine and null + handler yields
        // handler, while an entry of another delegate type makes the cast throw.
        eventTable[eventType] = (Callback)eventTable[eventType] + handler;
    }
    //删除消息回调
    public static void RemoveListener(object eventType, Callback handler)
    {
        MessengerInternal.OnListenerRemoving(eventType, handler);
        // Delegate subtraction removes the last matching occurrence of handler; when none remain,
        // the stored value becomes null.
        eventTable[eventType] = (Callback)eventTable[eventType] - handler;
        MessengerInternal.OnListenerRemoved(eventType);
    }


    public static void Broadcast(object eventType)
    {
        Broadcast(eventType, MessengerInternal.DEFAULT_MODE);
    }
    public static void Broadcast(object eventType, MessengerMode mode)
    {
        MessengerInternal.OnBroadcasting(eventType, mode);
        System.Delegate d;
        // An eventType with no entry does nothing past OnBroadcasting.
        if (eventTable.TryGetValue(eventType, out d))
        {
            // The as cast fails both for a delegate of another signature and for a null entry, and
            // both cases reach the signature exception.
            Callback callback = d as Callback;
            if (callback != null)
            {
                // Invokes every combined handler in the order added; an exception in one stops the
                // rest.
                callback();
            }
            else
            {
                throw MessengerInternal.CreateBroadcastSignatureException(eventType);
            }
        }
    }
}

/// <summary>
/// 1个参数的消息中心
/// </summary>
/// <typeparam name="T"></typeparam>
public static class Messenger<T>
{
    static System.Collections.Generic.Dictionary<object, System.Delegate> eventTable = MessengerInternal.eventTable;

    //添加消息回调
    public static void AddListener(object eventType, Callback<T> handler)
    {
        MessengerInternal.OnListenerAdding(eventType, handler);
        // Same combine rule as the parameterless class; a key registered with a different T makes
        // this cast throw InvalidCastException.
        eventTable[eventType] = (Callback<T>)eventTable[eventType] + handler;
    }
    //删除消息回调
    public static void RemoveListener(object eventType, Callback<T> handler)
    {
        MessengerInternal.OnListenerRemoving(eventType, handler);
        eventTable[eventType] = (Callback<T>)eventTable[eventType] - handler;
        MessengerInternal.OnListenerRemoved(eventType);
    }

    public static void Broadcast(object eventType, T arg1)
    {
        Broadcast(eventType, arg1, MessengerInternal.DEFAULT_MODE);
    }

    //广播带一个参数的
    public static void Broadcast(object eventType, T arg1, MessengerMode mode)
    {
        MessengerInternal.OnBroadcasting(eventType, mode);
        System.Delegate d;
        if (eventTable.TryGetValue(eventType, out d))
        {
            Callback<T> callback = d as Callback<T>;
            if (callback != null)
            {
                callback(arg1);
            }
            else
            {
                throw MessengerInternal.CreateBroadcastSignatureException(eventType);
            }
        }
    }
}
/// <summary>
/// 2个参数的消息中心
/// </summary>
/// <typeparam name="T"></typeparam>
/// <typeparam name="U"></typeparam>
public static class Messenger<T, U>
{
    static System.Collections.Generic.Dictionary<object, System.Delegate> eventTable = MessengerInternal.eventTable;

    //添加消息回调
    public static void AddListener(object eventType, Callback<T, U> handler)
    {
        MessengerInternal.OnListenerAdding(eventType, handler);
        // Callback<T, U> and Callback<U, T> are distinct types, so argument order is part of the
        // key's signature.
        eventTable[eventType] = (Callback<T, U>)eventTable[eventType] + handler;
    }
    //删除消息回调
    public static void RemoveListener(object eventType, Callback<T, U> handler)
    {
        MessengerInternal.OnListenerRemoving(eventType, handler);
        eventTable[eventType] = (Callback<T, U>)eventTable[eventType] - handler;
        MessengerInternal.OnListenerRemoved(eventType);
    }

    public static void Broadcast(object eventType, T arg1, U arg2)
    {
        Broadcast(eventType, arg1, arg2, MessengerInternal.DEFAULT_MODE);
    }

    public static void Broadcast(object eventType, T arg1, U arg2, MessengerMode mode)
    {
        MessengerInternal.OnBroadcasting(eventType, mode);
        System.Delegate d;
        if (eventTable.TryGetValue(eventType, out d))
        {
            // A listener registered through Messenger<T> under the same key fails this cast and
            // throws.
            Callback<T, U> callback = d as Callback<T, U>;
            if (callback != null)
            {
                callback(arg1, arg2);
            }
            else
            {
                throw MessengerInternal.CreateBroadcastSignatureException(eventType);
            }
        }
    }
}


/// <summary>
/// 3个参数的消息中心
/// </summary>
/// <typeparam name="T"></typeparam>
/// <typeparam name="U"></typeparam>
/// <typeparam name="V"></typeparam>
public static class Messenger<T, U, V>
{
    static System.Collections.Generic.Dictionary<object, System.Delegate> eventTable = MessengerInternal.eventTable;

    //添加消息回调
    public static void AddListener(object eventType, Callback<T, U, V> handler)
    {
        MessengerInternal.OnListenerAdding(eventType, handler);
        eventTable[eventType] = (Callback<T, U, V>)eventTable[eventType] + handler;
    }
    //删除消息回调
    public static void RemoveListener(object eventType, Callback<T, U, V> handler)
    {
        MessengerInternal.OnListenerRemoving(eventType, handler);
        eventTable[eventType] = (Callback<T, U, V>)eventTable[eventType] - handler;
        MessengerInternal.OnListenerRemoved(eventType);
    }

    public static void Broadcast(object eventType, T arg1, U arg2, V arg3)
    {
        Broadcast(eventType, arg1, arg2, arg3, MessengerInternal.DEFAULT_MODE);
    }

    public static void Broadcast(object eventType, T arg1, U arg2, V arg3, MessengerMode mode)
    {
        MessengerInternal.OnBroadcasting(eventType, mode);
        System.Delegate d;
        if (eventTable.TryGetValue(eventType, out d))
        {
            // Same rule as the other Broadcast overloads: a missing key does nothing, and a
            // mismatched or null entry throws.
            Callback<T, U, V> callback = d as Callback<T, U, V>;
            if (callback != null)
            {
                callback(arg1, arg2, arg3);
            }
            else
            {
                throw MessengerInternal.CreateBroadcastSignatureException(eventType);
            }
        }
    }
}
