/*
 * Drives an on-screen movement joystick. A press places the stick and knob relative to the finger.
 * While the stick is held, each frame turns the finger offset into a unit direction in the static
 * movePos, rotates the hero's direction marker, and sends that direction when it changes. A
 * release recentres everything. Two instances pair through otherMoveTouchHandle: pressing one
 * disables and releases the other, and releasing re-enables it. isFirstFloor keeps the stick
 * centre fixed at originPos, while otherwise the centre floats near the finger.
 */
using DG.Tweening;
using DG.Tweening.Plugins;
using MoBaCommon.Dto;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class MoveTouchHandle : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    /// <summary>
    /// Screen-pixel distance that limits the knob's offset from the stick centre. In follow mode it
    /// is also how far the centre trails behind the finger.
    /// </summary>
    public float radius = 100;
    /// <summary>
    /// Dead zone in screen pixels: while the finger is no farther than this from downPos, movePos
    /// keeps its previous direction.
    /// </summary>
    public float centerDis = 10;
    public bool isFirstFloor;
    /// <summary>
    /// Screen-space home of the stick, computed in Start and InitOriPos from the screen size.
    /// </summary>
    public Vector3 originPos;
    /// <summary>
    /// Screen-space stick centre that drag offsets are measured from. It equals originPos for a
    /// fixed stick and sits near the finger for a floating one.
    /// </summary>
    public Vector3 downPos;
    public Transform nContent;
    public Image directionImage;
    public Canvas canvas;
    public RectTransform rectTransform;
    public float dis;
    public bool isTouchDown;
    /// <summary>
    /// Unit drag direction in screen axes, static so both paired handles read and write the same
    /// value. Release does not reset it, so it keeps the last direction.
    /// </summary>
    public static Vector3 movePos = new Vector3(1, 0, 0);
    public Sprite usingStickBar;//当前zu使用的遥杆点击图片
    public Sprite unusingStickBar;//没有点击的图片
    /// <summary>
    /// When true, Update drags the stick centre along once the finger goes past radius.
    /// </summary>
    public bool isStickFallowHand;

    private THeroModel mHeroModel;
    private Transform mMoveDirection;
    private float logicFrame;
    /// <summary>
    /// Direction seen in the previous Update, used to decide whether a new move request is sent.
    /// </summary>
    private Vector2 lastMoveDirection = new Vector2(0, 0);
    public float frameTime = 0.066f;
    private Image nContentImage;

    private int mTouchNum = 1;

    /// <summary>
    /// Partner handle, which this handle disables while it is pressed.
    /// </summary>
    public MoveTouchHandle otherMoveTouchHandle;
    public GameObject rocker;

    private float serverCalculateFrame = 0.05f;
    private void Awake()
    {
    }

    /// <summary>
    /// Recomputes originPos the same way Start does. It then waits for a 0.1 s DOTween scale-to-1
    /// on this transform before showing the rocker and moving the stick to originPos.
    /// </summary>
    public void InitOriPos()
    {
        // This is integer division: 2340x1080 gives 2 and takes this height-based branch, while
        // 1920x1080 gives 1 and takes the width-based one.
        if (Screen.width / Screen.height >= 2)
        {
            var width = 0f;
            canvas.gameObject.GetComponent<CanvasScaler>().matchWidthOrHeight = 1;
            width = 58f;

            if (isFirstFloor)
            {
                // Example at a height of 1080: x = 198*1080/640 = 334.125 and y = 145*1080/640 =
                // 244.6875 pixels. A first-floor stick also rests its centre there.
                originPos = new Vector3((140 + width) * Screen.height / 640, 145 * Screen.height / 640f, 0);
                downPos = originPos;
            }
            else
            {
                originPos = new Vector3((140 + width) * Screen.height / 640, 145 * Screen.height / 640f, 0);
            }
        }
        else
        {
            canvas.gameObject.GetComponent<CanvasScaler>().matchWidthOrHeight = 0;
            float width = 0;
            if (isFirstFloor)
            {
                // Example at a width of 1920: x = 140*1920/1136 ≈ 236.6 and y = 145*1920/1136 ≈
                // 245.1 pixels.
                originPos = new Vector3((140 + width) * (Screen.width) / 1136, 145 * Screen.width / 1136f, 0);
                downPos = originPos;
            }
            else
            {
                originPos = new Vector3((140 + width) * (Screen.width) / 1136, 145 * Screen.width / 1136f, 0);
            }
        }


        transform.DOScaleX(1, 0.1f).OnComplete(() =>
        {
            rocker.SetActive(true);
            Vector2 pos;
            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, originPos, canvas.worldCamera, out pos))
            {
                rectTransform.anchoredPosition = pos;
            }
        });
    }

    void Start()
    {
        nContentImage = nContent.gameObject.GetComponent<Image>();
        // Uses the same layout choice and originPos formulas as InitOriPos, but without the tween,
        // so the stick is placed at once.
        if (Screen.width / Screen.height >= 2)
        {
            var width = 0f;
            canvas.gameObject.GetComponent<CanvasScaler>().matchWidthOrHeight = 1;
            width = 58f;

            if (isFirstFloor)
            {
                originPos = new Vector3((140 + width) * Screen.height / 640, 145 * Screen.height / 640f, 0);
                downPos = originPos;
            }
            else
            {
                originPos = new Vector3((140 + width) * Screen.height / 640, 145 * Screen.height / 640f, 0);
            }
        }
        else
        {
            canvas.gameObject.GetComponent<CanvasScaler>().matchWidthOrHeight = 0;
            float width = 0;
            if (isFirstFloor)
            {
                originPos = new Vector3((140 + width) * (Screen.width) / 1136, 145 * Screen.width / 1136f, 0);
                downPos = originPos;
            }
            else
            {
                originPos = new Vector3((140 + width) * (Screen.width) / 1136, 145 * Screen.width / 1136f, 0);
            }
        }

        Vector2 pos1;
        // Converts the screen point into the canvas's local space through the canvas camera. If
        // the conversion fails, the anchor is left where it was.
        if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, originPos, canvas.worldCamera, out pos1))
        {
            rectTransform.anchoredPosition = pos1;
        }

    }

    void Update()
    {
        // mHeroModel is only read here once TouchDown has cached it, because OnPointerDown raises
        // isTouchDown and then calls TouchDown.
        if (isTouchDown && !mHeroModel.isDead)
        {
            Vector3 dir = new Vector3(0, 0, 0);

            // With fewer than two touches the mouse position is used. With two or more, whichever
            // of touches 0 and 1 lies farther left drives the stick.
            if (Input.touchCount < 2)
            {
                dis = Vector2.Distance(Input.mousePosition, downPos);//获得触控点距离radius的距离作为速度大小的判断
                // dir points from the finger back to the centre, so -dir is the drag direction.
                // For example, centre (200,200) and finger (260,280) give dis 100 and movePos
                // (0.6,0.8).
                dir = (downPos - Input.mousePosition).normalized;
                if (dis > centerDis)
                {
                    movePos = new Vector3(-dir.x, -dir.y, 0.0f);
                }

                // Follow mode places the centre exactly radius behind the finger. For example,
                // radius 100, centre (0,0) and finger (150,0) give dir (-1,0) and a new downPos of
                // (50,0).
                if (isStickFallowHand && dis > radius)
                {
                    downPos = Input.mousePosition + new Vector3(radius * dir.x, radius * dir.y, 0);
                    Vector2 pos;
                    if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, downPos, canvas.worldCamera, out pos))
                    {
                        rectTransform.anchoredPosition = pos;
                    }
                }
            }
            else if (Input.GetTouch(1).position.x > Input.GetTouch(0).position.x)
            {
                dis = Vector2.Distance(Input.GetTouch(0).position, downPos);
                dir = (downPos - new Vector3(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y, 0)).normalized;
                if (dis > centerDis)
                {
                    movePos = new Vector3(-dir.x, -dir.y, 0.0f);
                }

                if (isStickFallowHand && dis > radius)
                {
                    downPos = new Vector3(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y, 0) + new Vector3(radius * dir.x, radius * dir.y, 0);
                    Vector2 pos;
                    if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, downPos, canvas.worldCamera, out pos))
                    {
                        rectTransform.anchoredPosition = pos;
                    }
                }
            }
            else
            {
                dis = Vector2.Distance(Input.GetTouch(1).position, downPos);
                dir = (downPos - new Vector3(Input.GetTouch(1).position.x, Input.GetTouch(1).position.y, 0)).normalized;
                if (dis > centerDis)
                {
                    movePos = new Vector3(-dir.x, -dir.y, 0.0f);
                }

                if (isStickFallowHand && dis > radius)
                {
                    downPos = new Vector3(Input.GetTouch(1).position.x, Input.GetTouch(1).position.y, 0) + new Vector3(radius * dir.x, radius * dir.y, 0);
                    Vector2 pos;
                    if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, downPos, canvas.worldCamera, out pos))
                    {
                        rectTransform.anchoredPosition = pos;
                    }
                }
            }

            // The knob offset is clamped to radius. dis was measured before any follow move, so a
            // dragged stick shows its knob at the rim.
            if (dis > radius)
            {
                nContent.localPosition = new Vector3(-radius * dir.x, -radius * dir.y, 0);
            }
            else
            {
                nContent.localPosition = new Vector3(-dis * dir.x, -dis * dir.y, 0);
            }

            // The direction marker is not rotated at all while the controlled hero is dashing.
            if (GameData.MyControl.Model.isDash)
            {
            }
            else if (movePos.x > 0)
            {
                // Vector2.Angle is unsigned (0 to 180) against straight up, so the sign comes from
                // movePos.x to cover the full circle. For example, movePos (1,0) gives 90 and a z
                // rotation of -90, while (-1,0) gives +90.
                mMoveDirection.DORotate(new Vector3(0, 0, -Angle(movePos, new Vector2(0, 1))), 0, RotateMode.Fast);//旋转物体
            }
            else
            {
                mMoveDirection.DORotate(new Vector3(0, 0, Angle(movePos, new Vector2(0, 1))), 0, RotateMode.Fast);//旋转物体
            }

            // While dashing, direction updates are sent only when heroID is 1006; other heroes
            // send nothing until the dash ends.
            if (mHeroModel.isDash)
            {
                if (mHeroModel.heroID == 1006)
                {
                    if (Vector2.Distance(lastMoveDirection, movePos) > 0.01f)
                    {
                        PhotonManager.Instance.Request(3, 2, (double)movePos.x, (double)movePos.y, 0d);
                    }
                    lastMoveDirection = movePos;
                }
            }
            else
            {
                // Sends request (3,2) with the direction only when it moved more than 0.01 since
                // the previous frame. lastMoveDirection is overwritten every frame, so a turn
                // slower than that step per frame is never sent.
                if (Vector2.Distance(lastMoveDirection, movePos) > 0.01f)
                {
                    PhotonManager.Instance.Request(3, 2, (double)movePos.x, (double)movePos.y, 0d);
                }
                lastMoveDirection = movePos;
            }
        }
    }


    /// <summary>
    /// Returns the unsigned angle in degrees, from 0 to 180; callers supply the sign.
    /// </summary>
    float Angle(Vector2 vec1, Vector2 vec2)
    {
        float angle = Vector2.Angle(vec1, vec2);   //求出两向量之间的夹角
        return angle;
    }


    public void SwitchStickMode()
    {
        if (isStickFallowHand == true)
        {
            isStickFallowHand = false;
        }
        else
        {
            isStickFallowHand = true;
        }
    }


    /// <summary>
    /// Caches the hero data on first use, and refuses the press by clearing isTouchDown if the hero
    /// is dead. It then takes control from the partner handle and places the knob and centre from
    /// where the finger lies relative to originPos.
    /// </summary>
    public void TouchDown()
    {
        if (mHeroModel == null)
        {
            mHeroModel = GameData.MyControl.Model;
        }
        if (mMoveDirection == null)
        {
            // The cast throws InvalidCastException if the controlled object is not a Soldier.
            Soldier soldier = (Soldier)GameData.MyControl;
            mMoveDirection = soldier.moveDirection;
        }

        if (mHeroModel.isDead)
        {
            isTouchDown = false;
            return;
        }

        nContentImage.sprite = usingStickBar;
        directionImage.DOFade(1, 0);
        // The partner is disabled before Release. Its TouchUp then sends request (3,13) and
        // re-enables its own partner, and this happens even if the partner was not pressed.
        otherMoveTouchHandle.enabled = false;
        otherMoveTouchHandle.Release();

        // Sent before movePos is recomputed below, so it carries the direction left from the
        // previous drag.
        PhotonManager.Instance.Request(3, 12, (double)movePos.x, (double)movePos.y, 0d);
        if (Input.touchCount < 2)
        {
            // For a fixed stick the centre stays at originPos and the knob jumps to the rim in the
            // finger's direction, whatever the finger's distance.
            if (isFirstFloor)
            {
                Vector3 dir = (originPos - Input.mousePosition).normalized;
                nContent.localPosition = new Vector2(-radius * dir.x, -radius * dir.y);
                movePos = new Vector3(-dir.x, -dir.y, 0);
            }
            else
            {
                // For a floating stick the centre moves to radius behind the finger, toward
                // originPos. For example, origin (200,200), finger (500,200) and radius 100 give
                // downPos (400,200), knob (100,0) and movePos (1,0).
                Vector3 dir = (originPos - Input.mousePosition).normalized;
                downPos = Input.mousePosition + new Vector3(radius * dir.x, radius * dir.y, 0);
                nContent.localPosition = new Vector2(-radius * dir.x, -radius * dir.y);
                movePos = new Vector3(-dir.x, -dir.y, 0);

                Vector2 pos;
                if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, downPos, canvas.worldCamera, out pos))
                {
                    rectTransform.anchoredPosition = pos;
                }
            }
        }
        else if (Input.GetTouch(1).position.x > Input.GetTouch(0).position.x)
        {
            if (isFirstFloor)
            {
                Vector3 dir = (originPos - new Vector3(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y, 0)).normalized;
                nContent.localPosition = new Vector2(-radius * dir.x, -radius * dir.y);
                movePos = new Vector3(-dir.x, -dir.y, 0);
            }
            else
            {
                Vector3 dir = (originPos - new Vector3(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y, 0)).normalized;
                downPos = Input.GetTouch(0).position + new Vector2(radius * dir.x, radius * dir.y);

                nContent.localPosition = new Vector2(-radius * dir.x, -radius * dir.y);
                movePos = new Vector3(-dir.x, -dir.y, 0);

                Vector2 pos;
                if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, downPos, canvas.worldCamera, out pos))
                {
                    rectTransform.anchoredPosition = pos;
                }
            }
        }
        else
        {
            if (isFirstFloor)
            {
                Vector3 dir = (originPos - new Vector3(Input.GetTouch(1).position.x, Input.GetTouch(1).position.y, 0)).normalized;
                nContent.localPosition = new Vector2(-radius * dir.x, -radius * dir.y);
                movePos = new Vector3(-dir.x, -dir.y, 0);
            }
            else
            {
                Vector3 dir = (originPos - new Vector3(Input.GetTouch(1).position.x, Input.GetTouch(1).position.y, 0)).normalized;
                downPos = Input.GetTouch(1).position + new Vector2(radius * dir.x, radius * dir.y);

                nContent.localPosition = new Vector2(-radius * dir.x, -radius * dir.y);
                movePos = new Vector3(-dir.x, -dir.y, 0);

                Vector2 pos;
                if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, downPos, canvas.worldCamera, out pos))
                {
                    rectTransform.anchoredPosition = pos;
                }
            }
        }
    }

    /// <summary>
    /// Sends request (3,13), recentres the knob and re-enables the partner, leaving movePos as it
    /// was.
    /// </summary>
    public void TouchUp()
    {
        PhotonManager.Instance.Request(3, 13);
        nContentImage.sprite = unusingStickBar;
        // Only the fixed stick resets downPos here. A floating stick's downPos is recomputed on
        // the next TouchDown.
        if (isFirstFloor)
        {
            Vector2 pos;
            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, originPos, canvas.worldCamera, out pos))
            {
                rectTransform.anchoredPosition = pos;
            }
            downPos = originPos;

        }
        else
        {
            Vector2 pos;
            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, originPos, canvas.worldCamera, out pos))
            {
                rectTransform.anchoredPosition = pos;
            }
        }
        otherMoveTouchHandle.enabled = true;
        nContent.localPosition = Vector2.zero;
    }


    public void OnPointerDown(PointerEventData eventData)
    {
        // Set before TouchDown, which clears it again when the hero is dead.
        isTouchDown = true;
        TouchDown();

        if (Input.touchCount < 2)
        {
            mTouchNum = 0;
        }
    }


    /// <summary>
    /// Releases without any check and is called by the partner handle. Unlike OnPointerUp, it sends
    /// (3,13) even when the handle is not pressed.
    /// </summary>
    public void Release()
    {
        isTouchDown = false;
        TouchUp();
        mTouchNum = 1;
    }


    public void OnPointerUp(PointerEventData eventData)
    {
        // Ignores a pointer-up after the partner already released this handle or after a dead-hero
        // press was refused, so (3,13) is not sent twice.
        if (isTouchDown == false)
        {
            return;
        }

        isTouchDown = false;
        TouchUp();
        mTouchNum = 1;
    }
}
