/*
 * Positions, aims and resets a reusable hook object whose skin variants are its children.
 * InitPrefabs creates one inactive child per ID in GameData.skinList. Init aims the hook from the
 * owner's position, records the owner and shows the child matching the owner's mFashionID. While
 * startS is true, Update eases the hook toward targetPos and keeps it pointed away from its
 * anchor. Release clears the per-throw state and hides every child so the object can be reused.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class HookControl : MonoBehaviour
{

    public Vector2 targetPos;
    public bool startS = false;  /// 开始移动
    // 反弹次数
    public int reflectCount;
    // 更改了反弹次数
    public bool isReflectCountChange = false;
    public List<GameObject> reflectPoint = new List<GameObject>(); /// 反射点列表
    public int mID;

    public GameObject mPlayer;
    public BaseControl mCon;
    /// <summary>
    /// Keyed by skin ID. Dictionary.Add throws if skinList holds the same ID twice, and an owner
    /// whose mFashionID has no entry shows no hook child.
    /// </summary>
    public Dictionary<int, GameObject> skinHooks = new Dictionary<int, GameObject>();

    public GameObject blood;
    public GameObject leaf;

    private void Start()
    {

    }
    public void InitPrefabs()
    {
        for (int i = 0; i < GameData.skinList.Count; i++)
        {
            GameObject prefabs = AssetManager.Load<GameObject>("animation/HeroPerfabs/Hooks/Hook" + GameData.skinList[i].ToString());
            GameObject p = GameObject.Instantiate(prefabs);
            p.transform.SetParent(transform);
            p.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
            p.transform.localPosition = new Vector3(0, 0, 0);
            skinHooks.Add(GameData.skinList[i], p);
            p.SetActive(false);
        }
    }

    /// <summary>
    /// 计算两个向量之间的夹角
    /// </summary>
    /// <param name="vec1">向量1</param> 
    /// <param name="vec2">向量2</param>
    private float Angle(Vector2 vec1, Vector2 vec2)
    {
        float rot;
        rot = Vector2.Angle(vec1, vec2); 
        return rot;
    }
    /// 初始化钩子位置角度
    public void Init(Vector2 targetDirection,BaseControl mPlayerCon,float scale,int attackId)
    {
        // Gives a signed angle from the +x axis. Direction (0,-1) has a Vector2.Angle of 90, which
        // is negated to -90; (-1,1) gives 135; (-1,0) has y of 0 and so yields -180.
        float angle = 0;
        /// 目标方向
        if (targetDirection.y <= 0)
        {
            /// Vector2.Angle 只返回 0~180 的无符号角度，目标在下方时取负号
            angle = -Angle(targetDirection, new Vector2(1, 0));
        }
        else
        {
            angle = Angle(targetDirection, new Vector2(1, 0));
        }
        /// 直接修改钩子朝向为目标方向
        transform.DORotate(new Vector3(0f, 0f, angle), 0,RotateMode.Fast);
        // Zero-duration tweens apply the rotation and the scale at once instead of animating them.
        transform.DOScale(scale, 0);
        transform.position = mPlayerCon.transform.position;
        mID = attackId;
        mPlayer = mPlayerCon.gameObject;
        mCon = mPlayerCon;

        //根据皮肤显示对应的吊钩
        if (skinHooks.ContainsKey(mCon.mFashionID)) {                 
            skinHooks[mCon.mFashionID].SetActive(true);
        }
    }

    /// 释放钩子
    public void Release()
    {
        targetPos = new Vector2(0, 0);
        reflectCount = 0;
        isReflectCountChange = false;
        reflectPoint.Clear();
        mPlayer = null;
        startS = false;
        mID = -1;
        foreach (var item in skinHooks)
        {
            item.Value.SetActive(false);
        }
        blood.SetActive(false);
        leaf.SetActive(false);
    }

    private void Update()
    {
        if (startS)
        {
            
            // mCon is only assigned by Init, so Init must run before startS is set. A dead owner
            // releases the hook mid-flight.
            if (mCon.Model.isDead)
            {
                Release();
                return;
            }
            // Moves 30% of the remaining distance each frame: from 10 units away it leaves 7, then
            // 4.9, so the hook closes in on targetPos without overshooting.
            transform.position = Vector2.Lerp(transform.position, targetPos, 30 * 0.01f);
            float angle = 0;
            Vector2 targetDirection = new Vector2();
            if (mPlayer != null)
                targetDirection = transform.position - mPlayer.transform.position;
            // Once a reflection point exists, the last one replaces the owner as the anchor, so
            // after a bounce the hook points away from the bounce spot.
            if (reflectPoint.Count > 0 && reflectPoint[reflectPoint.Count - 1] != null)
                targetDirection = transform.position - reflectPoint[reflectPoint.Count - 1].transform.position;

            if (targetDirection.y <= 0)
            {
                angle = -Angle(targetDirection, new Vector2(1, 0));
            }
            else
            {
                angle = Angle(targetDirection, new Vector2(1, 0));
            }
            transform.DORotate(new Vector3(0f, 0f, angle), 0,RotateMode.Fast);
        }
    }
        
}
