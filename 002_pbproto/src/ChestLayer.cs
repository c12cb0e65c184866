/*
 * Runs a two-chest screen. Box 1 on the left can be opened free once its timer has run out, or
 * else bought; box 2 on the right always costs gold. updateInfo decides whether the left chest is
 * free by comparing the stored next free time with the time elapsed since login, and Update
 * repeats that check while the chest is locked. Opening goes from OpenChest through a coin check
 * to SendOpenChest, whose reply callback refreshes the box 1 timer and switches to the chest-open
 * layer with the produced items. Clicking a chest shows its item preview and hides the other one.
 */
using UnityEngine;
using UnityEngine.UI;
using pbproto;

/// <summary>
/// 宝箱类
/// </summary>
public class ChestLayer : CustomLayer {

    public CoinNumber leftCoinNode;
    public CoinNumber rightCoinNode;
    public Animator leftShowItemNode;
    public Animator rightShowItemNode;
    public Text leftBtnText;

    // chest container
    public Text left_gold;
    public Text left_gem;
    public Text left_card;

    public Text right_gold;
    public Text right_gem;
    public Text right_card;

    /// <summary>
    /// True while the left chest can be opened free. updateInfo sets it, and Update stops polling
    /// once it becomes true.
    /// </summary>
    private bool isFree = false;
    private int box1Price;
    private int box2Price;
    public GameObject freeNode;
    public Text freeTime;
    void Awake()
    {
        ExtensionClass.iphoneXAdaptation(transform);
        Silverchest silverchest = ClientCommConfTable.Instance.ChestTips.SilverChest;
        Goldchest goldchest = ClientCommConfTable.Instance.ChestTips.GoldChest;

        RewardBoxValue rewardBox1 = RewardBoxTable.Instance.Find(1);
        RewardBoxValue rewardBox2 = RewardBoxTable.Instance.Find(2);
        // Box ids 1 and 2 supply the left and right chest prices. The prices are also kept for the
        // coin check in OpenChest.
        leftCoinNode.SetCoinNumber((int)GAME_COIN_TYPE.GOLD, rewardBox1.iCostCoin);
        rightCoinNode.SetCoinNumber((int)GAME_COIN_TYPE.GOLD, rewardBox2.iCostCoin);
        box1Price = rewardBox1.iCostCoin;
        box2Price = rewardBox2.iCostCoin;
        updateInfo();
    }
    public override void ExitLayer(){
        // Leaving the layer refreshes the chest red dot on the main scene.
        MainScene.Instance.UpdateChestRedDot();
    }

    public override void UpdateLayer()
    {
        updateInfo();
        // Deactivating the previews directly makes the next chest click go through the show branch
        // again.
        leftShowItemNode.gameObject.SetActive(false);
        rightShowItemNode.gameObject.SetActive(false);
    }

    private void updateInfo()
    {
        // t is how far the next free time lies past the server time recorded at login, and f is
        // the seconds since login on the realtime clock. The chest is free when no free time is
        // set (0) or when f has caught up with t. Example: a free time of 1000 and a login server
        // time of 400 give t = 600; after 550 seconds the countdown shows floor(600 - 550) = 50.
        int t = (int)(UserData.Instance.GetFreeChestTime1() - UserData.Instance.loginServerTime);
        float f = Time.realtimeSinceStartup - UserData.Instance.loginTime;
        if(UserData.Instance.GetFreeChestTime1() == 0 || t <= f)
        {
            // 免费宝箱
            isFree = true;
            freeNode.SetActive(false);
            leftBtnText.text = "免费开启";
            leftCoinNode.gameObject.SetActive(false);
        }
        else
        {
            freeNode.SetActive(true);
            isFree = false;
            leftBtnText.text = "开 启";
            leftCoinNode.gameObject.SetActive(true);

            int left = Mathf.FloorToInt(t - f);
            freeTime.text = ExtensionClass.toTimeString(left);
        }

    }
    void Start()
    {
    }

