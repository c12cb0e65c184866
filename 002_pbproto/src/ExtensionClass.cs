/*
 * Static helpers used across the UI. They cover dialog tweening, Image changes forwarded to
 * GameUntils, CanvasScaler matching, byte array joining, string array parsing, number and time
 * formatting, Unix timestamp conversion and colour parsing. The methods do not depend on each
 * other, except that StringToColor hands its parsed number to IntToColor.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using pbmsg;
using MoBaCommon.Dto;
using MoBaCommon.Dto.Tool;
using GameNetwork;
using ProjectGaia.Controller;

public static class ExtensionClass
{
    #region 动画
    public static float DIALOG_ANIMATION_TIME = 0.2f;
    public static float DIALOG_ANIMATION_TIME1 = 0.16f;
    public static float DIALOG_ANIMATION_TIME2 = 0.12f;
    public static void ShowAnimation(this Transform tf,Image mask = null)
    {
        // Moves the transform 15 units down, then tweens its local position to Vector3.zero over
        // 0.24 seconds, so it slides up and ends at its parent's origin.
        Vector3 startPos = tf.localPosition;
        tf.localPosition = tf.localPosition + new Vector3(0, -15, 0);
        DOTween.To(() =>
        {
            return tf.localPosition;
        },
        x =>
        {
            tf.localPosition = x;
        }, Vector3.zero, 0.24f);
    }
    public static void HideDialog(this Transform tf, Image mask = null, Action action = null)
    {

    }
    #endregion

    public static void ChangeImageSprite(this Image image, string file) { GameUntils.ChangeImageSprite(image, file); }
    public static void SetImageToGray(this Image image) { GameUntils.SetImageToGray(image); }
    public static void RemoveImageMaterial(this Image image) { GameUntils.RemoveImageMaterial(image); }

    public static void iphoneXAdaptation(this Transform transform)
    {
        
    }

    /// <summary>
    /// Screens at least twice as wide as tall match height (1), and others match width (0). For
    /// example, 2436 by 1125 gives 2 and matches height, while 1920 by 1080 matches width. Without
    /// a CanvasScaler nothing changes.
    /// </summary>
    public static void GameAdaptation(this Transform transform)
    {
        CanvasScaler scaler = transform.GetComponent<CanvasScaler>();
        if (null == scaler)
            return;

        float screenRatio = Screen.width / Screen.height;
        if (screenRatio >= 2)
        {
            scaler.matchWidthOrHeight = 1;
        }
        else
        {
            scaler.matchWidthOrHeight = 0;
        }
    }

    public static void GameAdaptation(this CanvasScaler cs)
    {
        if (null == cs)
            return;

        float screenRatio = Screen.width / Screen.height;
        if (screenRatio >= 2)
        {
            cs.matchWidthOrHeight = 1;
        }
        else
        {
            cs.matchWidthOrHeight = 0;
        }
    }
    
    /// <summary>
    /// Both arrays must be non-null. For lengths 3 and 2, the result has 5 bytes, with b starting
    /// at index 3.
    /// </summary>
    public static byte[] Concat(this byte[] a, byte[] b)
    {
        byte[] c = new byte[a.Length + b.Length];
        Array.Copy(a, 0, c, 0, a.Length);
        Array.Copy(b, 0, c, a.Length, b.Length);

        return c;
    }

    public delegate bool DictionaryLoopEvent<T, T1>(KeyValuePair<T, T1> v);
    /// <summary>
    /// The callback's bool result does not stop the loop. The callback must not add or remove keys,
    /// since changing a Dictionary while enumerating it throws.
    /// </summary>
    public static void Loop<T, T1>(this Dictionary<T, T1> dic, DictionaryLoopEvent<T, T1> callback)
    {
        foreach (var kv in dic)
        {
            bool clear = callback(kv);
        }
    }
    /// <summary>
    /// Any entry that does not parse throws; float.Parse uses the current culture, so the decimal
    /// separator depends on the device.
    /// </summary>
    public static float[] ToFloat(this string[] list)
    {
        float[] o = new float[list.Length];
        for (int i = 0; i < list.Length; i++)
        {
            o[i] = float.Parse(list[i]);
        }
        return o;
    }
    public static int[] ToInt(this string[] list)
    {
        int[] o = new int[list.Length];
        for (int i = 0; i < list.Length; i++)
        {
            o[i] = int.Parse(list[i]);
        }
        return o;
    }

    public static string toMoneyString(this int n)
    {
        // The culture's format is cloned because CurrentInfo may be read-only and is shared. With
        // no symbol, comma grouping and no decimals, 1234567 becomes 1,234,567.
        object nfi = System.Globalization.NumberFormatInfo.CurrentInfo.Clone();

        NumberFormatInfo nfi2 = nfi as NumberFormatInfo;
        nfi2.CurrencySymbol = string.Empty;
        nfi2.CurrencyGroupSeparator = ",";
        nfi2.CurrencyDecimalDigits = 0;

        return n.ToString("C", nfi2);
    }

    public static string toTimeString(this int n)
    {
        // Hours are not wrapped at 24: 3725 gives 01:02:05 and 90000 gives 25:00:00.
        string timeStr = string.Format("{0:D2}:{1:D2}:{2:D2}", n / 3600, (n % 3600) / 60, (n % 60));
        return timeStr;
    }

    public static string ToFormatTime(this int n)
    {
        // Treats n as seconds since the Unix epoch shifted to local time, at 10,000,000 ticks per
        // second, and prints only the date part.
        long lTime = (long)n;//获取时间戳
        System.DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
        long lTimeTricks = startTime.Ticks + lTime * 10000000;
        System.DateTime dt = new DateTime(lTimeTricks);
        return dt.ToString("yyyy.MM.dd");
    }
    public static string ToFormatTime(this uint n)
    {
        long lTime = (long)n;//获取时间戳
        System.DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
        long lTimeTricks = startTime.Ticks + lTime * 10000000;
        System.DateTime dt = new DateTime(lTimeTricks);
        return dt.ToString("yyyy.MM.dd");
    }
    public static DateTime ConvertTimeStampToDateTime(long timeStamp)
    {
        System.DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
        long lTimeTricks = startTime.Ticks + timeStamp * 10000000;
        DateTime dateTime = new DateTime(lTimeTricks);
        return dateTime;
    }
    public static long ConvertToTimestamp(System.DateTime time)
    {
        DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
        // Inverse of ConvertTimeStampToDateTime: the whole seconds between time and the local
        // epoch, with the fraction cut off.
        return (long)((time - startTime).TotalSeconds);
    }


    public static Color StringToColor(string colorStr)
    {
        if (string.IsNullOrEmpty(colorStr))
        {
            // Null or empty input yields the default Color, with every channel zero.
            return new Color();
        }
        // The string must be bare hex digits such as 336699; a # or 0x prefix makes int.Parse
        // throw.
        int index = int.Parse(colorStr, NumberStyles.AllowHexSpecifier);
        return IntToColor(index);
    }
    /// <summary>
    /// Takes bits 16-23 as red, 8-15 as green and 0-7 as blue, each divided by 255, with alpha
    /// fixed at 1. For example, 0x336699 gives 0.2, 0.4 and 0.6. Any higher bits are ignored.
    /// </summary>
    public static Color IntToColor(int colorInt)
    {
        float f = 255.0f;
        int b = 0x0000ff & colorInt;
        int g = 0x00ff00 & colorInt;
        g >>= 8;
        int r = 0xff0000 & colorInt;
        r >>= 16;

        Color c = new Color(r / f, g / f, b / f, 1.0f);

        return c;
    }
}
