/*
 * Keeps a blocking wait overlay up while requests wait for reply packets. AddWait creates the
 * single instance from a prefab on first use, stores the WaitData, subscribes the static call
 * handler to the wait's packet types and shows the panel. When a matching packet arrives, call
 * runs the wait's callback, unsubscribes it and drops it, and hides the panel once no waits
 * remain. Update checks for waits older than timeOut seconds, runs their timeout callbacks and
 * removes them.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;
using pbproto;

/// <summary>
/// 请求等待面板
/// </summary>
public class UIWaitRequestLayer : MonoBehaviour
{
    private static float timeOut = 15f;
    public Text tip;
    public GameObject loading1;
    public GameObject loading2;
    public Image mask;

    private List<WaitData> _waitData = null;//缓存等待数据
    private WAITTING_BG_STYLE animationStyle;
    private static UIWaitRequestLayer _instance = null;
    private static bool initialized = false;
  
    public static UIWaitRequestLayer Instance
    {
        get
        {
            Initialize();
            return _instance;
        }
    }
    
    /// <summary>
    /// Loads the prefab only once; outside play mode it returns without setting initialized, so
    /// _instance stays as it was.
    /// </summary>
    private static void Initialize()
    {
        if (!initialized)
        {
            if (!Application.isPlaying)
                return;
       
            initialized = true;
            GameObject obj = AssetManager.Load<GameObject>("Prefabs/common/UIWaitRequestlayer");
            GameObject go = Instantiate(obj);
            _instance = go.GetComponent<UIWaitRequestLayer>();
        }
    }

    public void Awake()
    {
        // A second copy destroys itself, so the first instance stays the only one and is kept
        // across scene loads.
        if (_instance != null && _instance != this)
        {
            Destroy(gameObject);
            return;
        }
        initialized = true;
        _instance = this;
        _waitData = new List<WaitData>();
        DontDestroyOnLoad(gameObject);
    }

    /// <summary>
    /// 增加等待数据
    /// </summary>
    /// <param name="wd"></param>
    public static void AddWait(WaitData wd,WAITTING_BG_STYLE style)
    {
        Initialize();

        Instance._waitData.Add(wd);
        // Only waits with a reply callback are subscribed, and ListenPacketData must have set
        // ptList before this, because AddListener loops over it.
        if (wd.callback != null)
        {
            wd.AddListener(call);
        }

        Instance.animationStyle = style;
        Instance.loading1.SetActive(false);
        Instance.loading2.SetActive(false);
        Instance.gameObject.SetActive(true);
        wd.time = Time.time;
        Instance.tip.text = wd.TipText;
        // The mask starts fully transparent with both spinners hidden, so a reply that arrives
        // within the 0.5 s delay in ShowAnimation ends the wait before the mask darkens.
        Color maskColor = Instance.mask.color;
        maskColor.a = 0;
        Instance.mask.color = maskColor;

        Instance.ShowAnimation();
    }

    public void ShowAnimation()
    {
        Sequence s = DOTween.Sequence();
        s.AppendInterval(0.5f);
        s.AppendCallback(() => {

            Color maskColor = Instance.mask.color;
            maskColor.a = 0.7f;
            Instance.mask.color = maskColor;

            switch (animationStyle)
            {
                case WAITTING_BG_STYLE.NORMAL:
                    Instance.loading1.SetActive(true);
                    Instance.loading2.SetActive(false);
                    break;
                case WAITTING_BG_STYLE.BATTLE_RECONNECT:
                    Instance.loading1.SetActive(false);
                    Instance.loading2.SetActive(true);
                    break;

                default:
                    break;
            }

        });
    }

    public static void call(PacketData pd)
    {
        List<WaitData> delete = new List<WaitData>();
        // Looping over a copy lets a callback add new waits without breaking the loop; waits added
        // this way are not checked against the current packet.
        foreach (WaitData wd in Instance._waitData.ToArray()) // a callback may start another wait
        {
            for (int i = 0; i < wd.ptList.Length; i++)
            {
                // One packet can finish several waits that listen for the same type, but each wait
                // stops at its first matching type, so its callback runs once.
                if ((int)wd.ptList[i] == pd.pktType)
                {
                    wd.callback(pd);
                    wd.RemoveListener(call);
                    delete.Add(wd);
                    break;
                }
            }
        }
        DebugI.Log("delete.Count:" + delete.Count);
        foreach (WaitData wd in delete)
        {
            Instance._waitData.Remove(wd);
        }
        delete.Clear();
        delete = null;
        DebugI.Log("@@@@Instance._waitData.Count:" + Instance._waitData.Count);
        if (Instance._waitData.Count == 0)
        {
            DebugI.Log("隐藏等待界面...");
            Instance.gameObject.SetActive(false);
        }
    }

    private void Update()
    {
        // With timeOut at 15 s, a wait added at Time.time 3.0 expires on the first tenth frame
        // where Time.time is 18.0 or more.
        if (Time.frameCount % 10 == 0)
        {
            CheckTimeOut();
        }
    }

    private void CheckTimeOut()
    {
        if (Instance._waitData.Count <= 0)
        {
            return;
        }
        List<WaitData> timeOutList = new List<WaitData>();
        foreach (WaitData wd in Instance._waitData)
        {
            if (Time.time - wd.time >= timeOut)
            {
                DebugI.Log("超时了...");
                timeOutList.Add(wd);

                if (wd.TimeoutCallback != null)
                    wd.TimeoutCallback();

                // The panel is hidden as soon as any wait expires, even if other waits are still
                // in the list.
                Instance.gameObject.SetActive(false);
            }
        }

        foreach (WaitData wd in timeOutList)
        {
            Instance._waitData.Remove(wd);
        }
        timeOutList.Clear();
        timeOutList = null;
    }
}
