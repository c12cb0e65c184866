/*
 * Shows achievement popups one at a time from a single popup that survives scene loads. Instance
 * loads and instantiates the prefab on first access during play. Show either starts a new popup at
 * index 0 or, when one is already open, appends to its queue. Integer ids (type 0) and
 * DAchievement records (type 1) each have their own queue. A click is accepted once isPointDown is
 * true and advances index; when the current queue runs out, the popup switches to the other queue
 * if it has entries, otherwise it clears the static fields and destroys itself.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections.Generic;
using pbproto;

public class GetAchievementDialog : MonoBehaviour,IPointerClickHandler
{
    private static GetAchievementDialog _instance;
    /// <summary>
    /// Set true once a popup exists or is being created, and reset only when the last queue entry
    /// is clicked past.
    /// </summary>
    private static bool initialized;
    bool isPointDown = false;

    public static GetAchievementDialog Instance
    {
        get
        {
            Initialize();
            return _instance;
        }
    }

    /// <summary>
    /// Outside play mode it creates nothing, so Instance returns whatever _instance already holds,
    /// possibly null.
    /// </summary>
    private static void Initialize()
    {
        if (!initialized)
        {
            if (!Application.isPlaying)
                return;

            initialized = true;
            GameObject gameObj = AssetManager.Load<GameObject>("Prefabs/common/GetAchievementDialog");
            GameObject dialog = Instantiate(gameObj);
            _instance = dialog.GetComponent<GetAchievementDialog>();
        }
    }

    public void Awake()
    {
        // A second copy destroys its own GameObject, so only one popup is kept.
        if (_instance != null && _instance != this)
        {
            Destroy(this.gameObject);
        }
        else
        {
            _instance = this;
            initialized = true;
            DontDestroyOnLoad(this.gameObject);
        }
    }

    /// <summary>
    /// Position within the queue that type selects.
    /// </summary>
    private int index;

    List<int> showList;
    List<DAchievement> showList2;

    public Image light2;

    public Image imageIconK;
    public Image imageIcon;

    public Text textName;
    public Text textDes;

    /// <summary>
    /// 0 means showList (ids) is the current queue, 1 means showList2 (records).
    /// </summary>
    int type = 0;

    public static void Show(List<int> list)
    {
        // If a popup is already open, new ids are appended to its queue and the current entry
        // stays on screen. Show(List<int>) and Show(List<DAchievement>) use separate lists; a
        // list is created when the open popup has none yet.
        if (initialized)
        {
            if (Instance.showList == null)
                Instance.showList = new List<int>();
            foreach (int item in list)
            {
                Instance.showList.Add(item);
            }
        }
        else
        {
            // The caller's list is stored by reference, so later appends also go into that list.
            Instance.showList = list;
            Instance.index = 0;
            Instance.type = 0;
            Instance.ShowGetAchievement();
        }

        Instance.isPointDown = false;
    }

    public static void Show(List<DAchievement> list)
    {
        if (initialized)
        {
            if (Instance.showList2 == null)
                Instance.showList2 = new List<DAchievement>();
            foreach (DAchievement item in list)
            {
                Instance.showList2.Add(item);
            }
        }
        else
        {
            Instance.type = 1;
            Instance.index = 0;
            Instance.showList2 = list;
            Instance.ShowGetAchievement2();
        }
        Instance.isPointDown = false;
    }

    void ShowGetAchievement()
    {
        DebugI.Log("showList:" + showList);
        DebugI.Log("showList:" + showList.Count);
        foreach (int item in showList)
        {
            DebugI.Log("item:" + item);
        }
        // The entry is found by its id, and the achievement is then found through the entry's
        // iType.
        AchievementTypeValue atv = AchievementTypeTable.Instance.Find(showList[index]);
        AchievementValue achValue = AchievementTable.Instance.FindForType(atv.iType);
        DebugI.Log("atv:" + atv.id + "  " + atv.iType);
        DebugI.Log("achValue:" + achValue.id + "  " + achValue.iType);
        int level = GetAchievementLevel(achValue, atv);

        // The "0" is fixed in the format, so level 3 gives "AC_achieve_outline03", while level 10
        // gives "AC_achieve_outline010".
        GameUntils.ChangeImageSprite(imageIconK, string.Format("texture/achievement/AC_achieve_outline0{0}", level));
        GameUntils.ChangeImageSprite(imageIcon, string.Format("texture/achievement/AC_achieve_icon{0}", atv.sIconPath));
        textName.text = achValue.sAchievementName;
        // For iType 14 the first parameter is parsed as a score and turned into a rank name. Other
        // types hand ParamList to string.Format.
        if (achValue.iType == 14)
        {
            int score = int.Parse(atv.ParamList[0]);
            RankInfo rf = RankTable.Instance.ScoreToRankInfo(score);

            textDes.text = string.Format(achValue.sAchievementDesc, rf.value.GetRankName());
        }
        else
        {
            textDes.text = string.Format(achValue.sAchievementDesc, atv.ParamList);
        }
    }

    void ShowGetAchievement2()
    {
        DebugI.Log("showList2[index].Id:" + showList2[index].Id + "  showList2[index].uniqueId:" + showList2[index].uniqueId);

        // Here both the entry and the achievement are looked up by the record's own ids, not
        // through iType.
        AchievementTypeValue atv = AchievementTypeTable.Instance.Find(showList2[index].uniqueId);
        AchievementValue achValue = AchievementTable.Instance.Find(showList2[index].Id);
        int leval = GetAchievementLevel(achValue, atv);
        GameUntils.ChangeImageSprite(imageIconK, string.Format("texture/achievement/AC_achieve_outline0{0}", leval));
        GameUntils.ChangeImageSprite(imageIcon, string.Format("texture/achievement/AC_achieve_icon{0}", atv.sIconPath));
        textName.text = achValue.sAchievementName;
        if (achValue.iType == 14)
        {
            int score = int.Parse(atv.ParamList[0]);
            RankInfo rf = RankTable.Instance.ScoreToRankInfo(score);
            textDes.text = string.Format(achValue.sAchievementDesc, rf.value.GetRankName());
        }
        else
        {
            textDes.text = string.Format(achValue.sAchievementDesc, atv.ParamList);
        }
    }

    /// <summary>
    /// Returns the 1-based position of atv in the achievement's TypeValueList, matched by id. For
    /// example, a match at i = 2 gives 3, and no match falls back to 1.
    /// </summary>
    int GetAchievementLevel(AchievementValue achValue, AchievementTypeValue atv)
    {
        for (int i = 0; i < achValue.TypeValueList.Count; i++)
        {
            AchievementTypeValue item = achValue.TypeValueList[i];
            if (item.id == atv.id)
            {
                return i + 1;
            }
        }
        return 1;
    }

    #region 替代OnMouseUp
    public void OnPointerClick(PointerEventData eventData)
    {
        // Clicks do nothing until isPointDown is true; SetToNextLayer sets it one second after
        // Start, and each Show sets it back to false.
        if (!isPointDown)
            return;
        index++;
        // type decides which queue the index is checked against; reaching its end moves on to
        // the other queue if it holds entries, otherwise clears the static fields so the next
        // Show builds a new popup.
        if ((type == 0 && index >= showList.Count) || (type == 1 && index >= showList2.Count))
        {
            if (type == 0 && showList2 != null && showList2.Count > 0)
            {
                // The finished queue is cleared so the type 1 branch cannot switch back and show
                // it again.
                showList = null;
                type = 1;
                index = 0;
                ShowGetAchievement2();
            }
            else if (type == 1 && showList != null && showList.Count > 0)
            {
                showList2 = null;
                type = 0;
                index = 0;
                ShowGetAchievement();
            }
            else
            {
                // Clearing both static fields makes the next Show take its else branch, which
                // loads a new popup.
                _instance = null;
                initialized = false;
                Destroy(this.gameObject);
            }
        }else if (type == 1)
            ShowGetAchievement2();
        else
            ShowGetAchievement();
    }
    #endregion

    void Start()
    {
        Vector3 endValue = new Vector3(0, 0, 180);
        var index = DOTween.To(() => light2.transform.localRotation, r => light2.transform.localRotation = r, endValue, 6).SetLoops(-1, LoopType.Incremental).SetEase(Ease.Linear);
        // Calls SetToNextLayer by name after one second, which enables clicks.
        Invoke("SetToNextLayer", 1);
    }

    void SetToNextLayer()
    {
        isPointDown = true;
    }
}
