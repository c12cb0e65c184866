/*
 * Shows messages to the player through AssertDialog.Instance; the four logging methods have empty
 * bodies, so calls to them do nothing, and a null SystemTip falls back to a generic error text.
 */
using UnityEngine;

/// <summary>
/// 调试日志与提示
/// </summary>
public class DebugI
{
    public static void Log(string s)
    {
    }

    public static void LogWarning(string s)
    {
    }


    public static void ThreadLog(string s)
    {
    }

    public static void LogError(string s)
    {
    }

    public static void ShowTips(string s)
    {
        AssertDialog.Instance.Show(s);
    }

    public static void ShowSystemTips(pbproto.SystemTip tip)
    {
        if (null == tip)
        {
            ShowTips("未知错误!");
            return;
        }

        AssertDialog.Instance.ShowSystemTip(tip, null);
    }
}
