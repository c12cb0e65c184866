using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections.Generic;
using Utility;
using Photon;

/// <summary>
/// Shows kill and rune broadcasts from a queue, plus safe-zone messages called directly. Items
/// added to broadcastObjList are handled by Update every 0.06 s. The head is shown through
/// ShowBroadcast, then hidden and removed once its time is up: after minLastTime if others are
/// waiting, otherwise after its lastTime countdown. normalKill shows ordinary text over one of two
/// backgrounds, and hollyShit shows the top kill streak. The direct safe-zone methods hide
/// themselves with a 3-second tween timer.
/// </summary>
public class SlainController : MonoBehaviour
{
    public Text nameT;

    public Text[] hollyShitT;

    public GameObject normalKill;

    public GameObject hollyShit;

    /// <summary>
    /// Pending auto-hide timer. It is killed before any new message so that an older timer cannot
    /// hide it.
    /// </summary>
    private Tweener mTweener;
    public Sprite[] BGS;

    public Image BG;

    /// <summary>
    /// Accumulates frame time until the next 0.06 s tick is due.
    /// </summary>
    private float currentFrame;

    /// <summary>
    /// Time the head broadcast has been shown, advanced per tick and reset by ShowBroadcast.
    /// </summary>
    private float headElapsed;

    //以前广播
    public List<int> bNum = new List<int>();

    private float frame = 0.06f;

    //现在播报
    public List<BroadcastObj> broadcastObjList= new List<BroadcastObj>();

    private void Update()
    {
        // Queue work runs only on ticks, so display times advance in 0.06 s steps regardless of
        // frame rate.
        if (currentFrame >= frame)
        {
            currentFrame = 0;
            if (broadcastObjList.Count > 0)
            {
                // With others waiting, the head yields at minLastTime. For example, a minLastTime
                // of 1.2 takes about 20 ticks, and the next item shows on the tick after removal.
                if (broadcastObjList.Count>1 )
                {
                    if (broadcastObjList[0].isActive)
                    {
                        //如果到达最小时间x小于等于0(如果完全播放) 或者 播放时间到达最大值
                        if ((headElapsed >= broadcastObjList[0].minLastTime) || broadcastObjList[0].lastTime <= 0)
                        {
                            HideBroadcast();
                            broadcastObjList.RemoveAt(0);
                        }
                        else
                        {
                            // Both clocks advance here, so whichever limit is reached first ends
                            // the item.
                            broadcastObjList[0].lastTime  -= frame;
                            headElapsed += frame;
                        }
                    }
                    else
                    {
                        //如果未开始播放
                        //播放显示
                        broadcastObjList[0].isActive = true;
                        // Showing takes its own tick, and the countdown starts on the next one.
                        ShowBroadcast(broadcastObjList[0]);
                    }
                }
                else
                {
                    if (broadcastObjList[0].isActive)
                    {
                        //如果到达最小时间lastTime(如果完全播放)
                        if (broadcastObjList[0].lastTime <= 0)
                        {
                            HideBroadcast();
                            broadcastObjList.RemoveAt(0);
                        }
                        else
                        {
                            // Alone in the queue, the head stays for its full lastTime; the
                            // default of 3 takes about 50 ticks.
                            broadcastObjList[0].lastTime -= frame;
                            headElapsed += frame;
                        }
                    }
                    else
                    {
                        //如果未开始播放
                        //播放显示
                        broadcastObjList[0].isActive = true;
                        ShowBroadcast(broadcastObjList[0]);
                    }
                }
                
            }
        }
        else
        {
            currentFrame += Time.deltaTime;
        }

    }

    /// <summary>
    /// Types 1 to 4 select the kill-streak, rune-spawn, rune-pickup and shutdown messages. Any
    /// other type shows nothing, but it still resets headElapsed and stops the pending timer.
    /// </summary>
    public void ShowBroadcast(BroadcastObj BO)
    {
        headElapsed = 0;
        if (mTweener != null)
        {
            TweenExtensions.Kill(mTweener, false);
        }
        switch (BO.broadcastType)
        {
            case 1:
                SetMyAllKillName(BO.mName, BO.killNum);
                break;
            case 2:
                TenSecondCreateRune();
                break;
            case 3:
                PickRune(BO.mName, BO.runeName, BO.runeColor);
                break;
            case 4:
                SetEndKillName(BO.mName, BO.eName, BO.killNum);
                break;

        }
    }

    /// <summary>
    /// Hides both panels; the text and background stay until the next message overwrites them.
    /// </summary>
    public void HideBroadcast()
    {
        normalKill.SetActive(false);
        hollyShit.SetActive(false);
    }

