/*
 * Static delegates that forward debug, error and warning messages to Unity's console.
 */
using System;
using UnityEngine;

public class Log
{
    public static Action<object> Debug = UnityEngine.Debug.Log;
    public static Action<object> Error = UnityEngine.Debug.LogError;
    public static Action<object> Waring = UnityEngine.Debug.LogWarning;
}
