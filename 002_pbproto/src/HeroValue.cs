/*
 * Pairs one hero's configuration row, whose list fields arrive as comma-separated strings, with
 * that player's per-hero state. InitValue parses those strings into stats, the Fashions list,
 * skill ids and unlock costs, then picks a default and a current fashion. SetHeroData later copies
 * the server's HeroInfo values and fashion expiry times onto the fashions InitValue built, and
 * setUseFashion switches the current one, so both rely on InitValue having run first. isUsable and
 * isHave both read TryTime.
 */
using System.Collections.Generic;
using LitJson;

//hero start
public class HeroValue
{
    public List<FashionValue> Fashions;
    public int[] PassiveSkill;
    /// <summary>
    /// Current fashion, chosen from Fashions by lastUseFashionId; InitValue falls back to
    /// defaultFashion and SetHeroData falls back to the first fashion.
    /// </summary>
    public FashionValue useFashion;
    /// <summary>
    /// First fashion in Fashions whose iGetWay is 0; left null when none qualifies.
    /// </summary>
    public FashionValue defaultFashion;
    //===custom define start=====
    List<int> costMoneys;
    List<int> costMoneyNums;

    //====custom define end====
    public int id { get; set; }
    public string sName { get; set; }
    public int iSex { get; set; }
    public int iHeroType { get; set; }
    public int iModelId { get; set; }
    public int iQuality { get; set; }
    public int iGetWay { get; set; }
    public string sWayExplain { get; set; }
    public string sCostMoneys { get; set; }
    public string sCostMoneyNums { get; set; }
    /// <summary>
    /// Parallel comma-separated lists read by InitValue: names "HpMax,Atk" with values "500,20" set
    /// HpMax to 500 and HookAtk to 20.
    /// </summary>
    public string sAttrName { get; set; }
    public string sAttrValue { get; set; }
    public string sSkill { get; set; }
    public int iTalentSkill { get; set; }
    public string sPassiveSkill { get; set; }
    public string sFashions { get; set; }

    //Property Param
    public float HpMax { get; set; }
    public float HookAtk { get; set; }

    public float HeroSpeed { get; set; }
    public float HookSpeed { get; set; }
    public float HookLen { get; set; }
    public float HookWidth { get; set; }
    public float PushCd { get; set; }
    public float PushDis { get; set; }
    public float SkillCd { get; set; }
    public float HookVam { get; set; }
    public float View { get; set; }
    public SkillValue skillValue { get; set; }
    /// <summary>
    /// Per-player values copied from the server's HeroInfo in SetHeroData.
    /// </summary>
    public int degree { get; set; }
    public int useNum { get; set; }
    public int firstNum { get; set; }
    /// <summary>
    /// A value of 0 makes isUsable false, and -1 makes isHave true.
    /// </summary>
    public int TryTime { get; set; }
    public int lastTalentPage { get; set; }
    public int lastUseFashionId { get; set; }    //上次使用的时装 Id