    //设置我的击杀播报
    public void SetMyAllKillName(string name, int num)
    {
        // Only streaks of 4, 6, 8, 10 or 12 and above change the display. Other counts, such as 5,
        // still play the sound and hide hollyShit but leave normalKill as it was.
        AudioManager.Instance.SoundPlay("eff_killTitle");

        hollyShit.SetActive(false);

        if (num == 4)
        {
            BG.sprite = BGS[0];
            nameT.text = name + "<color=#00ffa8><size=20> 大杀特杀</size></color>";
            normalKill.SetActive(true);
        }
        else if (num == 6)
        {
            BG.sprite = BGS[0];
            nameT.text = name + "<color=#00dcff><size=20> 主宰比赛</size></color>";
            normalKill.SetActive(true);
        }
        else if (num == 8)
        {
            BG.sprite = BGS[0];
            nameT.text = name + "<color=#f44df9><size=20> 无人能挡</size></color>";
            normalKill.SetActive(true);
        }
        else if (num == 10)
        {
            BG.sprite = BGS[0];
            nameT.text = name + "<color=#ff552e><size=20> 如同神一般</size></color>";
            normalKill.SetActive(true);
        }
        else if (num >= 12)
        {
            BG.sprite = BGS[0];
            // The first label gets the full colour; the rest get the same colour with alpha 80
            // hex, about half opacity.
            for (int i = 0; i < hollyShitT.Length; i++)
            {
                if (i == 0)
                {
                    hollyShitT[i].text = name + "<color=#ffc821><size=20> 超越神的杀戮</size></color>";
                }
                else { 
                    hollyShitT[i].text = name + " <color=#ffc82180><size=20> 超越神的杀戮</size></color>";
                }
            }
            
            hollyShit.SetActive(true);
        }
    }

    public void SetFirstBlood(string name)
    {
        // Sets the text and background only; normalKill is not activated here.
        BG.sprite = BGS[0];
        nameT.text = name + "<color=#ea534a><size=20>获得了第一滴血！</size></color>";
    }

    //10秒后进入安全区刷新
    public void TenSecondChangeSafeField()
    {
        BG.sprite = BGS[1];
        hollyShit.SetActive(false);
        nameT.text = "<color=#FF331BFF><size=20>10秒后开始缩小毒圈</size></color>";
        normalKill.SetActive(true);

        if (mTweener != null)
        {
            TweenExtensions.Kill(mTweener, false);
        }

        // Scaling X to 1 over 3 seconds acts as a timer whose completion hides normalKill; the two
        // other safe-zone methods work the same way.
        mTweener = TweenSettingsExtensions.OnComplete(ShortcutExtensions.DOScaleX(transform, 1, 3), () =>
        {
            normalKill.SetActive(false);
        });
    }
    //10秒后刷新的资源的提示
    public void TenSecondCreateRune()
    {
        AudioManager.Instance.SoundPlay("eff_symbolOut");
        BG.sprite = BGS[1];
        hollyShit.SetActive(false);
        // No timer is started; the queue's HideBroadcast ends this message.
        nameT.text = "新的神符将在<color=#FF331BFF><size=20>20秒</size></color>后刷出";
        normalKill.SetActive(true);
    }

    //存球者拾取The Rune提示
    public void PickRune(string name, string runeName, string color)
    {
        AudioManager.Instance.SoundPlay("eff_symbolOut");
        BG.sprite = BGS[1];
        hollyShit.SetActive(false);
        // color goes into the rich-text tag unchanged, so it must be a value the tag accepts, such
        // as "#rrggbb".
        nameT.text = name + " 拾取了 <color=" + color + "><size=20>" + runeName + " </size></color>";
        normalKill.SetActive(true);
    }

    //毒圈开始缩小
    public void StartChangeSafeField()
    {
        BG.sprite = BGS[1];
        hollyShit.SetActive(false);
        nameT.text = "<color=#FF331BFF><size=20>毒圈开始缩小</size></color>";
        normalKill.SetActive(true);

        if (mTweener != null)
        {
            TweenExtensions.Kill(mTweener, false);
        }

        mTweener = TweenSettingsExtensions.OnComplete(ShortcutExtensions.DOScaleX(transform, 1, 3), () =>
        {
            normalKill.SetActive(false);
        });
    }

    //安全区域已刷新
    public void RefreshSafeField()
    {
        BG.sprite = BGS[1];
        hollyShit.SetActive(false);
        nameT.text = "<color=#FFFFFFFF><size=20>安全区域已刷新</size></color>";
        normalKill.SetActive(true);

        if (mTweener != null)
        {
            TweenExtensions.Kill(mTweener, false);
        }

        mTweener = TweenSettingsExtensions.OnComplete(ShortcutExtensions.DOScaleX(transform, 1, 3), () =>
        {
            normalKill.SetActive(false);
        });
    }

    //终结杀戮的广播
    public void SetEndKillName(string mName, string eName, int num)
    {
        BG.sprite = BGS[0];

        AudioManager.Instance.SoundPlay("eff_killTitle");

        // For counts not listed, nameT keeps its previous text, yet normalKill is still shown
        // below.
        if(num == 4)
        {
            nameT.text = mName + "<color=#ea534a> 终结了</color>" + eName + "<color=#00ffa8><size=20> 大杀特杀</size></color>";
        }
        else if(num == 6)
        {
            nameT.text = mName + "<color=#ea534a> 终结了</color>" + eName + "<color=#00dcff><size=20> 主宰比赛</size></color>";
        }
        else if (num == 8)
        {
            nameT.text = mName + "<color=#ea534a> 终结了</color>" + eName + "<color=#f44df9><size=20> 无人能挡</size></color>";
        }
        else if (num == 10)
        {
            nameT.text = mName + "<color=#ea534a> 终结了</color>" + eName + "<color=#ff552e><size=20> 如同神一般</size></color>";
        }
        else if (num >= 12)
        {
            nameT.text = mName + "<color=#ea534a> 终结了</color>" + eName + "<color=#ffa600><size=20> 超越神的杀戮</size></color>";
        }

        hollyShit.SetActive(false);

        normalKill.SetActive(true);
    }
}
