/*
 * Keeps one combined delegate per event key in a shared static table and checks it around each
 * add, remove and broadcast. A key enters with a null delegate when its first listener is being
 * added. It leaves once removal brings the delegate back to null, so OnListenerAdding and
 * OnListenerRemoving run before the caller updates the table, and OnListenerRemoved runs after.
 * Mismatched delegate types throw ListenerException. Broadcasting to an absent key throws
 * BroadcastException only in REQUIRE_LISTENER mode.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 广播模式：REQUIRE_LISTENER 时没有监听者的广播是错误
/// </summary>
public enum MessengerMode
{
    DONT_REQUIRE_LISTENER,
    REQUIRE_LISTENER,
}

/// <summary>
/// 消息中心的内部实现：Messenger 各个参数版本共用的监听表和检查
/// </summary>
public static class MessengerInternal
{
    /// <summary>
    /// Keyed by object, so string and enum event keys share one table; keys that are equal under
    /// Equals are the same event.
    /// </summary>
    public static readonly Dictionary<object, Delegate> eventTable = new Dictionary<object, Delegate>();
    /// <summary>
    /// Plain Broadcast calls (the app's own string events) may fire while no layer listens.
    /// </summary>
    public static readonly MessengerMode DEFAULT_MODE = MessengerMode.DONT_REQUIRE_LISTENER;

    //添加监听前：建立表项，并检查回调的参数类型与已有监听一致
    public static void OnListenerAdding(object eventType, Delegate listenerBeingAdded)
    {
        if (!eventTable.ContainsKey(eventType))
        {
            eventTable.Add(eventType, null);
        }
        Delegate d = eventTable[eventType];
        // A null entry accepts any delegate type; adding a Callback<int> where a Callback<string>
        // is stored throws.
        if (d != null && d.GetType() != listenerBeingAdded.GetType())
        {
            throw new ListenerException(string.Format("Attempting to add listener with inconsistent signature for event type {0}. Current listeners have type {1} and listener being added has type {2}", eventType, d.GetType().Name, listenerBeingAdded.GetType().Name));
        }
    }

    //删除监听前：检查该事件有监听且参数类型一致
    public static void OnListenerRemoving(object eventType, Delegate listenerBeingRemoved)
    {
        Delegate d;
        if (!eventTable.TryGetValue(eventType, out d))
        {
            throw new ListenerException(string.Format("Attempting to remove listener for type {0} but Messenger doesn't know about this event type.", eventType));
        }
        if (d == null)
        {
            throw new ListenerException(string.Format("Attempting to remove listener with for event type {0} but current listener is null.", eventType));
        }
        if (d.GetType() != listenerBeingRemoved.GetType())
        {
            throw new ListenerException(string.Format("Attempting to remove listener with inconsistent signature for event type {0}. Current listeners have type {1} and listener being removed has type {2}", eventType, d.GetType().Name, listenerBeingRemoved.GetType().Name));
        }
    }

    //删除监听后：没有监听者的事件移出表
    public static void OnListenerRemoved(object eventType)
    {
        // Must run after the caller stores the delegate left by removal; a remaining listener
        // keeps the key in the table.
        if (eventTable[eventType] == null)
        {
            eventTable.Remove(eventType);
        }
    }

    public static void OnBroadcasting(object eventType, MessengerMode mode)
    {
        // In the default DONT_REQUIRE_LISTENER mode this never throws, so a broadcast with no
        // listeners is simply dropped by the caller.
        if (mode == MessengerMode.REQUIRE_LISTENER && !eventTable.ContainsKey(eventType))
        {
            throw new BroadcastException(string.Format("Broadcasting message {0} but no listener found.", eventType));
        }
    }

    /// <summary>
    /// Only builds the exception; throwing it is left to the caller.
    /// </summary>
    public static BroadcastException CreateBroadcastSignatureException(object eventType)
    {
        return new BroadcastException(string.Format("Broadcasting message {0} but listeners have a different signature than the broadcaster.", eventType));
    }

    public class BroadcastException : Exception
    {
        public BroadcastException(string msg) : base(msg)
        {
        }
    }

    public class ListenerException : Exception
    {
        public ListenerException(string msg) : base(msg)
        {
        }
    }
}
