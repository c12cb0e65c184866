/*
 * Runs the main lobby layer: it shows the player's head, name, level, experience bar and rank, and
 * displays the model of the last used hero in its last used fashion. The model is rebuilt only
 * when that fashion id changes between enables. A survey button is shown once the survey is not
 * yet rewarded and at least three games have been played, and the survey dialog opens
 * automatically only the first time. User info and survey state are also refreshed by Messenger
 * events that are subscribed in Awake and removed in OnDestroy.
 */
using UnityEngine;
using UnityEngine.UI;

public class ManiMainLayer : CustomLayer
{
    public Transform rolePosition;
    public Image imageHead;
    public Image imageHeadK;
    public Text text_name;
    public Text textLevel;
    public Slider sliderExp;
    public RankLevel rankLevel;
    public BtnSigninIcon btnSigninIcon;

    public BtnSurveyIcon btnSurvey;

    GameObject showHero;

    /// <summary>
    /// Fashion id of the model in showHero; compared on each enable to decide whether the model
    /// must be rebuilt.
    /// </summary>
    int showFashion;

    private void Awake()
    {
        this.transform.iphoneXAdaptation();
        // A screen of exactly 2436 by 1125 also gets a bottom offset of 26 on top of the general
        // adaptation.
        if (Screen.width == 2436 && Screen.height == 1125)//iphoneX
        {
            RectTransform rectTransform = (this.transform) as RectTransform;
            rectTransform.offsetMin = new Vector2(0, 26);
        }
        // Each listener added here is removed in OnDestroy, so a destroyed layer receives no more
        // events.
        Messenger.AddListener("MainUserInfo", UpdateUserInfo);
        Messenger.AddListener("SurveyState", UpdateSurveyState);
    }

    void OnDestroy()
    {
        Messenger.RemoveListener("MainUserInfo", UpdateUserInfo);
        Messenger.RemoveListener("SurveyState", UpdateSurveyState);
    }

    private void OnEnable()
    {
        UpdateUserInfo();       
        rankLevel.SetValue2(UserData.Instance.GetRankScore(), false);
        int heroid = UserData.Instance.GetLastUseHero();
        HeroValue value = HeroTable.Instance.Find(heroid);
        // If the model already exists and its fashion id matches, it is kept as it is; otherwise
        // the old model is destroyed and a new one is loaded.
        if (showHero != null)
        {
            if (showFashion != value.lastUseFashionId)
            {
                Destroy(showHero);
                GameObject prefab = AssetManager.Load<GameObject>(string.Format("animation/HeroPerfabs/Heros/Hero{0}", value.lastUseFashionId));
                GameObject obj = Instantiate(prefab);
                // Scale is set before SetParent, which keeps world transform by default, so the
                // model stays at 1.6 in world space whatever the parent's scale.
                obj.transform.localScale = new Vector3(1.6f, 1.6f, 1.6f);
                obj.transform.SetParent(rolePosition);
                obj.transform.localPosition = Vector2.zero;
                showHero = obj;
                showFashion = value.lastUseFashionId;
            }
        }
        else
        {
            GameObject prefab = AssetManager.Load<GameObject>(string.Format("animation/HeroPerfabs/Heros/Hero{0}", value.lastUseFashionId));
            GameObject obj = Instantiate(prefab);
            obj.transform.localScale = new Vector3(1.6f, 1.6f, 1.6f);
            obj.transform.SetParent(rolePosition);
            obj.transform.localPosition = Vector2.zero;
            showHero = obj;
            showFashion = value.lastUseFashionId;
        }

        btnSigninIcon.UpdateState();

        // The survey dialog opens only while the stored "ShowSurvey" value is not 1; setting it to
        // 1 first means it opens once, while the button itself stays visible until the survey is
        // rewarded.
        if (UserData.Instance.GetSurveyState() != pbproto.EQuestDailyStatus.Rewarded && UserData.Instance.GetPlayCount() >= 3)
        {
            btnSurvey.gameObject.SetActive(true);
            if (UserData.GetInt("ShowSurvey", 0) != 1)
            {
                UserData.SetInt("ShowSurvey", 1);
                DialogManager.ShowSurveyDialog();
            }
        }
        else
        {
            btnSurvey.gameObject.SetActive(false);
        }
    }

    public override void UpdateLayer()
    {
    }

    /// <summary>
    /// Performs the same survey check as OnEnable, run when the "SurveyState" message arrives.
    /// </summary>
    private void UpdateSurveyState()
    {
        if (UserData.Instance.GetSurveyState() != pbproto.EQuestDailyStatus.Rewarded && UserData.Instance.GetPlayCount() >= 3)
        {
            btnSurvey.gameObject.SetActive(true);
            if (UserData.GetInt("ShowSurvey", 0) != 1)
            {
                UserData.SetInt("ShowSurvey", 1);
                DialogManager.ShowSurveyDialog();
            }
        }
        else
        {
            btnSurvey.gameObject.SetActive(false);
        }
    }

    // Use this for initialization
    void Start()
    {

    }

    //--------------------玩家信息------------
    private void UpdateUserInfo()
    { 
        GameUntils.ChangeImageSprite(imageHead, string.Format("texture/common/PL_user_img{0}", UserData.Instance.charInfo.HeadId));
        textLevel.text = UserData.Instance.levelInfo.curLv.ToString();
        text_name.text = UserData.Instance.GetNickName();
        float needExp = LevelTable.Instance.GetLevelNeedExp(UserData.Instance.levelInfo.curLv);
        // A required experience of 0 fills the bar instead of dividing by zero; otherwise needExp
        // is a float, so the ratio is fractional, e.g. 30 of 120 gives 0.25.
        if (needExp == 0)
        {
            sliderExp.value = 1;
        }
        else
        {
            sliderExp.value = UserData.Instance.levelInfo.curExp / needExp;
        }
    }
    /// <summary>
    /// MainScene.Instance is null once the main scene is destroyed, so the call is skipped then.
    /// </summary>
    public void onTouchRole()
    {
        Sound.PlayClickSound();
        if (MainScene.Instance != null)
        {
            MainScene.Instance.ShowRoleLayer();
        }
    }

    public void onClickServiceCenter()
    {
        LORMEVIOService.Instance.showService(LORMEVIOUserData.Instance.uuid, "1",UserData.Instance.CharUid.ToString(),UserData.Instance.charInfo.CharName,
            UserData.Instance.levelInfo.curLv.ToString(), "0",GameConfig.GameVersion);
    }
}
