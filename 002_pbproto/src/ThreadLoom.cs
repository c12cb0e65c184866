/*
 * Moves work between threads: RunAsync runs an action on a new background thread, and
 * QueueOnMainThread adds one to a locked shared list that Runner.Update empties each frame on the
 * main thread. Both create the Runner on first use, and both log exceptions instead of letting
 * them escape.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

/// <summary>
/// 线程调度：RunAsync 在工作线程上执行，QueueOnMainThread 把动作交回主线程，由 Update 依次执行。
/// The runner object is made on the first call, which comes from the main thread (NetManager's connect).
/// </summary>
public static class ThreadLoom
{
    static readonly List<Action> actions = new List<Action>();
    static Runner runner;

    public static void QueueOnMainThread(Action action)
    {
        lock (actions)
        {
            actions.Add(action);
        }
        EnsureRunner();
    }

    public static void RunAsync(Action action)
    {
        EnsureRunner();
        Thread thread = new Thread(() =>
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        });
        // A background thread does not keep the process alive at exit.
        thread.IsBackground = true;
        thread.Start();
    }

    static void EnsureRunner()
    {
        if (runner == null)
        {
            GameObject go = new GameObject("ThreadLoom");
            // Keeps the runner through scene loads, so queued actions still run after a scene
            // change.
            UnityEngine.Object.DontDestroyOnLoad(go);
            runner = go.AddComponent<Runner>();
        }
    }

    class Runner : MonoBehaviour
    {
        void Update()
        {
            List<Action> current;
            lock (actions)
            {
                // Copying then clearing under the lock lets actions run unlocked; one that queues
                // another runs next frame.
                current = new List<Action>(actions);
                actions.Clear();
            }
            foreach (Action action in current)
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }
    }
}
