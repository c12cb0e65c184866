/*
 * Runs the scripted tutorial battle. Start spawns the local hero as ID 0 and an enemy as ID 1 into
 * battlePlayers, then gives the hook controller, both move controllers and the view a reference to
 * the local hero. Each Update first checks whether currentGuideStep differs from lastGuideStep
 * and, if so, calls ShowGuideStep to set up that step's UI. UpdateGuideStep and UpdateTapGuideStep
 * change the step, and a tap at step 17 loads the main scene. While guidePause is false, Update
 * adds up elapsed time and on each fixed tick recomputes target positions for hooks and the local
 * hero, scaling every move by mainDeltaTime / frame.
 */
using System.Collections.Generic;
using DG.Tweening;
using LitJson;
using MoBaCommon;
using UnityEngine;

public class GuideFightController : MonoBehaviour
{
    public Transform heroPoint; //玩家出生点

    [SerializeField]
    private GuideHookController mGuideHookController;
    [SerializeField]
    private GuideMoveController mGuideMoveConrtoller;
    [SerializeField]
    private GuideMoveController mGuideMoveConrtollerB;
    public GuideFightView mGuideFightView;

    /// <summary>
    /// Time left until the next fixed tick; it starts at 0, so the first unpaused Update ticks at
    /// once.
    /// </summary>
    private float currentFrame;                     //当前帧间隔时间

    public Dictionary<int, GuideGouziController> battleHooks = new Dictionary<int, GuideGouziController>();      //战场上的怪物
    public Dictionary<int, GuidePlayerController> battlePlayers = new Dictionary<int, GuidePlayerController>();      //战场上的玩家
    /// <summary>
    /// Real time gathered since the last tick. Movement steps are multiplied by mainDeltaTime /
    /// frame, so a tick that arrives late moves further.
    /// </summary>
    private float mainDeltaTime;        //主帧差值

    /// <summary>
    /// Set at step 14 and when a dash ends at step 11; cleared by UpdateGuideStep and by most taps.
    /// Step changes are still shown while it is set.
    /// </summary>
    public bool guidePause;     //是否暂停引导

    /// <summary>
    /// Indexed by step number in ShowGuideStep, so it needs an entry for every step that is
    /// reached.
    /// </summary>
    public string[] guideText;


    public int currentGuideStep;
    /// <summary>
    /// Length of one fixed tick in seconds of real time. It is also the amount subtracted from
    /// dashTime and flyTime on each tick.
    /// </summary>
    public float frame = 0.03f;
    /// <summary>
    /// Starts at -1 so the first Update always shows the current step.
    /// </summary>
    public int lastGuideStep = -1;

    /// <summary>
    /// Lowered from 10 to 2 when step 7 begins.
    /// </summary>
    public float damageRate = 10f;
    public float guideTime = 1.5f;

    private void Start()
    {
        Application.targetFrameRate = 60;
        Input.multiTouchEnabled = true;
        InitPlayerControlHero();
        InitEnemyHero();
        Sound.StopMusic();
    }

    public void RestartGuide()
    {
        AssetManager.LoadScene("GuideScene");
    }

