/*
 * Drives an on-screen joystick that aims and fires a hook skill. A press records the touch point
 * and starting direction. While the pointer is held, Update recomputes the aim in hookPos in one
 * of two ways. It auto-aims at the nearest live enemy while the finger stays near the press point.
 * Once the finger moves past centerDis, it switches to manual aim from the drag vector for the
 * rest of the press. Update also moves the knob, checks the cancel zone and periodically syncs a
 * special aiming mode. On release it either sends the hook request or cancels, then snaps the
 * joystick back to originPos.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections.Generic;

public class HookTouchHandler : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    /// <summary>
    /// Largest knob offset in nContent local units; Update clamps rDis to this.
    /// </summary>
    public float radius = 100f;

    private Vector3 cNoReactionDisUnused;
    /// <summary>
    /// Distance from the pointer to downPos each frame, compared against noReactionDis.
    /// </summary>
    private float cNoReactionDis;
    /// <summary>
    /// Screen-pixel distance from touchPos within which aiming stays automatic; once it is
    /// exceeded, manual aiming is used until release.
    /// </summary>
    public float centerDis = 10f;
    /// <summary>
    /// Dead zone around downPos: inside it manual mode refreshes rDis but keeps the previous
    /// hookPos.
    /// </summary>
    public float noReactionDis = 10f;
    public int cancelDis = 350;
    public Transform nContent;
    public Canvas canvas;
    public RectTransform rectTransform;
    private Soldier mCon;
    private MoBaCommon.Dto.THeroModel mHeroModel;
    /// <summary>
    /// Reports isTouchDown; the setter ignores assigned values.
    /// </summary>
    public bool isAimming { get { return isTouchDown; } set { } }
    /// <summary>
    /// Pointer distance from touchPos, measured only while aiming is still automatic.
    /// </summary>
    public float dis;
    /// <summary>
    /// Pointer distance from downPos, used as the knob offset before clamping to radius.
    /// </summary>
    private float rDis;
    /// <summary>
    /// Countdown in seconds; each time it reaches zero it is reset to frameTime and one sync step
    /// runs.
    /// </summary>
    float logicFrame;
    /// <summary>
    /// Extra horizontal inset, in 1136x640 reference pixels, applied on wide screens.
    /// </summary>
    public float deltaPXX;

    void Awake()
    {
        // Integer division: a 2340x1080 screen gives 2 and matches height, while 1920x1080 gives 1
        // and matches width.
        if (Screen.width / Screen.height >= 2)
        {
            canvas.gameObject.GetComponent<CanvasScaler>().matchWidthOrHeight = 1f;
            deltaPXX = 58;
        }
        else
        {
            canvas.gameObject.GetComponent<CanvasScaler>().matchWidthOrHeight = 0f;
            deltaPXX = 0;
        }
    }

    /// <summary>
    /// Computes the joystick and cancel-button screen positions by scaling a 1136x640 reference
    /// layout. Example at 1920x1080: adaptorRate is about 1.69, originPos is about (1683.4, 245.1).
    /// </summary>
    public void InitOriPos()
    {
        //自适应
        if (Screen.width / Screen.height >= 2)
        {
            canvas.gameObject.GetComponent<CanvasScaler>().matchWidthOrHeight = 1f;
            deltaPXX = 58;
            // Scales the 60 reference-pixel cancel radius used in Update and TouchUp. Example at
            // 2340x1080: 1080/640 = 1.6875.
            adaptorRate = Screen.height / 640f;
            originPos = new Vector3(Screen.width - (140 + deltaPXX) * Screen.height / 640, 145 * Screen.height / 640f, 0f);
            // Y is measured down from the top edge, so the cancel button sits near the top right
            // while the joystick sits near the bottom right.
            cancelOriginPos = new Vector3(Screen.width - (65 + deltaPXX) * Screen.height / 640, Screen.height - 221 * Screen.height / 640f, 0f);
            downPos = originPos;
        }
        else
        {
            canvas.gameObject.GetComponent<CanvasScaler>().matchWidthOrHeight = 0;
            deltaPXX = 0;
            adaptorRate = Screen.width / 1136f;
            originPos = new Vector3(Screen.width - (140 + deltaPXX) * Screen.width / 1136, 145 * Screen.width / 1136f, 0f);
            cancelOriginPos = new Vector3(Screen.width - (65 + deltaPXX) * Screen.width / 1136, Screen.height - 221 * Screen.width / 1136f, 0f);
            downPos = originPos;
        }

        // Both objects are switched on so their RectTransforms can be placed. The cancel area is
        // hidden again once placed.
        cancelArea.gameObject.SetActive(true);
        rocker.SetActive(true);
        // The 0.1 s X-scale tween serves as a delay; positioning happens only in its completion
        // callback.
        transform.DOScaleX(1, 0.1f).OnComplete(() =>
        {
            Vector2 localPoint;
            // Converts the screen point into canvas-local coordinates through the canvas camera;
            // the position is assigned only when the conversion succeeds.
            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, downPos, canvas.worldCamera, out localPoint))
            {
                rectTransform.anchoredPosition = localPoint;

            }
            Vector2 localPointCancel;
            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, cancelOriginPos, canvas.worldCamera, out localPointCancel))
            {
                cancelArea.anchoredPosition = localPointCancel;

            }
            cancelArea.gameObject.SetActive(false);
        });//设置初始位置（原本的位置）为down的位置 
        // Every skill button gets the same layout pass.
        for (var i = 0; i < skillBtns.Length; i++)
        {
            skillBtns[i].InitOriPos();
        }
    }

    /// <summary>
    /// Holds the hookPos captured at the last sync step.
    /// </summary>
    private Vector2 lastMoveDirection = new Vector2(0, 0);
    /// <summary>
    /// Sync interval in seconds; 0.066 gives roughly 15 sync steps per second.
    /// </summary>
    public float frameTime = 0.066f;
    private Image nContentImage;
    /// <summary>
    /// Stays -1 until InitOriPos runs. The cancel threshold 60 * -1 is then negative, so no
    /// distance can fall inside it.
    /// </summary>
    private float adaptorRate = -1;
    void Start()
    {
        // Cached so TouchDown and TouchUp can swap the knob sprite.
        nContentImage = nContent.gameObject.GetComponent<Image>();
        Vector2 localPoint;
        if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, downPos, canvas.worldCamera, out localPoint))
        {
            rectTransform.anchoredPosition = localPoint;

        }
        Vector2 localPointCancel;
        if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, cancelOriginPos, canvas.worldCamera, out localPointCancel))
        {
            cancelArea.anchoredPosition = localPointCancel;

        }
    }
    /// <summary>
    /// Returns the normalized direction from the controlled hero to the closest enemy in
    /// enemyInsightList. Entries must be non-null, not dead and within 10 units. The first match is
    /// taken; later matches replace it only when strictly closer, so ties keep the earlier one.
    /// With no match it returns MoveTouchHandle.movePos unchanged.
    /// </summary>
    public Vector3 AutoDirection()
    {
        Vector3 tempDir = MoveTouchHandle.movePos;
        float tempMax = 10;
        int count = 0;//人数统计

        float distance = 0;
        GameObject item = null;
        for (int i = 0; i < HookTouchHandler.enemyInsightList.Count; i++)
        {
            if (HookTouchHandler.enemyInsightList[i] != null && !HookTouchHandler.enemyInsightList[i].GetComponent<Soldier>().Model.isDead)
            {
                // Vector2.Distance drops z, so range is judged in the x-y plane.
                float d = Vector2.Distance(HookTouchHandler.enemyInsightList[i].transform.position, GameData.MyControl.transform.position);
                if (d <= tempMax)
                {
                    count++;
                    if (count == 1)
                    {
                        item = HookTouchHandler.enemyInsightList[i];
                        tempDir = (HookTouchHandler.enemyInsightList[i].transform.position - GameData.MyControl.transform.position).normalized;
                        distance = d;
                    }
                    else if (count > 1)
                    {
                        if (distance > d)
                        {
                            item = HookTouchHandler.enemyInsightList[i];
                            tempDir = (HookTouchHandler.enemyInsightList[i].transform.position - GameData.MyControl.transform.position).normalized;
                            distance = d;
                        }
                    }
                }
            }
        }
        return tempDir;
    }

    /// <summary>
    /// Work happens only between a press and a release.
    /// </summary>
    void Update()
    {
        if (isTouchDown)
        {
            Vector3 dir = new Vector3(0, 0, 0);
            // With one touch the mouse position is used. With two or more, the one of the first
            // two touches with the larger x is treated as the aiming finger, since the joystick
            // sits near the right edge.
            if (Input.touchCount < 2)
            {
                cancelBtnDis = Vector2.Distance(Input.mousePosition, cancelOriginPos);
                // dir points from the finger toward downPos; hookPos uses -dir so it points from
                // the joystick centre toward the finger.
                dir = (downPos - Input.mousePosition).normalized;
                cNoReactionDis = Vector2.Distance(Input.mousePosition, downPos); 
                
                // Inside the dead zone, manual mode leaves hookPos as it was.
                if (cNoReactionDis <= noReactionDis)
                {
                    if (isManualOperation)
                    {
                        rDis = Vector2.Distance(Input.mousePosition, downPos);
                    }
                    else
                    {
                        // While still within centerDis of the press point, the aim keeps snapping
                        // to the nearest enemy each frame. Leaving it sets isManualOperation,
                        // which only TouchUp clears.
                        dis = Vector2.Distance(Input.mousePosition, touchPos);
                        deltaDis = dis;
                        if (dis <= centerDis)
                        {
                            hookPos = AutoDirection();
                        }
                        else
                        {
                            isManualOperation = true;
                            rDis = Vector2.Distance(Input.mousePosition, downPos);
                        }
                    }

                }
                else
                {
                    if (isManualOperation)
                    {
                        rDis = Vector2.Distance(Input.mousePosition, downPos);
                        hookPos = new Vector3(-dir.x, -dir.y, 0);
                    }
                    else
                    {
                        dis = Vector2.Distance(Input.mousePosition, touchPos);
                        deltaDis = dis;
                        if (dis <= centerDis)
                        {
                            hookPos = AutoDirection();
                        }
                        else
                        {
                            isManualOperation = true;
                            hookPos = new Vector3(-dir.x, -dir.y, 0);
                            rDis = Vector2.Distance(Input.mousePosition, downPos);
                        }
                    }
                }

            }
            else
            {
                if (Input.GetTouch(1).position.x > Input.GetTouch(0).position.x)
                {
                    cancelBtnDis = Vector2.Distance(Input.GetTouch(1).position, cancelOriginPos);
                    dir = (downPos - new Vector3(Input.GetTouch(1).position.x, Input.GetTouch(1).position.y, 0)).normalized;
                    cNoReactionDis = Vector2.Distance(Input.mousePosition, downPos);
                    if (cNoReactionDis <= noReactionDis)
                    {
                        if (isManualOperation)
                        {
                            rDis = Vector2.Distance(Input.GetTouch(1).position, downPos);
                            
                        }
                        else
                        {
                            dis = Vector2.Distance(Input.mousePosition, touchPos);
                            deltaDis = dis;
                            if (dis <= centerDis)
                            {
                                hookPos = AutoDirection();
                            }
                            else
                            {
                                isManualOperation = true;
                                rDis = Vector2.Distance(Input.GetTouch(1).position, downPos);
                            }
                        }
                    }
                    else
                    {
                        if (isManualOperation)
                        {
                            hookPos = new Vector3(-dir.x, -dir.y, 0);
                            rDis = Vector2.Distance(Input.GetTouch(1).position, downPos);
                        }
                        else
                        {
                            dis = Vector2.Distance(Input.GetTouch(1).position, touchPos);
                            deltaDis = dis;
                            if (dis <= centerDis)
                            {
                                hookPos = AutoDirection();
                            }
                            else
                            {
                                isManualOperation = true;
                                hookPos = new Vector3(-dir.x, -dir.y, 0);
                                rDis = Vector2.Distance(Input.GetTouch(1).position, downPos);
                            }
                        }
                    }
                }
                else
                {
                    cancelBtnDis = Vector2.Distance(Input.GetTouch(0).position, cancelOriginPos);
                    dir = (downPos - new Vector3(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y, 0)).normalized;
                    cNoReactionDis = Vector2.Distance(Input.mousePosition, downPos);
                    if (cNoReactionDis <= noReactionDis)
                    {
                        if (isManualOperation)
                        {
                            rDis = Vector2.Distance(Input.GetTouch(0).position, downPos);

                        }
                        else
                        {
                            dis = Vector2.Distance(Input.mousePosition, touchPos);
                            deltaDis = dis;
                            if (dis <= centerDis)
                            {
                                hookPos = AutoDirection();
                            }
                            else
                            {
                                isManualOperation = true;
                                rDis = Vector2.Distance(Input.GetTouch(0).position, downPos);
                            }
                        }
                    }
                    else
                    {
                        if (isManualOperation)
                        {
                            hookPos = new Vector3(-dir.x, -dir.y, 0);
                            rDis = Vector2.Distance(Input.GetTouch(0).position, downPos);
                        }
                        else
                        {
                            dis = Vector2.Distance(Input.GetTouch(0).position, touchPos);
                            deltaDis = dis;
                            if (dis <= centerDis)
                            {
                                hookPos = AutoDirection();
                            }
                            else
                            {
                                isManualOperation = true;
                                hookPos = new Vector3(-dir.x, -dir.y, 0);
                                rDis = Vector2.Distance(Input.GetTouch(0).position, downPos);
                            }
                        }
                    }
                }
            }
            // The knob moves along -dir by min(rDis, radius). Example: radius 100 and rDis 150
            // give an offset of 100.
            if (isManualOperation)
            {
                if (rDis > radius)
                {
                    nContent.localPosition = new Vector3(-radius * dir.x, -radius * dir.y);
                }
                else
                {
                    nContent.localPosition = new Vector3(-rDis * dir.x, -rDis * dir.y);
                }
            }

            // Example: with adaptorRate 1.69 the finger must be within about 101 pixels of
            // cancelOriginPos to arm the cancel state.
            if (cancelBtnDis <= 60f * adaptorRate)
            {
                // The soldier is told the hook is disabled while the finger is over the cancel
                // button, and the sprites show the cancel look.
                mCon.isHookDisable = true;
                cancelImage.sprite = cancelImages[0];
                CDImage.sprite = cancelImages[1];
            }
            else
            {
                mCon.isHookDisable = false;
                cancelImage.sprite = normalImages[0];
                CDImage.sprite = normalImages[1];
            }
            // Vector2.Angle is unsigned (0 to 180), so the sign comes from x. Example: hookPos
            // (1,0) gives 90 and a z rotation of -90.
            if (hookPos.x > 0)
            {
                mHookDirection.transform.DORotate(new Vector3(0, 0, -Angle(hookPos, new Vector2(0, 1))), 0);
            }
            else
            {
                mHookDirection.transform.DORotate(new Vector3(0, 0, Angle(hookPos, new Vector2(0, 1))), 0);
            }
            // Throttles the sync step to once per frameTime seconds instead of every frame.
            if (logicFrame <= 0)
            {
                logicFrame = frameTime;
                mHeroModel = GameData.MyControl.Model;
                // Syncs only when the hook cooldown is finished, the special hook flag is set,
                // heroID is 1005 and the hero is alive.
                if (mHeroModel.currentHookCD <= 0 && mHeroModel.isUsingRoleSpecialHookSkill && mHeroModel.heroID == 1005 && !mHeroModel.isDead)
                {
                    SyncSnipeHookDirection();
                }
                lastMoveDirection = hookPos;
            }
            else
            {
                logicFrame -= Time.deltaTime;
            }
        }

    }
    GameObject mHookDirection;
    LineRenderer mLineRender;
    /// <summary>
    /// Packs the hero id, skill id 1003 and the hookPos components into a THookSkillModel,
    /// serializes it and sends it with Request(3, 3, ...).
    /// </summary>
    void Hook()
    {
        AudioManager.Instance.SetNoBattleTime();
        var heroModel = GameData.MyControl.Model;
        int skillId = 1003;
        ulong i0 = heroModel.Id;
        MoBaCommon.Dto.THookSkillModel cLinner = new MoBaCommon.Dto.THookSkillModel(i0, skillId, hookPos.x, hookPos.y, hookPos.z, 0, 0, -1);
        Singleton<PhotonManager>.Instance.Request(3, 3, MoBaCommon.Dto.Tool.SerializeAndDeSerialize.Serilize(cLinner));
    }
    /// <summary>
    /// 同步钩子
    /// </summary>
    private void SyncSnipeHookDirection()
    {
        // Shows a line of length hookDis centred on the hero's hook range object, running from
        // -hookDis/2 to +hookDis/2 on local x; for example, hookDis 8 spans -4 to 4. It also hides
        // the hookRange renderer and sends skill id 5001 with the current hookPos.
        Soldier son = (Soldier)GameData.MyControl;
        mLineRender.SetPosition(0, new Vector3((float)GameData.MyControl.Model.hookDis * 0.5f * (-1), 0, 0));
        mLineRender.SetPosition(1, new Vector3((float)GameData.MyControl.Model.hookDis * 0.5f, 0, 0));
        mLineRender.enabled = true;
        son.hookRange.enabled = false;
        int skillId = 5001;
        ulong i0 = mHeroModel.Id;
        MoBaCommon.Dto.THookSkillModel cLinner = new MoBaCommon.Dto.THookSkillModel(i0, skillId, hookPos.x, hookPos.y, hookPos.z, 0, 0, -4);
        Singleton<PhotonManager>.Instance.Request(3, 3, MoBaCommon.Dto.Tool.SerializeAndDeSerialize.Serilize(cLinner));

    }
    /// <summary>
    /// 停止瞄准钩子
    /// </summary>
    private void StopSnipHook()
    {
        // Sends skill id 5002 in the same message shape as the sync call.
        int skillId = 5002;
        ulong i0 = mHeroModel.Id;
        MoBaCommon.Dto.THookSkillModel cLinner = new MoBaCommon.Dto.THookSkillModel(i0, skillId, hookPos.x, hookPos.y, hookPos.z, 0, 0, -4);
        Singleton<PhotonManager>.Instance.Request(3, 3, MoBaCommon.Dto.Tool.SerializeAndDeSerialize.Serilize(cLinner));
    }

    /// <summary>
    /// Returns an unsigned angle in degrees; callers pick the rotation sign from hookPos.x.
    /// </summary>
    float Angle(Vector2 vec1, Vector2 vec2)
    {
        float angle = Vector2.Angle(vec1, vec2);
        return angle;
    }
    /// <summary>
    /// 处理按下
    /// </summary>
    public void TouchDown()
    {
        // On the first press, lazily caches the hero model, the soldier, its LineRenderer and the
        // direction indicator; later presses reuse them.
        if (mHeroModel == null)
        {
            mHeroModel = GameData.MyControl.Model;
        }
        if (mCon == null)
        {
            mCon = (Soldier)GameData.MyControl;
            mLineRender = mCon.hookRange.gameObject.GetComponent<LineRenderer>();
        }
        if (mHookDirection == null)
        {
            mHookDirection = GameData.MyControl.hookDirection;
        }
        if (mHeroModel.isDead)
        {
            return;
        }
        cancelImage.gameObject.SetActive(true);
        nContentImage.sprite = usingStickBar;
        nContentImage.DOFade(1, 0);
        directionImage.DOFade(1, 0);
        if (hookPos.x > 0)
        {
            mHookDirection.transform.DORotate(new Vector3(0, 0, -Angle(hookPos, new Vector2(0, 1))), 0);
        }
        else
        {
            mHookDirection.transform.DORotate(new Vector3(0, 0, Angle(hookPos, new Vector2(0, 1))), 0);
        }
        mHookDirection.SetActive(true);
        // The starting aim is taken relative to originPos. touchPos becomes the reference for the
        // centerDis test in Update.
        if (Input.touchCount < 2)
        {
            touchPos = Input.mousePosition;
            Vector3 mDir = (originPos - Input.mousePosition).normalized;
            hookPos = new Vector3(-mDir.x, -mDir.y, 0);
        }
        else
        {
            // Same rule as in Update: the touch with the larger x is the aiming finger.
            if (Input.GetTouch(1).position.x > Input.GetTouch(0).position.x)
            {
                Vector3 dirMove = (originPos - new Vector3(Input.GetTouch(1).position.x, Input.GetTouch(1).position.y, 0)).normalized;
                hookPos = new Vector3(-dirMove.x, -dirMove.y, 0);
                touchPos = Input.GetTouch(1).position;
            }
            else
            {
                Vector3 dirMove = (originPos - new Vector3(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y, 0)).normalized;
                hookPos = new Vector3(-dirMove.x, -dirMove.y, 0);
                touchPos = Input.GetTouch(0).position;
            }
        }
    }
    /// <summary>
    /// 松开
    /// </summary>
    public void TouchUp()
    {
        // Does nothing if no press has ever set up mHeroModel.
        if (mHeroModel == null)
        {
            return;
        }
        if (mHeroModel.isDead)
        {

        }
        else
        {
            // A pending cooldown or a release inside the cancel radius cancels the shot. Special
            // aiming for heroID 1005 is then stopped; otherwise Hook sends the request.
            if (mHeroModel.currentHookCD > 0 || cancelBtnDis <= 60f * adaptorRate)
            {
                cancelImage.sprite = normalImages[0];
                CDImage.sprite = normalImages[1];
                if (mHeroModel.isUsingRoleSpecialHookSkill && mHeroModel.heroID == 1005)
                {
                    StopSnipHook();
                }
            }
            else
            {
                Hook();
            }


            Soldier son = (Soldier)GameData.MyControl;
            // Undoes the display change made by SyncSnipeHookDirection.
            mLineRender.enabled = false;
            son.hookRange.enabled = true;
        }



        // Resets the per-press state so the next press starts in automatic mode with the cancel
        // flag cleared.
        deltaDis = 0;
        isManualOperation = false;
        mCon.isHookDisable = false;
        mHookDirection.SetActive(false);
        cancelImage.gameObject.SetActive(false);
        nContentImage.sprite = unusingStickBar;
        Vector2 localPoint;
        // Snaps the joystick back to its resting screen position and centres the knob.
        if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, originPos, canvas.worldCamera, out localPoint))
        {
            rectTransform.anchoredPosition = localPoint;
        }
        downPos = originPos;
        nContent.localPosition = (Vector3)new Vector2(0, 0);
    }

    /// <summary>
    /// Static and shared by all instances; AutoDirection reads it and skips null entries.
    /// </summary>
    public static List<GameObject> enemyInsightList = new List<GameObject>();


    /// <summary>
    /// Aim direction sent to the server. Manual mode gives a normalized screen-space vector; auto
    /// mode gives the AutoDirection result.
    /// </summary>
    public Vector3 hookPos;

    /// <summary>
    /// Resting joystick centre in screen pixels, set by InitOriPos.
    /// </summary>
    public Vector3 originPos;//(小圆)原本的位置  
    /// <summary>
    /// Joystick centre for the current press; Update measures the drag from here.
    /// </summary>
    public Vector3 downPos;


    public Image directionImage;



    bool isTouchDown = false;


    public Sprite usingStickBar;

    public Sprite unusingStickBar;


    public Sprite[] cancelImages;

    public Sprite[] normalImages;


    public Image cancelImage;

    public Image CDImage;

    public Vector3 cancelOriginPos;

    public RectTransform cancelArea;
    /// <summary>
    /// 取消半径
    /// </summary>
    private float cancelBtnDis = 0;

    /// <summary>
    /// Mirrors dis while aiming is automatic; reset to 0 on release.
    /// </summary>
    float deltaDis = 0f;

    /// <summary>
    /// Reference point for the centerDis test that decides when manual aiming starts.
    /// </summary>
    Vector3 touchPos;//按下的点  

    /// <summary>
    /// Once true it stays true until TouchUp.
    /// </summary>
    bool isManualOperation = false;

    public InitSkillStickPos[] skillBtns;
    public GameObject rocker;

    public void OnPointerDown(PointerEventData eventData)
    {
        isTouchDown = true;
        TouchDown();
    }

    /// <summary>
    /// Forces a release even without a pointer-up event. OnPointerUp then sees isTouchDown false
    /// and does not run TouchUp again.
    /// </summary>
    public void Release()
    {
        isTouchDown = false;
        TouchUp();
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        // Ignores a pointer-up after Release has already ended the press.
        if (!isTouchDown)
        {
            return;
        }
        isTouchDown = false;
        TouchUp();
    }
}
