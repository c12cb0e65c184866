/*
 * Static front end over the Messenger classes: each method forwards to the Messenger variant with
 * the same number of callback arguments. Broadcasts made here default to
 * MessengerMode.REQUIRE_LISTENER and always pass a mode, instead of falling back to
 * MessengerInternal.DEFAULT_MODE.
 */
using UnityEngine;

/// <summary>
/// 消息中心管理类
/// </summary>
public class MessageManager
{
    public static void RegiestListenter(object mtype, Callback callback)
    {
        Messenger.AddListener(mtype, callback);
    }

    public static void OnBroadcasting(object eventType, MessengerMode mode = MessengerMode.REQUIRE_LISTENER)
    {        
        Messenger.Broadcast(eventType,mode);
    }

    //消息传递带一个参的
    public static void RegiestListenter<T>(object mtype, Callback<T> callback)
    {
        Messenger<T>.AddListener(mtype, callback);
    }

    /// <summary>
    /// Only the one-argument form exposes removal here; the handler must be removed with the same T
    /// it was registered with, or the cast inside Messenger&lt;T&gt; fails.
    /// </summary>
    public static void RemoveListener<T>(object mtype, Callback<T> callback)
    {
        Messenger<T>.RemoveListener(mtype, callback);
    }

    public static void OnBroadcasting<T>(object eventType, T arg1, MessengerMode mode = MessengerMode.REQUIRE_LISTENER)
    {
        Messenger<T>.Broadcast(eventType, arg1, mode);
    }

    //消息传递带两参的
    public static void RegiestListenter<T,U>(object mtype, Callback<T,U> callback)
    {
        Messenger<T,U>.AddListener(mtype, callback);
    }

    public static void OnBroadcasting<T, U>(object eventType, T arg1, U arg2, MessengerMode mode = MessengerMode.REQUIRE_LISTENER)
    {
        Messenger<T, U>.Broadcast(eventType, arg1, arg2, mode);
    }

    //消息传递带三参的
    public static void RegiestListenter<T, U, V>(object mtype, Callback<T, U,V> callback)
    {
        Messenger<T, U,V>.AddListener(mtype, callback);
    }

    public static void OnBroadcasting<T, U,V>(object eventType, T arg1, U arg2,V arg3, MessengerMode mode = MessengerMode.REQUIRE_LISTENER)
    {
        Messenger<T, U,V>.Broadcast(eventType, arg1, arg2,arg3, mode);
    }
}
