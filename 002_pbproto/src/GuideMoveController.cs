/*
 * Drives an on-screen virtual joystick for a tutorial fight and turns its touch input into a move
 * direction for a GuidePlayerController. Start or InitOriPos place the stick base at a rest point
 * scaled from the screen size. OnPointerDown and TouchDown capture the finger, Update tracks it
 * every frame while isTouchDown holds, and OnPointerUp or Release return everything to rest. The
 * direction goes out through the static movePos, which the player controller also reads for
 * facing. Two instances are paired through otherMoveTouchHandle, so pressing one releases and
 * disables the other. Update also gates tutorial steps 9, 10, 11 and 14 by comparing the direction
 * with the guide's required direction.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class GuideMoveController : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    /// <summary>
    /// When true the stick base stays fixed at originPos on every press; when false TouchDown moves
    /// the base so the finger starts on its rim.
    /// </summary>
    public bool isFirstFloor = false;
    /// <summary>
    /// 最外圈的直径
    /// </summary>
    public float radius = 100f;
    /// <summary>
    /// Static, so every instance writes the same value and GuidePlayerController reads it for
    /// facing; inside the dead zone it keeps its last value.
    /// </summary>
    public static Vector3 movePos;
    /// <summary>
    /// Rest point of the stick base in screen pixels, recomputed from the screen size in Start and
    /// InitOriPos.
    /// </summary>
    public Vector3 originPos;
    /// <summary>
    /// Current centre of the stick in screen pixels; Update measures the finger offset from it.
    /// </summary>
    public Vector3 downPos;
    /// <summary>
    /// The knob; its localPosition is the finger offset clamped to radius.
    /// </summary>
    public Transform nContent;
    public Image directionImage;
    public Canvas canvas;
    public RectTransform rectTransform;
    public float dis;
    public bool isTouchDown;
    /// <summary>
    /// Dead-zone radius in screen pixels: a finger closer than this leaves movePos unchanged.
    /// </summary>
    public float centerDis = 10f;
    public Sprite usingStickBar;
    public Sprite unusingStickBar;
    /// <summary>
    /// Toggled by SwitchStickMode; when set, Update drags the base after a finger that goes past
    /// radius.
    /// </summary>
    public bool isStickFallowHand = false;
    private Vector2 lastMoveDirection = new Vector2(0, 0);
    public GuidePlayerController mCon;
    /// <summary>
    /// Filled lazily in TouchDown from the parent of mCon.moveArrow; Update rotates it to show the
    /// direction.
    /// </summary>
    private Transform mMoveDirection = null;
    public float frameTime = 0.066f;
    private float logicFrame = 0;
    private Image nContentImage;
    /// <summary>
    /// The paired stick: TouchDown disables and releases it, TouchUp enables it again.
    /// </summary>
    public GuideMoveController otherMoveTouchHandle;
    public GuideFightController mGuideFightController;
    private int mTouchNum = 1;
    private float serverCalculateFrame = 0.05f;
    public GameObject rocker;

    void Awake()
    {
        // Integer division passes this test only when the width is at least twice the height:
        // 2340x1080 gives 2 and matches height, 1920x1080 gives 1 and matches width.
        if (Screen.width / Screen.height >= 2)
        {
            canvas.gameObject.GetComponent<CanvasScaler>().matchWidthOrHeight = 1;
        }
        else
        {
            canvas.gameObject.GetComponent<CanvasScaler>().matchWidthOrHeight = 0;
        }
    }

    public void HideAll()
    {
        rocker.SetActive(false);
    }
    public void ShowAll()
    {
        rocker.SetActive(true);
    }

    /// <summary>
    /// Recomputes the rest point as Start does, then uses a 0.1 s DOScaleX tween to 1 as a delay
    /// before showing the rocker, moving the base to originPos and activating the paired stick's
    /// GameObject.
    /// </summary>
    public void InitOriPos()
    {
        float dis;
        // The reference layout is 640 high on wide screens and 1136 wide otherwise, with 58 extra
        // units of x on wide screens. For 2340x1080, x = 198*1080/640 = 334.125, and y uses int
        // math, 145*1080/640 = 244.
        if (Screen.width / Screen.height >= 2)
        {
            canvas.gameObject.GetComponent<CanvasScaler>().matchWidthOrHeight = 1;
            dis = 58;
            // Both branches give the same originPos; only the first-floor stick also resets
            // downPos to it.
            if (isFirstFloor)
            {
                originPos = new Vector3((140 + dis) * Screen.height / 640, 145 * Screen.height / 640, 0);
                downPos = originPos;
            }
            else
            {
                originPos = new Vector3((140 + dis) * Screen.height / 640, 145 * Screen.height / 640, 0);
            }
        }
        else
        {
            canvas.gameObject.GetComponent<CanvasScaler>().matchWidthOrHeight = 0;
            dis = 0;
            if (isFirstFloor)
            {
                originPos = new Vector3((140 + dis) * Screen.width / 1136, 145 * Screen.width / 1136, 0);
                downPos = originPos;
            }
            else
            {
                originPos = new Vector3((140 + dis) * Screen.width / 1136, 145 * Screen.width / 1136, 0);
            }
        }
        transform.DOScaleX(1, 0.1f).OnComplete(
            () =>
            {
                rocker.SetActive(true);
                Vector2 localpos;
                //方法会把给定屏幕点转换成canvas坐标系下local坐标
                if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, originPos, canvas.worldCamera, out localpos))
                {
                    rectTransform.anchoredPosition = localpos;
                }

                otherMoveTouchHandle.gameObject.SetActive(true);
            }
        );
    }

    void Start()
    {
        // Caches the knob's Image for the sprite swaps in TouchDown and TouchUp, then places the
        // base at the rest point at once.
        nContentImage = nContent.gameObject.GetComponent<Image>();
        float dis;
        if (Screen.width / Screen.height >= 2)
        {
            canvas.gameObject.GetComponent<CanvasScaler>().matchWidthOrHeight = 1;
            dis = 58;
            if (isFirstFloor)
            {
                originPos = new Vector3((140 + dis) * Screen.height / 640, 145 * Screen.height / 640, 0);
                downPos = originPos;
            }
            else
            {
                originPos = new Vector3((140 + dis) * Screen.height / 640, 145 * Screen.height / 640, 0);
            }
        }
        else
        {
            canvas.gameObject.GetComponent<CanvasScaler>().matchWidthOrHeight = 0;
            dis = 0;
            if (isFirstFloor)
            {
                originPos = new Vector3((140 + dis) * Screen.width / 1136, 145 * Screen.width / 1136, 0);
                downPos = originPos;
            }
            else
            {
                originPos = new Vector3((140 + dis) * Screen.width / 1136, 145 * Screen.width / 1136, 0);
            }
        }

        Vector2 localpos;
        //方法会把给定屏幕点转换成canvas坐标系下local坐标
        if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, originPos, canvas.worldCamera, out localpos))
        {
            rectTransform.anchoredPosition = localpos;
        }
    }

    void Update()
    {
        // Tracking runs only while a finger is held and the hero is neither dead nor dashing;
        // otherwise movePos and the knob stay as they were.
        if (isTouchDown && !mCon.Model.isDead && !mCon.Model.isDash)
        {
                Vector3 mobileTarget = new Vector3(0, 0, 0);
                // With fewer than two touches the mouse position stands in for the finger.
                if (Input.touchCount < 2)
                {
                    dis = Vector2.Distance(Input.mousePosition, downPos);
                    // mobileTarget points from the finger back toward the centre, so movePos is
                    // its negation: a finger 50 px right of downPos gives mobileTarget (-1,0) and
                    // movePos (1,0).
                    mobileTarget = (downPos - Input.mousePosition).normalized;
                    if (dis <= centerDis)
                    {
                    }
                    else
                    {
                        movePos = new Vector3(-mobileTarget.x, -mobileTarget.y, 0);
                    }

                    // In follow mode a finger past radius pulls the centre along so the finger
                    // sits exactly on the rim: a finger 150 px right with radius 100 moves downPos
                    // 50 px right.
                    if (isStickFallowHand && dis > radius)
                    {
                        downPos = Input.mousePosition + new Vector3(radius * mobileTarget.x, radius * mobileTarget.y, 0);
                        Vector2 localpos;
                        //方法会把给定屏幕点转换成canvas坐标系下local坐标
                        if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, downPos, canvas.worldCamera, out localpos))
                        {
                            rectTransform.anchoredPosition = localpos;
                        }
                    }
                }
                else
                {
                    // Same steps as the single-touch case, applied to whichever of touches 0 and 1
                    // is further left.
                    if (Input.GetTouch(1).position.x > Input.GetTouch(0).position.x)
                    {

                        dis = Vector2.Distance(Input.GetTouch(0).position, downPos);
                        mobileTarget = (downPos -
                                        new Vector3(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y, 0))
                            .normalized;
                        if (dis <= centerDis)
                        {
                        }
                        else
                        {
                            movePos = new Vector3(-mobileTarget.x, -mobileTarget.y, 0);
                        }

                        if (isStickFallowHand && dis > radius)
                        {
                            downPos = new Vector3(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y, 0) +
                                      new Vector3(radius * mobileTarget.x, radius * mobileTarget.y, 0);
                            Vector2 localpos;
                            //方法会把给定屏幕点转换成canvas坐标系下local坐标
                            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, downPos, canvas.worldCamera, out localpos))
                            {
                                rectTransform.anchoredPosition = localpos;
                            }
                        }
                    }
                    else
                    {
                        dis = Vector2.Distance(Input.GetTouch(1).position, downPos);
                        mobileTarget = (downPos - new Vector3(Input.GetTouch(1).position.x, Input.GetTouch(1).position.y, 0)).normalized;
                        if (dis <= centerDis)
                        {
                        }
                        else
                        {
                            movePos = new Vector3(-mobileTarget.x, -mobileTarget.y, 0);
                        }

                        if (isStickFallowHand && dis > radius)
                        {
                            downPos = new Vector3(Input.GetTouch(1).position.x, Input.GetTouch(1).position.y, 0) + new Vector3(radius * mobileTarget.x, radius * mobileTarget.y, 0);
                            Vector2 localpos;
                            //方法会把给定屏幕点转换成canvas坐标系下local坐标
                            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, downPos, canvas.worldCamera, out localpos))
                            {
                                rectTransform.anchoredPosition = localpos;
                            }
                        }
                    }
                }

                // The knob follows the finger but is clamped to radius; mobileTarget is negated
                // because it points back toward the centre.
                if (dis > radius)
                {
                    nContent.localPosition = new Vector3(-radius * mobileTarget.x, -radius * mobileTarget.y, 0);
                }
                else
                {
                    nContent.localPosition = new Vector3(-dis * mobileTarget.x, -dis * mobileTarget.y, 0);
                }

                if (mCon.Model.isDash)
                {
                    //移动受限
                }
                else if (movePos.x > 0)
                {
                    // Vector2.Angle is unsigned (0 to 180), so the sign comes from x: movePos
                    // (1,0) gives 90 and a z rotation of -90, turning the arrow clockwise from up.
                    mMoveDirection.DORotate(new Vector3(0, 0, -Angle(movePos, new Vector2(0, 1))), 0);
                }
                else
                {
                    mMoveDirection.DORotate(new Vector3(0, 0, Angle(movePos, new Vector2(0, 1))), 0);
                }
            // LastMoveDirection keeps the direction after TouchUp zeroes MoveDirection.
            mCon.MoveDirection = movePos;
            mCon.LastMoveDirection = movePos;
            // Step 9: holding within 10 degrees of guideMoveDirectionV counts guideTime down and
            // keeps play running, and once it reaches zero the step advances and play pauses.
            // Straying pauses and shows the hint again, the guidePause check showing it only once.
            if (mGuideFightController.currentGuideStep == 9)
            {
                if (Mathf.Abs(Angle(movePos, mCon.guideMoveDirectionV)) <= 10)
                {
                    if (mGuideFightController.guideTime <= 0)
                    {
                        mGuideFightController.UpdateGuideStep();
                        mGuideFightController.guidePause = true;
                    }
                    else
                    {
                        mGuideFightController.guideTime -= Time.deltaTime;
                        mGuideFightController.HideGuideStep();
                        mGuideFightController.mGuideFightView.ResetMoveGuide();
                        mGuideFightController.guidePause = false;
                    }
                }
                else
                {
                    if (!mGuideFightController.guidePause)
                    {
                        mGuideFightController.guidePause = true;
                        mGuideFightController.ShowGuideStep(9);
                    }
                }
            }
            else if (mGuideFightController.currentGuideStep == 10)
            {
                // In step 10 the stick still moves the hero, but the last direction is pinned to
                // the guide's.
                mCon.LastMoveDirection = mCon.guideMoveDirectionV;
            }
            else if (mGuideFightController.currentGuideStep == 11)
            {
                // Steps 11 and 14 only gate pausing: aligned input resumes play, any other input
                // pauses and shows that step's hint once.
                if (Mathf.Abs(Angle(movePos, mCon.guideMoveDirectionV)) <= 10)
                {
                    mGuideFightController.guidePause = false;
                }
                else
                {
                    if (!mGuideFightController.guidePause)
                    {
                        mGuideFightController.guidePause = true;
                        mGuideFightController.ShowGuideStep(11);
                    }
                }
            }
            else if (mGuideFightController.currentGuideStep == 14)
            {
                if (Mathf.Abs(Angle(movePos, mCon.guideMoveDirectionV)) <= 10)
                {
                    mGuideFightController.guidePause = false;
                }
                else
                {
                    if (!mGuideFightController.guidePause)
                    {
                        mGuideFightController.guidePause = true;
                        mGuideFightController.ShowGuideStep(14);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Unsigned angle in degrees between the two vectors, from 0 to 180.
    /// </summary>
    private float Angle(Vector2 vec1, Vector2 vec2)
    {
        float angle = Vector2.Angle(vec1, vec2);
        return angle;
    }

    public void SwitchStickMode()
    {
        if (isStickFallowHand)
        {
            isStickFallowHand = false;
        }
        else
        {
            isStickFallowHand = true;
        }
    }

    /// <summary>
    /// Sets up the stick for a new press; movePos is set right away, so the first frame already has
    /// a full-length direction even inside the dead zone.
    /// </summary>
    public void TouchDown()
    {
        if (mMoveDirection == null)
        {
            mMoveDirection = mCon.moveArrow.transform.parent;
        }

        nContentImage.sprite = usingStickBar;
      
        directionImage.DOFade(1, 0);
        // Only one stick steers at a time: the paired one is disabled and its press, if any, is
        // ended through Release.
        otherMoveTouchHandle.enabled = false;
        otherMoveTouchHandle.Release();
        mCon.mAnimatorController.Walk();
        // The finger is chosen as in Update: the mouse position with fewer than two touches,
        // otherwise the further-left of touches 0 and 1.
        if (Input.touchCount < 2)
        {
                // A fixed stick keeps its base at originPos and pushes the knob to the rim toward
                // the finger.
                if (isFirstFloor)
                {
                    Vector3 target = (originPos - Input.mousePosition).normalized;
                    nContent.localPosition = new Vector2(-radius * target.x, -radius * target.y);
                    movePos = new Vector3(-target.x, -target.y, 0);
                }
                else
                {
                    // A floating stick puts its centre on the line from origin to finger, radius
                    // short of the finger: origin (200,150), finger (400,150) and radius 100 give
                    // downPos (300,150), knob (100,0) and movePos (1,0).
                    Vector3 mobileTarget = (originPos - Input.mousePosition).normalized;
                    downPos = Input.mousePosition + new Vector3(radius * mobileTarget.x, radius * mobileTarget.y, 0);
                    nContent.localPosition = new Vector2(-radius * mobileTarget.x, -radius * mobileTarget.y);
                    movePos = new Vector3(-mobileTarget.x, -mobileTarget.y, 0);
                    Vector2 localpos;
                    //方法会把给定屏幕点转换成canvas坐标系下local坐标
                    if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, downPos, canvas.worldCamera, out localpos))
                    {
                        rectTransform.anchoredPosition = localpos;
                    }
                }
        }
        else if (Input.GetTouch(1).position.x > Input.GetTouch(0).position.x)
        {
                if (isFirstFloor)
                {
                    Vector3 target = (originPos - new Vector3(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y, 0)).normalized;
                    nContent.localPosition = new Vector2(-radius * target.x, -radius * target.y);
                    movePos = new Vector3(-target.x, -target.y, 0);
                }
                else
                {
                    Vector3 mobileTarget = (originPos - new Vector3(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y, 0)).normalized;
                    downPos = Input.GetTouch(0).position + new Vector2(radius * mobileTarget.x, radius * mobileTarget.y);
                    nContent.localPosition = new Vector2(-radius * mobileTarget.x, -radius * mobileTarget.y);
                    movePos = new Vector3(-mobileTarget.x, -mobileTarget.y, 0);

                    Vector2 localpos;
                    //方法会把给定屏幕点转换成canvas坐标系下local坐标
                    if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, downPos, canvas.worldCamera, out localpos))
                    {
                        rectTransform.anchoredPosition = localpos;
                    }
                }
        }
        else
        {
            if (isFirstFloor)
                {
                    Vector3 target = (originPos - new Vector3(Input.GetTouch(1).position.x, Input.GetTouch(1).position.y, 0)).normalized;
                    nContent.localPosition = new Vector2(-radius * target.x, -radius * target.y);
                    movePos = new Vector3(-target.x, -target.y, 0);
                }
                else
                {
                    Vector3 mobileTarget = (originPos - new Vector3(Input.GetTouch(1).position.x, Input.GetTouch(1).position.y, 0)).normalized;
                    downPos = Input.GetTouch(1).position + new Vector2(radius * mobileTarget.x, radius * mobileTarget.y);
                    nContent.localPosition = new Vector2(-radius * mobileTarget.x, -radius * mobileTarget.y);
                    movePos = new Vector3(-mobileTarget.x, -mobileTarget.y, 0);

                    Vector2 localpos;
                    //方法会把给定屏幕点转换成canvas坐标系下local坐标
                    if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, downPos, canvas.worldCamera, out localpos))
                    {
                        rectTransform.anchoredPosition = localpos;
                    }
                }
        }
    }

    /// <summary>
    /// Returns the stick to rest and stops the hero; LastMoveDirection is left as it was.
    /// </summary>
    public void TouchUp()
    {
        mCon.mAnimatorController.Free();
        nContentImage.sprite = unusingStickBar;
        // Both modes move the base back to originPos, but only the fixed stick resets downPos; a
        // floating stick gets a new downPos on its next TouchDown.
        if (isFirstFloor)
        {
                Vector2 localpos;
                //方法会把给定屏幕点转换成canvas坐标系下local坐标
                if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, originPos, canvas.worldCamera, out localpos))
            {
                rectTransform.anchoredPosition = localpos;
            }
            downPos = originPos;
        }
        else
        {
            Vector2 localpos;
            //方法会把给定屏幕点转换成canvas坐标系下local坐标
            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, originPos, canvas.worldCamera, out localpos))
            {
                rectTransform.anchoredPosition = localpos;
            }
        }
        otherMoveTouchHandle.enabled = true;
        nContent.localPosition = Vector2.zero;
        mCon.MoveDirection = Vector2.zero;
        // Letting go during step 9, 11 or 14 pauses the tutorial and shows the step 9 hint in each
        // case, once per pause.
        if (mGuideFightController.currentGuideStep == 9)
        {
            if (!mGuideFightController.guidePause)
            {
                mGuideFightController.guidePause = true;
                mGuideFightController.ShowGuideStep(9);
            }
        }
        else if (mGuideFightController.currentGuideStep == 11)
        {
            if (!mGuideFightController.guidePause)
            {
                mGuideFightController.guidePause = true;
                mGuideFightController.ShowGuideStep(9);
            }
        }
        else if (mGuideFightController.currentGuideStep == 14)
        {
            if (!mGuideFightController.guidePause)
            {
                mGuideFightController.guidePause = true;
                mGuideFightController.ShowGuideStep(9);
            }
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        isTouchDown = true;
        TouchDown();
        // mTouchNum records whether the press began as a single touch; each release sets it back
        // to 1.
        if (Input.touchCount < 2)
        {
            mTouchNum = 0;
        }
    }

    /// <summary>
    /// Ends a press from outside, as the paired stick's TouchDown does, even when isTouchDown is
    /// already false.
    /// </summary>
    public void Release()
    {
        isTouchDown = false;
        TouchUp();
        mTouchNum = 1;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        // Skips presses already ended by Release, so TouchUp runs only once for them.
        if (isTouchDown == false)
        {
            return;
        }
        else
        {
            isTouchDown = false;
            TouchUp();
            mTouchNum = 1;
        }
        
    }

}