    /// <summary>
    /// 初始化玩家控制的英雄(注意，当有多个玩家时，有几个玩家就掉几次这个方法，而不是在一个循环里生成)
    /// </summary>
    private void InitPlayerControlHero()
    {
        // The guide map is built before any hero is spawned.
        InitMap.Instance.InitGuideMap();
        GameObject go = null;
        go = Instantiate(Resources.Load<GameObject>("Prefabs/Game/Guide/Butcher"), heroPoint.position, Quaternion.identity);
        //设置父物体，可以用来管理对象
        go.transform.SetParent(heroPoint);
        //让所生成得对象上面挂载对应的脚本，这样就可以是实体具有自己的行为了
        GuidePlayerController gppc = go.GetComponent<GuidePlayerController>();
        gppc.Init(true);
        Camera.main.GetComponent<CameraControl>().FocusOn();
        gppc.selfMark.sprite = gppc.selfMarkS[0];
        gppc.playerID = 0;
        gppc.moveArrow.SetActive(true);
        gppc.mEye.SetActive(true);
        gppc.mBody.SetActive(false);
        gppc.mItemBody.SetActive(true);
        gppc.InitName(UserData.Instance.GetNickName());
        gppc.selfMark.gameObject.SetActive(true);
        gppc.targetPos = go.transform.position;

        // All three input controllers drive this same hero.
        mGuideHookController.mCon = gppc;
        mGuideMoveConrtoller.mCon = gppc;
        mGuideMoveConrtollerB.mCon = gppc;

        // The model is created after Init(true) and before InitBlood and UpdateHookParameter run.
        gppc.Model = new GuideHeroModel();

        gppc.Model.Init(1001);
        gppc.Model.playerName = "屠夫";

        gppc.InitBlood(true);
        gppc.UpdateHookParameter();
        gppc.mGuideFightController = this;
        mGuideHookController.mHeroModel = gppc.Model;
        mGuideFightView.mGuidePlayerController = gppc;
        // The dash button reads the model and the dash fields of this hero.
        mGuideFightView.rushBtnPress.mGuidePlayerController = gppc;
        //使所生成的物体的状态和时间走到实际状态
        go.SetActive(true);
        //将生成好的对象方法字典里面防止位置被销毁
        battlePlayers.Add(gppc.playerID, gppc);

    }

    public void InitEnemyHero()
    {
        GameObject go = null;
        go = Instantiate(Resources.Load<GameObject>("Prefabs/Game/Guide/Butcher"), heroPoint.position, Quaternion.identity);
        //设置父物体，可以用来管理对象
        go.transform.SetParent(heroPoint);
        float teamXVal = 5.0f;
        print("Screen.width/Screen.height:" + (float)Screen.width / (float)Screen.height);
        // On screens narrower than width/height 1.6666666, x scales with the aspect ratio. For
        // 4:3, 1.333 / 1.778 = 0.75 gives 5.5 * 0.75 = 4.125. Ratios from 1.667 up keep the 5.0
        // default, including 16:9 itself.
        if ((float)Screen.width / Screen.height < 1.6666666f)
        {      //如果小于 16:9
            teamXVal = 5.5f * ((float)Screen.width / Screen.height / (16f / 9f));
        }

        go.transform.position = new Vector3(teamXVal, 0f, 0f);

        //让所生成得对象上面挂载对应的脚本，这样就可以是实体具有自己的行为了
        GuidePlayerController gppc = go.GetComponent<GuidePlayerController>();
        gppc.Init(false);
        gppc.selfMark.sprite = gppc.selfMarkS[1];
        gppc.InitName("屠夫");
        gppc.playerID = 1;
        gppc.selfMark.gameObject.SetActive(true);
        gppc.targetPos = go.transform.position;
        gppc.Model = new GuideHeroModel();
        gppc.Model.Init(1001);
        gppc.Model.playerName = "屠夫";
        gppc.InitBlood(true);
        gppc.mGuideFightController = this;

        //使所生成的物体的状态和时间走到实际状态
        go.SetActive(true);
        //将生成好的对象方法字典里面防止位置被销毁
        battlePlayers.Add(gppc.playerID, gppc);

    }

