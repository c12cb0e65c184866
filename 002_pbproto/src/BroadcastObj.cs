/*
 * Carries one queued broadcast: its type, kill and rune details, and the two time limits that
 * SlainController checks before removing it.
 */
using UnityEngine;

public class BroadcastObj
{
    public bool isActive;

    public float minLastTime;

    public float lastTime = 3f;

    public int broadcastType;

    public string mName;

    public string eName;

    public int killNum;

    public string runeName;

    public string runeColor;

    public BroadcastObj(int _broadcastType, float _minLastTime)
    {
        broadcastType = _broadcastType;
        minLastTime = _minLastTime;
    }
}