    void Update()
    {
        // Re-evaluates on every 30th frame, and only while the left chest is still locked.
        if(Time.frameCount % 30 == 0 && !isFree)
        {
            updateInfo();
        }
    }

    public void onClickLeftChest() {
        // Only an inactive preview gets activated and sent "show". The preview on the other side
        // gets "hide" if it is active.
        if(!leftShowItemNode.gameObject.activeSelf){
            leftShowItemNode.gameObject.SetActive(true);
            leftShowItemNode.SetTrigger("show");

        }

        if(rightShowItemNode.gameObject.activeSelf){
            rightShowItemNode.SetTrigger("hide");
        }
    }

    public void onClickRightChest() {
        if(!rightShowItemNode.gameObject.activeSelf){
            rightShowItemNode.gameObject.SetActive(true);
            rightShowItemNode.SetTrigger("show");
        }

        if(leftShowItemNode.gameObject.activeSelf){
            leftShowItemNode.SetTrigger("hide");
        }
    }

    public void onClickLeftButton() {
        int t = (int)(UserData.Instance.GetFreeChestTime1() - UserData.Instance.loginServerTime);
        float f = Time.time - UserData.Instance.loginTime;
        if(isFree)
        {
            OpenChest(1, true);
        }
        else
        {
            OpenChest(1, false);
        }
    }

    public void onClickRightButton() {
        OpenChest(2, false);
    }

    public void OpenChest(int boxId ,bool isFree)
    {
        // 免费calllback
        if(isFree)
        {
            SendOpenChest(boxId, isFree);
            return;
        }
        // The price follows boxId: box1Price for id 1 and box2Price for any other id. The request
        // is sent right away when CheckCoinNumber returns true, and the lambda handed to it sends
        // the same request if it is invoked.
        bool isEnough = GameUntils.CheckCoinNumber((int)GAME_COIN_TYPE.GOLD,boxId == 1 ? box1Price: box2Price,()=>{
                SendOpenChest(boxId, isFree);
            });
        if(isEnough)
        {
            SendOpenChest(boxId, isFree);
        }
    }

    private void SendOpenChest(int boxId ,bool isFree)
    {
        var pkt = new CGS_OpenRewardBox();
        pkt.boxId = boxId;
        pkt.isFree = isFree;
        NetManager.Instance.SendPacket<CGS_OpenRewardBox>(CONN_TYPE.CONN_GATE, pkt);
        // Waits for either the open-box reply or a system tip. OpenChestCallback reads the buffer
        // as SGC_OpenRewardBox when result is true and as SystemTip otherwise.
        NetManager.Instance.ShowWaitWithListener((PktType)PktType.SGC_OPEN_REWARD_BOX,(PktType?)PktType.SYSTEM_TIP,OpenChestTimeout, OpenChestCallback, true);
    }

    void OpenChestTimeout()
    {

    }   

    void OpenChestCallback(bool result, PacketData pd)
    {
        if(result)
        {
            Sound.PlayOpenBoxSound();
            var pkt = NetManager.DeSerialize<SGC_OpenRewardBox>(pd.buffer);
            // Only box 1 has a free timer, so only its reply updates the stored next free time and
            // the countdown.
            if(pkt.boxId == 1)
            {
                UserData.Instance.SetFreeChestTime1(pkt.NextFreeOpenTime);
                updateInfo();
            }
            // Switches to the open layer first, then hands it the produced items to display.
            MainScene.Instance.ChangeLayer(MainScene.Instance.chestOpenLayer.gameObject);
            MainScene.Instance.chestOpenLayer.Show(pkt.produces);
        }
        else
        {
            var pkt = NetManager.DeSerialize<SystemTip>(pd.buffer);
            DebugI.ShowSystemTips(pkt);
        }
    }

    public void pointDown()
    {
        // Sends "hide" to whichever preview is currently active.
        if(rightShowItemNode.gameObject.activeSelf){
            rightShowItemNode.SetTrigger("hide");
        }

        if(leftShowItemNode.gameObject.activeSelf){
            leftShowItemNode.SetTrigger("hide");
        }
    }
}
