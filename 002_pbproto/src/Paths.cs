/*
 * Defines folder path prefixes for sound, UI, head, item, hero and skill assets. GetSoundFullName
 * always uses the UI sound folder, so "click" becomes "Sound/UI/click".
 */
using MoBaCommon.Dto;
using UnityEngine;

public class Paths : MonoBehaviour
{
    public const string RES_SOUND_UI = "Sound/UI/";
    public const string RES_SOUND_SELECT = "Sound/Select/";
    public const string RES_SOUND_FIGHT = "Sound/Fight/";
    public const string RES_UI = "Prefabs/Game/UI/";
    public const string RES_HEAD = "Prefabs/Game/Head/";
    public const string RES_ITEM = "Prefabs/Game/Item/";
    public const string RES_HERO = "Prefabs/common/Hero/";
    public const string RES_SKILL = "Prefabs/Game/Skill/";

    public static string GetSoundFullName(string name)
    {
        return RES_SOUND_UI + name;
    }

}