    public void InitValue()
    {
        string[] PropertyNames = sAttrName.Split(',');
        float[] PropertyValues = sAttrValue.Split(',').ToFloat();

        // On a length mismatch the method logs and returns before Fashions, skills and cost lists
        // are built, so they keep their earlier values (null on a first call).
        if (PropertyNames.Length != PropertyValues.Length)
        {
            DebugI.LogError("英雄属性名和属性长度不一样!");
            return;
        }


        for (int i = 0; i < PropertyNames.Length; i++)
        {
            // Unknown names fall through to default and are ignored; a repeated name keeps the
            // last value given for it.
            switch (PropertyNames[i])
            {
                case "HpMax":
                    HpMax = PropertyValues[i];
                    break;
                case "Atk":
                    HookAtk = PropertyValues[i];
                    break;
                case "Speed":
                    HeroSpeed = PropertyValues[i];
                    break;
                case "HookSpeed":
                    HookSpeed = PropertyValues[i];
                    break;
                case "HookLen":
                    HookLen = PropertyValues[i];
                    break;
                case "HookWeight":
                    HookWidth = PropertyValues[i];
                    break;
                case "PushCd":
                    PushCd = PropertyValues[i];
                    break;
                case "PushDis":
                    PushDis = PropertyValues[i];
                    break;
                case "SkillCd":
                    SkillCd = PropertyValues[i];
                    break;
                case "HookVam":
                    HookVam = PropertyValues[i];
                    break;
                case "View":
                    View = PropertyValues[i];
                    break;
                default:
                    break;
            }
        }

        // Rebuilt on each call, in the order of the ids in sFashions.
        Fashions = new List<FashionValue>();
        int[] FashionIds = sFashions.Split(',').ToInt();

        //构建该英雄所有的时装列表
        for (int i = 0; i < FashionIds.Length; i++)
        {
            FashionValue fashion = FashionTable.Instance.Find(FashionIds[i]);//查找时装配置
            Fashions.Add(fashion);
        }

        PassiveSkill = sPassiveSkill.Split(',').ToInt();
        int[] activeSkillIds = sSkill.Split(',').ToInt();
        // Only the first id in sSkill becomes skillValue.
        skillValue = SkillTable.Instance.Find(activeSkillIds[0]);

        int[] costMoneyIntList = sCostMoneys.Split(',').ToInt();
        costMoneys = new List<int>(costMoneyIntList);
        int[] costMoneyNumsIntList = sCostMoneyNums.Split(',').ToInt();
        costMoneyNums = new List<int>(costMoneyNumsIntList);
        foreach (FashionValue fv in Fashions)
        {
            if (fv.iGetWay == 0)
            {
                defaultFashion = fv;
                break;
            }
        }

        //确定当前使用时装
        foreach (FashionValue fv in Fashions)
        {
            // lastUseFashionId holds whatever SetHeroData or setUseFashion stored earlier; with no
            // match the default fashion is used below.
            if (fv.id == lastUseFashionId)
            {
                useFashion = fv;
                break;
            }
        }

        if (useFashion == null)
            useFashion = defaultFashion;
    }

    /// <summary>
    /// Copies server state, writes each listed fashion's limitTime onto every Fashions entry with
    /// the same id, then selects the current fashion.
    /// </summary>
    public void SetHeroData(pbproto.HeroInfo info)
    {
        degree = info.degree;
        useNum = info.useNum;
        firstNum = info.firstNum;
        TryTime = info.TryTime;
        DebugI.Log("id:" + info.heroId + " TryTime:" + TryTime);
        lastTalentPage = info.lastTalentPage;
        lastUseFashionId = info.lastUseFashionId;

        //更新时装到期时间
        if (info.fashionList != null && info.fashionList.Count != 0)
        {
            foreach (pbproto.HeroFashion fashion in info.fashionList)
            {
                foreach (FashionValue fv in Fashions)
                {
                    if (fashion.fashionId == fv.id)
                    {
                        fv.limitTime = fashion.limitTime;
                    }
                }
            }
        }
        //更新英雄时装
        if (lastUseFashionId == 0)//如果时装信息是空
        {
            // A zero id means none was stored, so the first fashion becomes current and its id is
            // recorded; indexing Fashions[0] throws if the list is empty.
            lastUseFashionId = Fashions[0].id;
            useFashion = Fashions[0];
        }
        else
        {
            // If no fashion matches, useFashion keeps its previous value.
            foreach (FashionValue fashionTemp in Fashions)
            {
                if (fashionTemp.id == lastUseFashionId)
                {
                    useFashion = fashionTemp;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// The id is stored even when no fashion matches; useFashion then stays unchanged.
    /// </summary>
    public void setUseFashion( int fashionId )
    {
        lastUseFashionId = fashionId;
        foreach (FashionValue fashionTemp in Fashions)
        {
            if (fashionTemp.id == fashionId)
            {
                useFashion = fashionTemp;
                break;
            }
        }
    }

    public bool isUsable()
    {
        // Only TryTime 0 counts as unusable; any other value, including -1, returns true.
        return TryTime == 0 ? false : true;
    }

    public bool isHave()
    {
        // Only TryTime -1 counts as owned.
        if (TryTime == -1)
            return true;
        else
            return false;
    }

    public List<int> CostMoneys
    {// 解锁所需货币类型
        get { return costMoneys; }
        set { costMoneys = value; }
    }
    public List<int> CostMoneyNums
    {// 解锁所需货币数量
        get { return costMoneyNums; }
        set { costMoneyNums = value; }
    }
}
