/*
 * Loads hero rows from the ConfHero JSON once, calling InitValue on each, then applies server hero
 * data to them by hero id. Both SetHeroInfo overloads and SetUseFashion go through Find and skip
 * ids with no row; clear resets only TryTime.
 */
using UnityEngine;
using System.Collections.Generic;

#region 文件自动生成,禁止手动修改,如需修改请修改工具内容
public class HeroTable
{
    public List<HeroValue> Data;

    private static HeroTable _instance;
    private static bool initialized = false;
    public static HeroTable Instance
    {
        get
        {
            Initialize();
            return _instance;
        }
    }

    private static void Initialize()
    {
        if (!initialized)
        {
            initialized = true;
            _instance = Load();
        }
    }

    public static HeroTable Load()
    {
        string jsonTxt = GameUntils.LoadJson("Config/ConfHero");  
        HeroTable table = LitJson.JsonMapper.ToObject<HeroTable>(jsonTxt);
        // InitValue runs before the table is handed out, so every row is set up before any server
        // data is applied.
        foreach (HeroValue temp in table.Data)
        {
            temp.InitValue();
        }
        return table;
    }

    public HeroValue Find(int id)
    {
        for (int i = 0; i < Data.Count; i++)
        {
            if (Data[i].id == id)
            {
                return Data[i];
            }
        }

        return null;
    }
    /// <summary>
    /// Applies a whole hero list; heroes without a matching config row are ignored.
    /// </summary>
    public void SetHeroInfo(pbproto.SGC_NTF_LoadHeroInfo info)
    {
        foreach (pbproto.HeroInfo hi in info.heroList)
        {
            HeroValue temp = Find(hi.heroId);
            if (temp != null)
            {
                temp.SetHeroData(hi);
            }
        }
    }
    public void SetHeroInfo(pbproto.HeroInfo info)
    {
        HeroValue temp = Find(info.heroId);
        if (temp != null)
        {
            temp.SetHeroData(info);
        }
    }
    public void SetUseFashion(int heroId,int fashionId)
    {
        HeroValue hv = Find(heroId);
        if (hv != null)
        {
            hv.setUseFashion(fashionId);
        }
    }

    public void clear()
    {
        foreach (HeroValue temp in Data)
        {
            // Other hero state set by SetHeroData is left as it is.
            temp.TryTime = 0;
        }
    }
}
#endregion