    /// <summary>
    /// Spawns a second Butcher that patrols up and down at the right edge. The x position uses the
    /// same aspect rule as InitEnemyHero, but with a default of 5.5.
    /// </summary>
    public void InitMoveEnemyHero()
    {
        GameObject go = null;
        go = Instantiate(Resources.Load<GameObject>("Prefabs/Game/Guide/Butcher"), heroPoint.position, Quaternion.identity);
        //设置父物体，可以用来管理对象
        go.transform.SetParent(heroPoint);
        float teamXVal = 5.5f;
        if ((float)Screen.width / Screen.height < 1.6666666f)
        {      //如果小于 16:9
            teamXVal = 5.5f * ((float)Screen.width / Screen.height / (16f / 9f));
        }

        go.transform.position = new Vector3(teamXVal, 3f, 0f);

        //让所生成得对象上面挂载对应的脚本，这样就可以是实体具有自己的行为了
        GuidePlayerController gppc = go.GetComponent<GuidePlayerController>();
        gppc.Init(false);
        gppc.selfMark.sprite = gppc.selfMarkS[1];
        gppc.InitName("屠夫");
        gppc.playerID = 1;
        gppc.selfMark.gameObject.SetActive(true);
        gppc.targetPos = go.transform.position;
        gppc.Model = new GuideHeroModel();
        gppc.Model.Init(1001);
        gppc.Model.playerName = "屠夫";
        gppc.InitBlood(true);
        gppc.mGuideFightController = this;
        //将生成好的对象方法字典里面防止位置被销毁
        battlePlayers.Add(gppc.playerID, gppc);

        //使所生成的物体的状态和时间走到实际状态
        go.SetActive(true);

        gppc.mAnimatorController.Walk();

        // The patrol runs from y 3 down to -3 over 0 to 3 seconds, then back up over 3 to 6
        // seconds. SetLoops(-1) repeats it forever, and the sequence is kept on the hero as
        // mAiSequence.
        Sequence sequence = DOTween.Sequence();
        sequence.Insert(0, go.transform.DOMove(new Vector2(teamXVal, -3f), 3.0f).SetEase(Ease.Linear));
        sequence.Insert(3f, go.transform.DOMove(new Vector2(teamXVal, 3f), 3.0f).SetEase(Ease.Linear));
        sequence.SetLoops(-1);
        gppc.mAiSequence = sequence;

    }

    /// <summary>
    /// Spawns the Sparda enemy for the dash lesson. It uses model 1003 and a shorter patrol than
    /// InitMoveEnemyHero.
    /// </summary>
    public void InitDashMoveEnemyHero()
    {
        GameObject go = null;
        go = Instantiate(Resources.Load<GameObject>("Prefabs/Game/Guide/Sparda"), heroPoint.position, Quaternion.identity);
        //设置父物体，可以用来管理对象
        go.transform.SetParent(heroPoint);
        float teamXVal = 5.5f;
        if ((float)Screen.width / Screen.height < 1.6666666f)
        {      //如果小于 16:9
            // The extra 0.5 is added only on screens narrower than the threshold; wider screens
            // stay at 5.5.
            teamXVal = 5.5f * ((float)Screen.width / Screen.height / (16f / 9f)) + 0.5f;
        }

        go.transform.position = new Vector3(teamXVal, 0.5f, 0f);

        //让所生成得对象上面挂载对应的脚本，这样就可以是实体具有自己的行为了
        GuidePlayerController gppc = go.GetComponent<GuidePlayerController>();
        gppc.Init(false);
        gppc.selfMark.sprite = gppc.selfMarkS[1];
        gppc.InitName("斯巴达");
        gppc.playerID = 1;
        gppc.selfMark.gameObject.SetActive(true);
        gppc.targetPos = go.transform.position;
        gppc.Model = new GuideHeroModel();
        gppc.Model.Init(1003);
        gppc.Model.playerName = "斯巴达";
        gppc.InitBlood(true);
        gppc.mGuideFightController = this;
        //将生成好的对象方法字典里面防止位置被销毁
        battlePlayers.Add(gppc.playerID, gppc);
        //使所生成的物体的状态和时间走到实际状态
        go.SetActive(true);

        gppc.mAnimatorController.Walk();

        Sequence sequence = DOTween.Sequence();
        // Patrols between y 0.5 and -0.5, taking one second each way, for a two-second cycle that
        // loops forever.
        sequence.Insert(0, go.transform.DOMove(new Vector2(teamXVal, -0.5f), 1f).SetEase(Ease.Linear));
        sequence.Insert(1f, go.transform.DOMove(new Vector2(teamXVal, 0.5f), 1f).SetEase(Ease.Linear));
        sequence.SetLoops(-1);
        gppc.mAiSequence = sequence;
    }

    /// <summary>
    /// Unpauses and moves on one step. The new step's UI is set up by the next Update, not here.
    /// </summary>
    public void UpdateGuideStep()
    {
        guidePause = false;
        currentGuideStep++;
    }

