/*
 * Draws a stretched chain from its parent toward a hook or between reflection points. InitPrefabs
 * caches one chain sprite per skin id. Init binds the chain to a hook, picks the owner's skin
 * sprite and zeroes both image widths, and Release returns it to an inactive, unparented state.
 * While active, UpdateDirection measures the current segment each frame and rotates both children
 * to face it, and UpdateLianTiao turns that length into image widths and offsets.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class LianTiaoControl : MonoBehaviour
{
    /// <summary>
    /// Init indexes this by the hook owner's mFashionID, so that id must be in GameData.skinList
    /// when InitPrefabs runs.
    /// </summary>
    public Dictionary<int, Sprite> skinLianTiaos = new Dictionary<int, Sprite>();

    public GameObject lianTiao;

    public GameObject lianTiaoB;

    public Vector2 direction = new Vector2(0f, 0f);

    public float distance;

    public GameObject gouzi;

    public float shootAngle;

    public bool isActive;

    private float lastDis;

    public List<GameObject> mReflectPoint = new List<GameObject>();

    /// <summary>
    /// Segment this chain draws: 0 starts at the parent, a value equal to the point count ends at
    /// the hook, and values in between join two reflection points.
    /// </summary>
    public int mReflectNum;

    public bool isReflectLianTiao;

    private bool isBack;

    public int mHeroID;

    public int mUsingID;

    public int mFashionID;

    private UnityEngine.Rendering.SortingGroup mSG;

    private Canvas mCanvas;

    /// <summary>
    /// Per-orientation adjustment in canvas units, used by UpdateLianTiao to shorten and shift
    /// lianTiao. Index 0 is near vertical, 1 diagonal and 2 horizontal, so at least three entries
    /// are needed.
    /// </summary>
    public float[] betterWay;

    /// <summary>
    /// Must run once before any Init. A duplicate id in skinList, or a second call, makes
    /// Dictionary.Add throw.
    /// </summary>
    public void InitPrefabs()
    {
        for (int i = 0; i < GameData.skinList.Count; i++)
        {
            Sprite value = AssetManager.Load<Sprite>("animation/HeroPerfabs/Chains/Chain" + GameData.skinList[i]);
            skinLianTiaos.Add(GameData.skinList[i], value);
        }
    }

    private void Start()
    {
    }

    /// <summary>
    /// Parents the chain to the player at zero local offset. mSG comes from the player's first
    /// child and mCanvas from this chain's second child, so both hierarchies must keep that child
    /// order.
    /// </summary>
    public void Init(GameObject gz, int rNum, BaseControl mPlayerCon)
    {
        base.transform.parent = mPlayerCon.gameObject.transform;
        base.transform.localPosition = new Vector3(0f, 0f, 0f);
        gouzi = gz;
        mFashionID = gouzi.GetComponent<HookControl>().mCon.mFashionID;
        RectTransform rectTransform = lianTiao.transform as RectTransform;
        lianTiao.GetComponent<Image>().sprite = skinLianTiaos[mFashionID];
        rectTransform.sizeDelta = new Vector2(0f, rectTransform.sizeDelta.y);
        lianTiao.SetActive(true);
        RectTransform rectTransform2 = lianTiaoB.transform as RectTransform;
        lianTiaoB.GetComponent<Image>().sprite = skinLianTiaos[mFashionID];
        rectTransform2.sizeDelta = new Vector2(0f, rectTransform2.sizeDelta.y);
        lianTiaoB.SetActive(true);
        isActive = true;
        base.gameObject.SetActive(true);
        mReflectNum = rNum;
        mReflectPoint = gz.GetComponent<HookControl>().reflectPoint;
        mSG = base.transform.parent.GetChild(0).GetComponent<UnityEngine.Rendering.SortingGroup>();
        mCanvas = base.transform.GetChild(1).GetComponent<Canvas>();
    }

    /// <summary>
    /// Keeps the current parent, so the caller must parent the chain first. It also marks a reflect
    /// chain, which Update destroys once its hook is inactive.
    /// </summary>
    public void Init(GameObject gz, int rNum)
    {
        base.transform.localPosition = new Vector3(0f, 0f, 0f);
        gouzi = gz;
        mFashionID = gouzi.GetComponent<HookControl>().mCon.mFashionID;
        RectTransform rectTransform = lianTiao.transform as RectTransform;
        lianTiao.GetComponent<Image>().sprite = skinLianTiaos[mFashionID];
        rectTransform.sizeDelta = new Vector2(0f, rectTransform.sizeDelta.y);
        lianTiao.SetActive(true);
        RectTransform rectTransform2 = lianTiaoB.transform as RectTransform;
        lianTiaoB.GetComponent<Image>().sprite = skinLianTiaos[mFashionID];
        rectTransform2.sizeDelta = new Vector2(0f, rectTransform2.sizeDelta.y);
        lianTiaoB.SetActive(true);
        isActive = true;
        base.gameObject.SetActive(true);
        mReflectNum = rNum;
        mReflectPoint = gz.GetComponent<HookControl>().reflectPoint;
        isReflectLianTiao = true;
        mSG = base.transform.parent.GetChild(0).GetComponent<UnityEngine.Rendering.SortingGroup>();
        mCanvas = base.transform.GetChild(1).GetComponent<Canvas>();
    }

    /// <summary>
    /// Undoes Init so the object can be reused: zero geometry, no hook, no parent, images hidden
    /// and mUsingID set to -1.
    /// </summary>
    public void Release()
    {
        shootAngle = 0f;
        shootAngle = 0f;
        distance = 0f;
        lastDis = 0f;
        direction = new Vector2(0f, 0f);
        base.gameObject.SetActive(value: false);
        gouzi = null;
        isActive = false;
        base.transform.parent = null;
        RectTransform rectTransform = lianTiao.transform as RectTransform;
        rectTransform.sizeDelta = new Vector2(0f, rectTransform.sizeDelta.y);
        RectTransform rectTransform2 = lianTiaoB.transform as RectTransform;
        rectTransform2.sizeDelta = new Vector2(0f, rectTransform2.sizeDelta.y);
        lianTiao.SetActive(value: false);
        lianTiaoB.SetActive(value: false);
        mUsingID = -1;
    }

    private void Update()
    {
        if (isActive)
        {
            // Object.Destroy takes effect at the end of the frame, so the two updates below still
            // run this frame.
            if (!gouzi.activeSelf && isReflectLianTiao)
            {
                UnityEngine.Object.Destroy(base.gameObject);
            }
            UpdateDirection();
            UpdateLianTiao();
        }
    }

    public void AdjustBulletDirection(float angle)
    {
        shootAngle = angle;
        // Zero-duration DORotate sets both child rotations to the given Z angle at once.
        ShortcutExtensions.DORotate(base.transform.GetChild(0), new Vector3(0f, 0f, angle), 0f);
        ShortcutExtensions.DORotate(base.transform.GetChild(1), new Vector3(0f, 0f, angle), 0f);
    }

    public void UpdateDirection()
    {
        if (gouzi != null && gouzi.activeSelf)
        {
            // With no reflection points there is one straight segment, from the parent to the
            // hook.
            if (mReflectPoint.Count < 1)
            {
                direction = (gouzi.transform.position - base.transform.parent.position).normalized;
                // The drawn length is 0.09 units longer than the gap, so a 2-unit gap gives 2.09.
                distance = Vector2.Distance(gouzi.transform.position, base.transform.parent.position) + 0.09f;
                // Vector2.Angle is unsigned (0 to 180), so the sign comes from direction.y. Adding
                // 180° points the children's local −X axis along direction. Up (0,1) gives 270,
                // down gives −270, right 180 and left 360.
                float num = Vector2.Angle(new Vector2(1f, 0f), direction) + 180f;
                if (direction.y < 0f)
                {
                    num = 0f - num;
                }
                shootAngle = num;
                AdjustBulletDirection(num);
            }
            else if (mReflectNum == 0)
            {
                // First segment runs from the parent to the first reflection point. A destroyed
                // point leaves the previous direction and length unchanged.
                if (mReflectPoint[0] != null)
                {
                    direction = (mReflectPoint[0].transform.position - base.transform.parent.position).normalized;
                    distance = Vector2.Distance(mReflectPoint[0].transform.position, base.transform.parent.position) + 0.09f;
                    float num2 = Vector2.Angle(new Vector2(1f, 0f), direction) + 180f;
                    if (direction.y < 0f)
                    {
                        num2 = 0f - num2;
                    }
                    shootAngle = num2;
                    AdjustBulletDirection(num2);
                }
            }
            else if (mReflectNum == mReflectPoint.Count)
            {
                // Last segment is measured from the parent to the hook itself.
                direction = (gouzi.transform.position - base.transform.parent.position).normalized;
                distance = Vector2.Distance(gouzi.transform.position, base.transform.parent.position) + 0.09f;
                float num3 = Vector2.Angle(new Vector2(1f, 0f), direction) + 180f;
                if (direction.y < 0f)
                {
                    num3 = 0f - num3;
                }
                shootAngle = num3;
                AdjustBulletDirection(num3);
            }
            else
            {
                // Middle segment n spans points n−1 and n, with its direction from n toward n−1
                // and no 0.09 extension.
                direction = (mReflectPoint[mReflectNum - 1].transform.position - mReflectPoint[mReflectNum].transform.position).normalized;
                distance = Vector2.Distance(mReflectPoint[mReflectNum - 1].transform.position, mReflectPoint[mReflectNum].transform.position);
                float num4 = Vector2.Angle(new Vector2(1f, 0f), direction) + 180f;
                if (direction.y < 0f)
                {
                    num4 = 0f - num4;
                }
                shootAngle = num4;
                AdjustBulletDirection(num4);
            }
        }
    }

    private void UpdateLianTiao()
    {
        // Segments that start at the parent get orientation trimming and the second image; middle
        // segments resize lianTiao only.
        if (mReflectPoint.Count < 1 || mReflectNum == 0)
        {
            // Bands are ±20° around each axis and are checked separately for positive and negative
            // angles. Their centres are 45° apart, so they never overlap, and an angle in a gap
            // such as 247° keeps index 0.
            int num = 0;
            if (shootAngle > 0f)
            {
                if (Mathf.Abs(shootAngle - 270f) <= 20f)
                {
                    num = 0;
                }
                else if (Mathf.Abs(shootAngle - 225f) <= 20f)
                {
                    num = 1;
                }
                else if (Mathf.Abs(shootAngle - 315f) <= 20f)
                {
                    num = 1;
                }
                else if (Mathf.Abs(Mathf.Abs(shootAngle) - 360f) <= 20f)
                {
                    num = 2;
                }
                else if (Mathf.Abs(Mathf.Abs(shootAngle) - 180f) <= 20f)
                {
                    num = 2;
                }
            }
            else if (Mathf.Abs(shootAngle + 270f) <= 20f)
            {
                num = 0;
            }
            else if (Mathf.Abs(shootAngle + 225f) <= 20f)
            {
                num = 1;
            }
            else if (Mathf.Abs(shootAngle + 315f) <= 20f)
            {
                num = 1;
            }
            else if (Mathf.Abs(Mathf.Abs(shootAngle) - 360f) <= 20f)
            {
                num = 2;
            }
            else if (Mathf.Abs(Mathf.Abs(shootAngle) - 180f) <= 20f)
            {
                num = 2;
            }
            RectTransform rectTransform = lianTiao.transform as RectTransform;
            // Widths use 100 canvas units per local unit, scaled by 1.25. Example with distance
            // 2.09 and betterWay[num] 20: lianTiao is (1.99 × 125) − 10 = 238.75 wide at x =
            // −(238.75 + 20) / 100 = −2.5875, and lianTiaoB is 248.75 wide at x = −2.4875.
            rectTransform.sizeDelta = new Vector2((distance - 0.1f) * 1.25f * 100f - betterWay[num] / 2f, rectTransform.sizeDelta.y);
            int num2 = 1;
            rectTransform.localPosition = new Vector2((rectTransform.sizeDelta.x + betterWay[num] * (float)num2) / 100f * -1f, 0f);
            if (mSG != null)
            {
                // Puts the chain canvas one order below the player's SortingGroup, so the chain
                // draws beneath it.
                mCanvas.sortingOrder = mSG.sortingOrder - 1;
            }
            RectTransform rectTransform2 = lianTiaoB.transform as RectTransform;
            rectTransform2.sizeDelta = new Vector2((distance - 0.1f) * 1.25f * 100f, rectTransform2.sizeDelta.y);
            rectTransform2.localPosition = new Vector2((rectTransform2.sizeDelta.x + betterWay[num] * (float)(num2 - 1)) / 100f * -1f, 0f);
        }
        else
        {
            RectTransform rectTransform3 = lianTiao.transform as RectTransform;
            rectTransform3.sizeDelta = new Vector2((distance - 0.1f) * 1.25f * 100f, rectTransform3.sizeDelta.y);
            // Same conversion as the first branch, with no betterWay trim: x is minus the width
            // over 100.
            rectTransform3.localPosition = new Vector2(rectTransform3.sizeDelta.x / 100f * -1f, 0f);
        }
        lastDis = distance;
    }
}