    /// <summary>
    /// Tap handling per step: at 5 it only unpauses; at 8 it advances without unpausing; at 17 it
    /// stores IsGuide = 1, turns off multi-touch, restarts music and loads MainScene; any other
    /// step unpauses and advances. Every branch then plays the click sound and hides the tap
    /// overlay, the start-fight panel and Block.
    /// </summary>
    public void UpdateTapGuideStep()
    {
        if (currentGuideStep == 5)
        {
            guidePause = false;
        }
        else if (currentGuideStep == 8)
        {
            currentGuideStep++;
        }
        else if (currentGuideStep == 17)
        {
            UserData.SetInt("IsGuide", 1);
            Input.multiTouchEnabled = false;
            Sound.PlayMusic();
            AssetManager.LoadScene("MainScene");
        }
        else
        {
            guidePause = false;
            currentGuideStep++;
        }
        AudioManager.Instance.GuideSoundPlay("eff_click");
        mGuideFightView.taptapCanvas.SetActive(false);
        mGuideFightView.startFight.SetActive(false);
        mGuideFightView.Block.SetActive(false);
    }

    public void HideGuideStep()
    {
        mGuideFightView.guideText.transform.parent.gameObject.SetActive(false);
        mGuideFightView.ResetHookGuide();
    }

    /// <summary>
    /// Sets the caption from guideText[stepNum] while its panel is hidden, shows the panel, then
    /// runs that step's setup.
    /// </summary>
    public void ShowGuideStep(int stepNum)
    {
        mGuideFightView.guideText.transform.parent.gameObject.SetActive(false);
        mGuideFightView.guideText.text = guideText[stepNum];
        mGuideFightView.guideText.transform.parent.gameObject.SetActive(true);
        switch (stepNum)
        {
            case 0:
                mGuideFightView.Block.SetActive(true);
                // The X-scale tween of the view to 1 over 2 seconds is used for its OnComplete.
                // The tap overlay appears only once that tween finishes.
                mGuideFightView.transform.DOScaleX(1f, 2f).OnComplete(delegate
                {
                    mGuideFightView.taptapCanvas.SetActive(true);
               });
                break;
            case 1:          //缓慢出现引导英雄
                mGuideHookController.InitOriPos();
                mGuideFightView.HookGuideStep(0);
                break;
            case 2:          //生成敌对英雄
                // The moving enemy spawns only after the 2-second tween, while centerDis is set to
                // 10 right away.
                mGuideHookController.Release();     
                mGuideHookController.HideAll();
                mGuideFightView.Block.SetActive(true);
                mGuideFightView.transform.DOScaleX(1f, 2f).OnComplete(
                     delegate
               {
                   InitMoveEnemyHero();
                   mGuideHookController.Release();
                   mGuideFightView.taptapCanvas.SetActive(true);
               }
                );
                mGuideHookController.centerDis = 10f;
                break;
            case 3:          //出现突击按钮
                mGuideHookController.ShowRocker();
                mGuideHookController.Release();
                mGuideFightView.HookGuideStep(1);
                break;
            case 4:          //按下吸引武器按钮
                break;
            case 5:          //缓慢出现武器图标
                mGuideFightView.Block.SetActive(true);
                mGuideHookController.HideAll();
                mGuideFightView.transform.DOScaleX(1f, 2f).OnComplete(
                    delegate
                   {
                       mGuideFightView.taptapCanvas.SetActive(true);
                   }
                    );
                break;
            case 6:          //缓慢突出勾子箭头和伤害
                mGuideFightView.Block.SetActive(true);
                mGuideFightView.transform.DOScaleX(1f, 2f).OnComplete(
                     delegate
                   {
                       mGuideFightView.taptapCanvas.SetActive(true);
                   }
                     );
                break;
            case 7:       //按下冲刺攻击，冲刺按钮出现
                mGuideHookController.ShowRocker();
                mGuideHookController.Release();
                // Step 7 spawns the Sparda enemy at once, with no tap delay.
                damageRate = 2f;
                InitDashMoveEnemyHero();
                break;
            case 8:       //缓慢突出冲刺箭头高亮冷却
                mGuideFightView.Block.SetActive(true);
                mGuideHookController.HideAll();
                mGuideFightView.transform.DOScaleX(1f, 2f).OnComplete(
                     delegate
                        {
                            mGuideFightView.taptapCanvas.SetActive(true);
                        }
                    );
                // Unit vector from the enemy (ID 1) to the local hero (ID 0), so both keys must
                // exist. Vector2.Angle gives an unsigned 0 to 180 degrees from up, so the sign is
                // flipped when x > 0. Example: (1,0) gives 90, rotated to -90, which points the
                // arrow right.
                Vector2 v2 = (battlePlayers[0].transform.position - battlePlayers[1].transform.position).normalized;
                battlePlayers[0].guideMoveDirectionV = v2;
                if (v2.x > 0f)
                {
                    battlePlayers[0].guideMoveDirection.DORotate(new Vector3(0f, 0f, -1f * Angle(v2, new Vector2(0f, 1f))), 0);
                }
                else
                {
                    battlePlayers[0].guideMoveDirection.DORotate(new Vector3(0f, 0f, Angle(v2, new Vector2(0f, 1f))), 0);
                }
                battlePlayers[0].guideDirection.SetActive(true);

                break;
            case 9:       //出现移动按钮
                mGuideMoveConrtoller.InitOriPos();
                mGuideFightView.MoveGuideStep(0);
                break;
            case 10:      //消失移动按钮滑道12冲刺
                mGuideMoveConrtoller.gameObject.SetActive(false);
                mGuideMoveConrtollerB.gameObject.SetActive(false);
                 mGuideMoveConrtoller.Release();
                mGuideMoveConrtollerB.Release();
                mGuideHookController.InitRushOriPos();
                mGuideFightView.RushGuideStep(0);
                break;
            case 11:      //缓慢突出12箭头
              mGuideHookController.HideAll();
                mGuideFightView.MoveGuideStep(0);
                break;
            case 12:       //缓慢大招突出
                mGuideMoveConrtoller.Release();
                mGuideMoveConrtollerB.Release();
                mGuideFightView.ResetMoveGuide();
                battlePlayers[0].guideDirection.SetActive(false);
                mGuideFightView.Block.SetActive(true);
                mGuideHookController.HideAll();
                mGuideMoveConrtoller.HideAll();
                mGuideFightView.transform.DOScaleX(1f, 2f).OnComplete(
                     delegate
                        {
                            mGuideFightView.taptapCanvas.SetActive(true);
                        }
                    );
                break;
            case 13:      //缓慢突出经验等级条
                mGuideMoveConrtoller.gameObject.SetActive(false);
                mGuideMoveConrtollerB.gameObject.SetActive(false);
                mGuideMoveConrtoller.Release();
                mGuideMoveConrtollerB.Release();
                mGuideFightView.expBG.SetActive(true);
                mGuideFightView.Block.SetActive(true);
                mGuideFightView.transform.DOScaleX(1f, 2f).OnComplete(
                     delegate
                 {
                     mGuideFightView.taptapCanvas.SetActive(true);
                 }
                );
                break;
            case 14:      //出现移动按钮
                mGuideMoveConrtoller.gameObject.SetActive(true);
                mGuideMoveConrtollerB.gameObject.SetActive(true);
                mGuideMoveConrtoller.ShowAll();
                mGuideFightView.MoveGuideStep(1);
                // When ShowGuideStep is called from Update, lastGuideStep has not yet been
                // updated, so this is true and the stored direction flips. The arrow then points
                // away from the enemy.
                if (currentGuideStep != lastGuideStep)
                {
                    battlePlayers[0].guideMoveDirectionV = -1f * battlePlayers[0].guideMoveDirectionV;
                }
                if (battlePlayers[0].guideMoveDirectionV.x > 0f)
                {
                    battlePlayers[0].guideMoveDirection.DORotate(new Vector3(0f, 0f, -1f * Angle(battlePlayers[0].guideMoveDirectionV, new Vector2(0f, 1f))), 0);
                }
                else
                {
                    battlePlayers[0].guideMoveDirection.DORotate(new Vector3(0f, 0f, Angle(battlePlayers[0].guideMoveDirectionV, new Vector2(0f, 1f))), 0);
                }
                battlePlayers[0].guideDirection.SetActive(true);
                // Movement stops at step 14 until something clears guidePause.
                guidePause = true;
                break;
            case 15:
                mGuideMoveConrtoller.Release();
                mGuideMoveConrtollerB.Release();
                mGuideMoveConrtoller.HideAll();
                mGuideFightView.ResetMoveGuide();
                mGuideFightView.expBG.SetActive(false);
                battlePlayers[0].guideDirection.SetActive(false);
                mGuideFightView.levelUpPanel.SetActive(true);
                break;
            case 16:      //开启战斗
                mGuideMoveConrtoller.HideAll();
                mGuideHookController.HideAll();
                mGuideFightView.Block.SetActive(true);
                mGuideFightView.transform.DOScaleX(1f, 2f).OnComplete(
                     delegate
                 {
                     mGuideFightView.taptapCanvas.SetActive(true);
                 }
                );
                mGuideFightView.allScreenBtn.SetActive(false);
                mGuideFightView.startFight.SetActive(true);
                break;
            case 17:      //隐藏所有单位
                HideGuideStep();
                // Step 17 deactivates every hero still in battlePlayers.
                foreach (KeyValuePair<int, GuidePlayerController> k in battlePlayers)
                {
                    k.Value.gameObject.SetActive(false);
                }
                mGuideFightView.newSkillGuide.SetActive(true);
                mGuideFightView.Block.SetActive(true);
                mGuideFightView.restartBtn.SetActive(false);
                mGuideFightView.transform.DOScaleX(1f, 2f).OnComplete(
                     delegate
                {
                    mGuideFightView.taptapCanvas.SetActive(true);
                }
                );
                mGuideFightView.allScreenBtn.SetActive(true);

                // Light01 turns 180 degrees every 6 seconds. LoopType.Incremental adds each loop
                // on top of the last, so the light keeps spinning with no reset.
                Vector3 targetRotation = new Vector3(0f, 0f, 180f);
                Transform light01 = mGuideFightView.newSkillGuide.transform.Find("Light01");
                DOTween.To(() => light01.localRotation, r => light01.localRotation = r, targetRotation, 6f).SetLoops(-1, LoopType.Incremental).SetEase(Ease.Linear);
                break;
            case 18:
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// The result is unsigned, 0 to 180 degrees; callers pick the rotation sign from the x of the
    /// vector.
    /// </summary>
    private float Angle(Vector2 vec1, Vector2 vec2)
    {
        float angle = Vector2.Angle(vec1, vec2);
        return angle;
    }

    /// <summary>
    /// 服务器返回用人勾资料之后 更新人勾的坐标信息
    /// </summary>
    /// <param name="hookModel"></param>
    public void UpdateAllHookPos(Dictionary<int, GuideGouziController> hookModel)
    {
        // Set when any hook gets back within 0.3 of its owner. The removal is done after the loop,
        // because changing a dictionary during foreach throws.
        bool gouguCollision = false;
        foreach (KeyValuePair<int, GuideGouziController> k in hookModel)
        {
            // A hook whose flyTime has run out heads back to its owner at 0.3 per frame length.
            // Example: frame 0.03 and mainDeltaTime 0.045 give a step of 0.3 * 1.5 = 0.45.
            if (k.Value.flyTime <= 0f)
            {
                Vector2 vec1 = k.Value.mPlayerController.transform.position - k.Value.transform.position;
                Vector2 dire = vec1.normalized;

                k.Value.targetPos = new Vector2(k.Value.transform.position.x + dire.x * 0.3f * mainDeltaTime / frame, k.Value.transform.position.y + dire.y * 0.3f * mainDeltaTime / frame);

                float dis = Vector2.Distance(k.Value.mPlayerController.transform.position, k.Value.transform.position);

                if (dis <= 0.3f)
                {
                    gouguCollision = true;
                    k.Value.BackToPlayer();
                }
            }
            else
            {
                // While flying, the step reduces to hookSpeed * mainDeltaTime / 0.04, because the
                // two frame factors cancel. With mainDeltaTime 0.04 the hook moves hookSpeed along
                // MoveDirection.
                k.Value.flyTime = k.Value.flyTime - frame;
                k.Value.targetPos = new Vector2(k.Value.transform.position.x + k.Value.MoveDirection.x * k.Value.mPlayerController.Model.hookSpeed * frame / 0.04f * mainDeltaTime / frame, k.Value.transform.position.y + k.Value.MoveDirection.y * k.Value.mPlayerController.Model.hookSpeed * frame / 0.04f * mainDeltaTime / frame);
            }
        }
        if (gouguCollision)
        {
            // Only key 0 is removed, whichever hook reached its owner.
            hookModel.Remove(0);
        }

    }

    /// <summary>
    /// 根据标准帧更新所有玩家的坐标信息
    /// 玩家自己通过地图
    /// 其他玩家通过服务器返回的信息
    /// </summary>
    public void UpdateAllPlayerPos(Dictionary<int, GuidePlayerController> playerModel)
    {
        foreach (KeyValuePair<int, GuidePlayerController> l in playerModel)
        {
            // Entries other than ID 0, such as the scripted enemies, are skipped; their tweens
            // move them.
            if (l.Key == 0)
            {        //0表示自己的ID当前全部本地驱动  
                if (l.Value.Model.isDash)
                {
                    // On the tick where dashTime has already run out, the dash ends and targetPos
                    // is left unchanged for that tick.
                    if (l.Value.dashTime <= 0)
                    {
                        l.Value.Model.isDash = false;

                        l.Value.dashObject.SetActive(false);

                        // Ending a dash during step 11 resets and shows both move controllers,
                        // then pauses the guide.
                        if (currentGuideStep == 11)
                        {

                            mGuideMoveConrtoller.Release();
                            mGuideMoveConrtollerB.Release();
                            mGuideMoveConrtoller.gameObject.SetActive(true);
                            mGuideMoveConrtollerB.gameObject.SetActive(true);
                            guidePause = true;
                        }
                    }
                    else
                    {
                        l.Value.dashTime -= frame;
                        //当地冲刺的时候坐标按照特殊速度走，走完之后恢复按摇杆的方向走
                        l.Value.targetPos = new Vector2(l.Value.transform.position.x + l.Value.LastMoveDirection.x * l.Value.Model.dashSpeed * mainDeltaTime / frame, l.Value.transform.position.y + l.Value.LastMoveDirection.y * l.Value.Model.dashSpeed * mainDeltaTime / frame);
                    }
                }
                else
                {
                    l.Value.targetPos = new Vector2(l.Value.transform.position.x + l.Value.MoveDirection.x * l.Value.Model.moveSpeed * mainDeltaTime / frame, l.Value.transform.position.y + l.Value.MoveDirection.y * l.Value.Model.moveSpeed * mainDeltaTime / frame);
                }

            }
        }
    }

    // Update is called once per frame
    private void Update()
    {
        // The step change is handled before the pause check, so new step UI appears even while
        // movement is paused.
        if (currentGuideStep != lastGuideStep)
        {
            print("guideStep");
            ShowGuideStep(currentGuideStep);
            lastGuideStep = currentGuideStep;
        }
        if (guidePause)
        {
            return;
        }
        // Ticking at 60 fps with frame 0.03: after a tick, two frames leave currentFrame at about
        // 0.0133 and then -0.0033. The third frame ticks with mainDeltaTime of about 0.0333, a
        // scale of 1.11. The frame that ticks adds no time.
        if (currentFrame <= 0f)
        {
            currentFrame = frame;
            UpdateAllHookPos(battleHooks);
            UpdateAllPlayerPos(battlePlayers);
            mainDeltaTime = 0;
        }
        else
        {
            currentFrame -= Time.deltaTime;
            mainDeltaTime += Time.deltaTime;
        }
    }
}
