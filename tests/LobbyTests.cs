/*
 * Drives the client from its start through lobby jobs against the lobby, fight server and SDK
 * account held by the shared GameFixture host, asserting on scenes, UI state, user data and the
 * packets the lobby received. All tests share one fixture through the "Game" collection, so the
 * client keeps running between tests. Most tests first call EnsureMainScene, and several put back
 * the server-side values they changed. Tests pump the client with RunUntil and RunFor, send
 * packets from the lobby with Push, PushMoney or PushMarquee, and count what the client sent with
 * Received. The last group checks, one at a time, the messenger, session, marquee and table rules
 * the jobs rest on.
 */
using System.IO;
using System.Linq;
using System.Threading;
using pbproto;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;
using Object = UnityEngine.Object;

// Lobby jobs, run from the program's start against the lobby stand-in.
[Collection("Game")]
public class LobbyTests
{
    /// <summary>
    /// The collection fixture injected by xUnit; its Host exposes the Lobby, Fight and Sdk objects
    /// used throughout.
    /// </summary>
    readonly GameFixture game;

    /// <summary>
    /// xUnit builds a new LobbyTests for each test but passes the same collection fixture every
    /// time, so shared state lives in game and never in fields of this class.
    /// </summary>
    public LobbyTests(GameFixture game)
    {
        this.game = game;
    }

    /// <summary>
    /// Reads what the fixture's start-up run left behind rather than driving anything itself.
    /// </summary>
    [Fact]
    public void L1_to_L4_StartUpNoticeLoginGateRoleAndFirstWorldEnter()
    {
        // GetRange throws if fewer than four scenes were recorded, so this also fails when
        // start-up stopped early.
        Assert.Equal(new[] { "SplashScene", "UpdateScene", "LoginScene", "GuideScene" }, GameFixture.Scenes.GetRange(0, 4));
        Assert.True(LORMEVIOService.LormeVioInitialized);
        Assert.Contains("Welcome", game.NoticeText);
        Assert.False(game.RolePanelAtNotice); // shown once the gate finds no role
        // The expected text is read from tip 1001 of the system tip table, so a change to the
        // table's wording keeps this passing.
        Assert.Equal(SystemTipTable.Instance.Find(1001).sContent, game.EmptyNameTip);
        Assert.Equal("uuid-tester", NetData.Instance.account);
        Assert.Equal("tester", UserData.Instance.GetNickName());
        Assert.Equal(5000, UserData.Instance.GetCoin((int)GAME_COIN_TYPE.GOLD));
    }

    /// <summary>
    /// Counts the packets of one type in the lobby's received list; callers read it before and
    /// after an action and compare, since earlier tests leave their own packets in the list.
    /// </summary>
    int Received(PktType type)
    {
        return game.Host.Lobby.Received().Count(t => t == type);
    }

    /// <summary>From a return to UpdateScene back to the lobby: the login notice closed, then the SDK login, gate and world enter.</summary>
    void LogBackIn()
    {
        // Waiting for the dialog first keeps FindObjectOfType on the next line from returning
        // null.
        GameFixture.RunUntil(() => Object.FindObjectOfType<AnnouncementDialog>() != null, "the login notice");
        Object.FindObjectOfType<AnnouncementDialog>().onClickCloseEvent();
        // Either scene counts as world enter; EnsureMainScene is then left to bring the client to
        // MainScene from either one.
        GameFixture.RunUntil(() => GameFixture.Scene == "GuideScene" || GameFixture.Scene == "MainScene", "world enter");
        game.EnsureMainScene();
    }

    [Fact]
    public void L5_HeartbeatGateReloginKickAndLogout()
    {
        game.EnsureMainScene();
        var lobby = game.Host.Lobby;
        NetManager net = NetManager.Instance;

        // Heartbeat: scheduled after the gate's version check; each tick sends HEART_BEAT.
        Assert.True(net.IsInvoking("SendHeartBeat"));
        // Counted before sending, so the wait below ends on this tick's packet and not on an
        // earlier one.
        int beats = Received(PktType.HEART_BEAT);
        net.SendHeartBeat();
        GameFixture.RunUntil(() => Received(PktType.HEART_BEAT) > beats, "a heartbeat");
        GameFixture.RunFor(0.2); // its answer

        // The gate is lost: a tick during the outage stops the heartbeat; the client reconnects and relogs in.
        uint key = NetData.Instance.sessionKey;
        Assert.True(lobby.DropGate());
        // SpinUntil polls the socket state for up to 5000 ms without pumping the client; the tick
        // on the next line has to come after the failure is seen so that it falls inside the
        // outage.
        Assert.True(SpinWait.SpinUntil(() => net.CheckSocketFailed(CONN_TYPE.CONN_GATE), 5000));
        net.SendHeartBeat();
        // A changed session key marks the finished relogin, and it must match the key the lobby
        // holds for the account.
        GameFixture.RunUntil(() => NetData.Instance.sessionKey != key, "the gate relogin");
        Assert.Equal(lobby.Account.SessionKey, NetData.Instance.sessionKey);
        Assert.True(net.IsInvoking("SendHeartBeat"));

        // The reconnection's handshake is lost as well: the client reports the failure, tries again and relogs in.
        key = NetData.Instance.sessionKey;
        lobby.DropHandshakes = 1;
        Assert.True(lobby.DropGate());
        GameFixture.RunUntil(() => NetData.Instance.sessionKey != key, "the gate relogin after a lost handshake");
        Assert.Equal(lobby.Account.SessionKey, NetData.Instance.sessionKey);

        // Kick: the account logged in elsewhere; the dialog's button leads back to the login.
        Assert.True(lobby.Kick());
        // The text is matched exactly, so the wait ends only on the kick dialog and not on any
        // other AssertDialog message.
        GameFixture.RunUntil(() => AssertDialog.Instance.gameObject.activeSelf && AssertDialog.Instance.text_tip.text == "你的账号在另一个客户端登陆!", "the kick dialog");
        AssertDialog.Instance.btn_right.onClick.Invoke();
        GameFixture.RunUntil(() => GameFixture.Scene == "LoginScene", "LoginScene after the kick");
        LogBackIn();
        Assert.True(lobby.GateConnected);

        // Logout: the SDK's account switch signs in another account: logout on the gate, back to the login, where the
        // new SDK account creates its own role; switched back, the first account has its own role again.
        int logouts = Received(PktType.CG_GS_AUTH_GATE_LOGOUT);
        // The SDK account is changed before onClickLogout, so the SDK signs in a different
        // account; a switch to the same account sends no logout, as the Session test below checks.
        game.Host.Sdk.Account = "other";
        MainScene.Instance.userInfoLayer.onClickLogout();
        GameFixture.RunUntil(() => GameFixture.Scene == "LoginScene", "LoginScene after the logout");
        Assert.Equal(logouts + 1, Received(PktType.CG_GS_AUTH_GATE_LOGOUT));
        // Looked up once LoginScene is current, so the waits below read this scene's create-role
        // panel.
        LoginScene login = Object.FindObjectOfType<LoginScene>();
        GameFixture.RunUntil(() => Object.FindObjectOfType<AnnouncementDialog>() != null, "the login notice");
        Object.FindObjectOfType<AnnouncementDialog>().onClickCloseEvent();
        GameFixture.RunUntil(() => login.createRolePanel.activeSelf, "the create-role panel of the new SDK account");
        login.createNameField.text = "other";
        login.OnBtnEventForCreateRole();
        GameFixture.RunUntil(() => GameFixture.Scene == "GuideScene" || GameFixture.Scene == "MainScene", "world enter");
        game.EnsureMainScene();
        Assert.Equal("other", UserData.Instance.GetNickName());
        // Back on tester, the account already has a role, so LogBackIn is enough and no
        // create-role step is needed.
        game.Host.Sdk.Account = "tester";
        MainScene.Instance.userInfoLayer.onClickLogout();
        GameFixture.RunUntil(() => GameFixture.Scene == "LoginScene", "LoginScene after the switch back");
        LogBackIn();
        Assert.Equal("uuid-tester", NetData.Instance.account);
        Assert.Equal("tester", UserData.Instance.GetNickName());
    }

    [Fact]
    public void L6_MainScreenLayerNavigationAndCurrencyBar()
    {
        var lobby = game.Host.Lobby;
        // Kept so that the wait below can tell the freshly loaded MainScene from the previous
        // instance still held in Instance.
        MainScene old = MainScene.Instance;
        AssetManager.LoadScene("MainScene"); // the lobby entered afresh
        GameFixture.RunUntil(() => MainScene.Instance != null && MainScene.Instance != old, "MainScene");
        GameFixture.RunFor(0.5);
        MainScene scene = MainScene.Instance;
        ManiMainLayer main = scene.mainLayer.GetComponent<ManiMainLayer>();
        Assert.True(scene.mainLayer.activeSelf);
        Assert.False(scene.selectHeroLayer.gameObject.activeSelf || scene.matchingPlane.gameObject.activeSelf || scene.confirmDialog.gameObject.activeSelf
            || scene.roleLayer.activeSelf || scene.shopLayer.gameObject.activeSelf || scene.warningTips.gameObject.activeSelf); // no other layer or popup
        Assert.Equal("tester", main.text_name.text);
        Assert.Equal(lobby.Account.Level.ToString(), main.textLevel.text);
        // The expected fill is exp over the exp the level needs, compared to three decimal places;
        // for example 50 exp against 200 needed gives 0.25.
        Assert.Equal((float)lobby.Account.Exp / LevelTable.Instance.GetLevelNeedExp(lobby.Account.Level), main.sliderExp.value, 3);
        RankInfo rank = RankTable.Instance.ScoreToRankInfo(lobby.Account.RankScore);
        // rank is one-based, so rank 1 must show the first entry of rankLevelList.
        Assert.True(main.rankLevel.rankLevelList[rank.rank - 1].gameObject.activeSelf);
        Assert.True(scene.topMenu.gameObject.activeSelf && scene.topMenu.btnSet.activeSelf);
        // Money id 1 is shown as gold on the top bar, and id 2 as diamonds further down.
        Assert.Equal(lobby.Account.GetMoney(1).toMoneyString(), scene.topMenu.textGold.text);

        // A layer opened by its scene button shows its own top bar; its back button returns to the main layer.
        scene.developerLayer.showMenuType = CustomLayer.SHOW_TOP_MENU_TYPE.SHOW_NO_SET;
        scene.ChangeLayer(scene.developerLayer.gameObject);
        Assert.False(scene.mainLayer.activeSelf);
        Assert.True(scene.developerLayer.gameObject.activeSelf && scene.topMenu.gameObject.activeSelf);
        Assert.False(scene.topMenu.btnSet.activeSelf);
        // Closing the layer must bring back both the main layer and the settings button.
        scene.developerLayer.onClickColse();
        Assert.True(scene.mainLayer.activeSelf && scene.topMenu.btnSet.activeSelf);
        Assert.False(scene.developerLayer.gameObject.activeSelf);

        // The server's money notify updates the bar.
        int gold, diamond;
        // Account is changed under a lock on itself, as every other access to it in these tests
        // is.
        lock (lobby.Account)
        {
            gold = lobby.Account.GetMoney(1);
            diamond = lobby.Account.GetMoney(2);
            lobby.Account.Money[1] = 1234567;
            lobby.Account.Money[2] = diamond + 1;
        }
        Assert.True(lobby.PushMoney());
        // The wait ends only when the bar shows the pushed 1234567 run through toMoneyString.
        GameFixture.RunUntil(() => scene.topMenu.textGold.text == 1234567.toMoneyString(), "the new gold");
        Assert.Equal((diamond + 1).toMoneyString(), scene.topMenu.textDiamond.text);
        lock (lobby.Account)
        {
            // The old values are pushed back so later tests see the account as it was; the wait
            // reads UserData rather than the bar.
            lobby.Account.Money[1] = gold;
            lobby.Account.Money[2] = diamond;
        }
        Assert.True(lobby.PushMoney());
        GameFixture.RunUntil(() => UserData.Instance.GetCoin(GAME_COIN_TYPE.GOLD) == gold, "the gold restored");
    }

    [Fact]
    public void L7_RedDotsFollowThePushes()
    {
        game.EnsureMainScene();
        var lobby = game.Host.Lobby;
        MainScene scene = MainScene.Instance;

        // Mail: unread (an opened mail with its attachment unclaimed counts as unread) -> dot; all read -> none.
        DMail mail = new DMail { id = 900, senderName = "系统", title = "t", content = "c", read = true, acceptTimestamp = LobbyStub.LobbyServer.Now };
        mail.items.Add(new DMailItem { itemId = 1, itemNum = 1 });
        var list = new SGC_MailList();
        list.mails.Add(mail);
        Assert.True(lobby.Push(PktType.SGC_OPEN_MAIL_LIST, list));
        GameFixture.RunUntil(() => scene.red_mail.activeSelf, "the mail dot");
        // pickup is set on the same object already in list, so the second push sends the mail as
        // read with its attachment taken.
        mail.pickup = true;
        Assert.True(lobby.Push(PktType.SGC_OPEN_MAIL_LIST, list));
        GameFixture.RunUntil(() => !scene.red_mail.activeSelf, "no mail dot");
        // The account's real mails are pushed last to replace the test list; the wait at the end
        // checks the client holds them again.
        var real = new SGC_MailList();
        lock (lobby.Account) real.mails.AddRange(lobby.Account.Mails);
        Assert.True(lobby.Push(PktType.SGC_OPEN_MAIL_LIST, real));

        // A new head lights both head dots until the avatar layer, opened from the user info, closes.
        Assert.True(lobby.Push(PktType.SGC_NTF_HEAD_ADD, new SGC_NTF_HeadAdd { headId = 202 }));
        GameFixture.RunUntil(() => scene.red_head.activeSelf && scene.red_head2.activeSelf, "the head dots");
        scene.ChangeLayer(scene.userInfoLayer.gameObject); // the head button
        // onClickHeadSet opens the avatar layer; the short run lets it show before it is closed.
        scene.userInfoLayer.onClickHeadSet();
        GameFixture.RunFor(0.1);
        scene.setHeadLayer.onClickClose();
        // Both dots must be off as soon as the layer closes, with no further run.
        Assert.False(scene.red_head.activeSelf || scene.red_head2.activeSelf);
        scene.ChangeLayer(scene.mainLayer);
        GameFixture.RunUntil(() => UserData.Instance.GetMailList().Count == real.mails.Count, "the mail list restored");
    }

    [Fact]
    public void L8_BattleReconnectOnLobbyEntry()
    {
        game.EnsureMainScene();
        var lobby = game.Host.Lobby;
        lock (lobby.Account)
        {
            // With the character marked in a fight and CHAR_DATA_NOTIFY pushed, the client holds a
            // running battle, which the next lobby entry acts on.
            lobby.Account.Char.BattleState = EBattleState.BattleStateFight;
            Assert.True(lobby.Push(PktType.CHAR_DATA_NOTIFY, new CharDataNotify { charInfo = lobby.Account.Char }));
        }
        GameFixture.RunUntil(() => UserData.Instance.charInfo.BattleState == EBattleState.BattleStateFight, "the battle state");
        int asks = Received(PktType.CGS_BATTLE_RECONNECTION);
        // Entering the lobby while in a fight makes the client ask for a reconnection and go to
        // the battle's loading scene instead.
        AssetManager.LoadScene("MainScene");
        GameFixture.RunUntil(() => GameFixture.Scene == "LoadingScene", "the loading scene of the battle");
        Assert.Equal(asks + 1, Received(PktType.CGS_BATTLE_RECONNECTION));
        // The reconnect answer points the client at the host's fight server, on the loopback
        // address and that server's port.
        Assert.Equal("127.0.0.1", GameData.gameServerIP);
        Assert.Equal(game.Host.Fight.Port.ToString(), GameData.gameServerPort);
        // The client resets its own battle state once the reconnection goes ahead.
        Assert.Equal(EBattleState.BattleStateNormal, UserData.Instance.charInfo.BattleState);
        lock (lobby.Account) lobby.Account.Char.BattleState = EBattleState.BattleStateNormal; // as the battle's end leaves it
        GameFixture.RunFor(0.2); // the loading screen has asked for the battle scene; the lobby is asked for after it
        game.EnsureMainScene();

        // Refused: the battle ended on the server after the client heard of it; the tip, and the next entry asks no more.
        lock (lobby.Account)
        {
            // The client hears of a fight, but the server's state is set back to normal inside the
            // same lock, so the reconnect request that follows is refused.
            lobby.Account.Char.BattleState = EBattleState.BattleStateFight;
            Assert.True(lobby.Push(PktType.CHAR_DATA_NOTIFY, new CharDataNotify { charInfo = lobby.Account.Char }));
            lobby.Account.Char.BattleState = EBattleState.BattleStateNormal;
        }
        GameFixture.RunUntil(() => UserData.Instance.charInfo.BattleState == EBattleState.BattleStateFight, "the battle state");
        AssetManager.LoadScene("MainScene");
        // Tip 1015 from the system tip table is the expected refusal text.
        GameFixture.RunUntil(() => AssertDialog.Instance.gameObject.activeSelf && AssertDialog.Instance.text_tip.text == SystemTipTable.Instance.Find(1015).sContent, "the tip of the refused reconnect");
        AssertDialog.Instance.btn_right.onClick.Invoke();
        // Counted after the refusal; the next lobby entry must leave the count unchanged.
        asks = Received(PktType.CGS_BATTLE_RECONNECTION);
        MainScene refused = MainScene.Instance;
        AssetManager.LoadScene("MainScene");
        GameFixture.RunUntil(() => MainScene.Instance != null && MainScene.Instance != refused, "MainScene again");
        game.EnsureMainScene();
        Assert.Equal(asks, Received(PktType.CGS_BATTLE_RECONNECTION));

        // A battle that ends while the player is logged out (kicked in the fight) is closed all the same: the next
        // login goes to the lobby, with the battle's reward, and asks for no reconnect.
        int diamonds = UserData.Instance.GetCoin((int)GAME_COIN_TYPE.DIAMOND);
        GameFixture.QuickMatchAndStart();
        ulong me = UserData.Instance.CharUid;
        // Waits, with a longer limit of 30, for the game scene and for the fight server to see
        // this player ready.
        GameFixture.RunUntil(() => GameFixture.Scene == "Game" && game.Host.Fight.IsReady(me), "the fight", 30);
        Assert.True(lobby.Kick());
        GameFixture.RunUntil(() => AssertDialog.Instance.gameObject.activeSelf, "the kick dialog");
        AssertDialog.Instance.btn_right.onClick.Invoke();
        GameFixture.RunUntil(() => GameFixture.Scene == "LoginScene", "LoginScene after the kick");
        game.Host.Fight.Drop(me); // the abandoned connection, as the fight server's timeout drops it
        // GameOver(false) ends the battle; the wait below watches the server's account until its
        // battle state is back to normal.
        game.Host.Fight.GameOver(false);
        GameFixture.RunUntil(() => { lock (lobby.Account) return lobby.Account.Char.BattleState == EBattleState.BattleStateNormal; }, "the battle's end");
        asks = Received(PktType.CGS_BATTLE_RECONNECTION);
        LogBackIn();
        Assert.Equal(asks, Received(PktType.CGS_BATTLE_RECONNECTION));
        // The battle's reward, 20 diamonds, is there after the next login even though the player
        // was away when it ended.
        Assert.Equal(diamonds + 20, UserData.Instance.GetCoin((int)GAME_COIN_TYPE.DIAMOND));
    }

    [Fact]
    public void L27_MarqueeAndConfigNotify()
    {
        game.EnsureMainScene();
        var lobby = game.Host.Lobby;
        // The banner must show the text exactly as sent.
        Assert.True(lobby.PushMarquee("维护公告: 23:00", 60));
        GameFixture.RunUntil(() => Object.FindObjectOfType<SystemNotification>() != null, "the marquee");
        SystemNotification banner = Object.FindObjectOfType<SystemNotification>();
        Assert.Equal("维护公告: 23:00", banner.textContent.text);

        // A marquee by tip id: the text of ConfSystemTip filled with its parameters; it goes at its end time.
        var info = new MarqueeInfo { isParse = true, TipId = 1003, StartTime = LobbyStub.LobbyServer.Now, EndTime = LobbyStub.LobbyServer.Now + 2 };
        info.ParamList.Add("钻石");
        Assert.True(lobby.Push(PktType.SGC_NTF_MARQUEE, new SGC_NTF_Marquee { marqueType = MarqueType.SYS_MSG_NOTICE, Info = info }));
        GameFixture.RunUntil(() => banner.textContent.text == "货币钻石不足", "the tip marquee");
        // EndTime is two after the start, so the banner goes within the limit of 6; Unity's
        // overloaded == makes the destroyed banner compare equal to null.
        GameFixture.RunUntil(() => banner == null, "the marquee's end", 6);

        // The server's config notify is taken by its listener, so the pushes after it still arrive.
        Assert.True(lobby.Push(PktType.SERVER_CONFIG_NOTIFY, new ServerConfigNotify()));
        Assert.True(lobby.PushMarquee("after config", 2));
        GameFixture.RunUntil(() => Object.FindObjectOfType<SystemNotification>() != null, "a marquee after the config notify");
        GameFixture.RunUntil(() => Object.FindObjectOfType<SystemNotification>() == null, "the marquee's end", 6);
    }

    [Fact]
    public void L28_HelpPagesAndGuideReplay()
    {
        game.EnsureMainScene();
        MainScene scene = MainScene.Instance;
        GuideLayer help = scene.guideLayer;
        // The saved IsGuide flag is read first and put back below, since the know button sets it
        // to 1.
        int wasGuided = UserData.GetInt("IsGuide", 0);
        scene.onClickShowGuideLayer();
        Assert.True(help.gameObject.activeSelf);
        // The know button stays hidden until the last page.
        Assert.False(help.btn_know.gameObject.activeSelf);
        GameFixture.RunFor(0.1);
        // The drag events go straight to the scroll rect, with a leftward delta of 500 between
        // begin and end.
        help.scrollRect.OnBeginDrag(new PointerEventData()); // a swipe to the left turns to page 2
        help.scrollRect.OnDrag(new PointerEventData { delta = new Vector2(-500, 0) });
        help.scrollRect.OnEndDrag(new PointerEventData());
        GameFixture.RunFor(0.6);
        // After the 0.6 run for the snap, the content must sit at x = -860, and the back button
        // shows once past the first page.
        Assert.Equal(-860, help.viewContent.localPosition.x);
        Assert.True(help.btn_front.gameObject.activeSelf);
        // Two next-page clicks, for pages 3 and 4, reach the last page, where know replaces next.
        for (int page = 3; page <= 4; page++) help.onBtnNextPageEvent();
        Assert.True(help.btn_know.gameObject.activeSelf);
        Assert.False(help.btn_next.gameObject.activeSelf);
        help.onBtnKnowEvent();
        Assert.False(help.gameObject.activeSelf);
        Assert.Equal(1, UserData.GetInt("IsGuide", 0));
        UserData.SetInt("IsGuide", wasGuided);

        // The guide replay from the user info layer loads GuideScene; EnsureMainScene then returns
        // to the lobby for later tests.
        scene.userInfoLayer.onClickGuide();
        GameFixture.RunUntil(() => GameFixture.Scene == "GuideScene", "the guide scene");
        game.EnsureMainScene();
    }

    /// <summary>
    /// Reads a JSON file under Resources.Root/Config and keeps only the lines that start with
    /// {"id", trimming a trailing comma, so each element is one row object that ParseData can take
    /// alone; this relies on the file holding one row per line.
    /// </summary>
    static string[] TableLines(string name)
    {
        return File.ReadAllLines(Path.Combine(Resources.Root, "Config", name + ".json"))
            .Where(l => l.StartsWith("{\"id\"")).Select(l => l.TrimEnd(',')).ToArray();
    }

    [Fact]
    public void L29_ConfTablesParseLinesAndFind()
    {
        // A fresh table, not the shared instance, so Count reflects only the lines parsed here.
        var tips = new ConfSystemTipTable();
        string[] lines = TableLines("ConfSystemTip");
        foreach (string line in lines) tips.ParseData(line);
        Assert.Equal(lines.Length, tips.Count());
        Assert.Equal("货币{0}不足", tips.Find(1003).sContent);
        // The freshly parsed row must match the tip table the game loaded at start.
        Assert.Equal(SystemTipTable.Instance.Find(1015).sContent, tips.Find(1015).sContent);

        var quests = new ConfQuestTable(); // its own line format: names are text ids
        // sName is given as a number here, not as text as in the tip rows.
        quests.ParseData("{\"id\": 1105, \"iType\": 101, \"sName\": 15, \"sDesc\": \"白银宝箱\", \"iParam\": 100, \"open\": \"1\", \"iNeedLv\": 1, \"iReward\": 1105}");
        quests.ParseData("{\"id\": 1106, \"iType\": 101, \"sName\": 16, \"sDesc\": \"黄金宝箱\", \"iParam\": 300, \"open\": \"1\", \"iNeedLv\": 1, \"iReward\": 1106}");
        Assert.Equal(2, quests.Count());
        Assert.Equal(300, quests.Find(1106).iParam);
        // Clear empties the table, leaving Count at zero.
        quests.Clear();
        Assert.Equal(0, quests.Count());
    }

    [Fact]
    public void L30_GameInitOpensTheLoginPanelThroughUIManager()
    {
        game.EnsureMainScene();
        // Created before GameInit; Assert.Same below checks that this one is the
        // UIManager.Instance in use.
        UIManager ui = new GameObject("UIManager").AddComponent<UIManager>();
        GameObject entry = new GameObject("GameInit");
        entry.AddComponent<GameInit>();
        GameFixture.RunFor(0.2);
        Assert.Same(ui, UIManager.Instance);
        Assert.True(UIManager.Instance.nameUIDict.ContainsKey(UIDefinit.UIAccount));
        // Exactly one child is expected: the login panel, whose name begins with UILogin.
        Assert.Equal(1, ui.transform.childCount);
        Assert.StartsWith("UILogin", ui.transform.GetChild(0).name);
        // Unity destroys objects at the end of the frame, so the short run lets the destruction
        // finish before the next test.
        Object.Destroy(entry);
        Object.Destroy(ui.gameObject);
        GameFixture.RunFor(0.1);
    }

    // ---- rules and error paths the jobs rest on ----

    [Fact]
    public void Messenger_PacketBroadcastsNeedAListener_PlainEventsDoNot()
    {
        // An empty buffer is enough, since only delivery is checked and nothing is decoded.
        var packet = new PacketData { pktType = (ushort)PktType.SGC_MAIL_READ, buffer = new byte[0] };
        // With no listener registered, a packet broadcast throws BroadcastException.
        Assert.Throws<MessengerInternal.BroadcastException>(() => MessageManager.OnBroadcasting(PktType.SGC_MAIL_READ, packet));
        Assert.Throws<MessengerInternal.BroadcastException>(() => Messenger.Broadcast("lobby-test-none", MessengerMode.REQUIRE_LISTENER));
        Messenger.Broadcast("lobby-test-none"); // the default mode: no listener needed
        int heard = 0;
        // The delegate is kept in a variable so the same instance can be removed after; a second
        // lambda written the same way would be a different delegate.
        Callback<PacketData> listener = pd => heard++;
        MessageManager.RegiestListenter(PktType.SGC_MAIL_READ, listener);
        MessageManager.OnBroadcasting(PktType.SGC_MAIL_READ, packet);
        MessageManager.RemoveListener(PktType.SGC_MAIL_READ, listener);
        Assert.Equal(1, heard);
        // After removal the packet has no listener again, so it throws as it did at the start.
        Assert.Throws<MessengerInternal.BroadcastException>(() => MessageManager.OnBroadcasting(PktType.SGC_MAIL_READ, packet));
    }

    [Fact]
    public void Session_RefusedReloginLeadsToTheLogin_SwitchToTheSameAccountIsIgnored()
    {
        game.EnsureMainScene();
        var lobby = game.Host.Lobby;
        int logouts = Received(PktType.CG_GS_AUTH_GATE_LOGOUT);
        MainScene.Instance.userInfoLayer.onClickLogout(); // the SDK signs the same account in again
        GameFixture.RunFor(0.5);
        // Still in MainScene and no logout sent: a switch to the same account does nothing.
        Assert.Equal("MainScene", GameFixture.Scene);
        Assert.Equal(logouts, Received(PktType.CG_GS_AUTH_GATE_LOGOUT));

        // Raising the server's key leaves the client's saved key wrong, so its relogin after the
        // drop is refused.
        lock (lobby.Account) lobby.Account.SessionKey++; // the session expired on the server
        Assert.True(lobby.DropGate());
        GameFixture.RunUntil(() => AssertDialog.Instance.gameObject.activeSelf && AssertDialog.Instance.text_tip.text == "重连失败,请重新登录!", "the refused relogin");
        AssertDialog.Instance.btn_right.onClick.Invoke();
        GameFixture.RunUntil(() => GameFixture.Scene == "LoginScene", "LoginScene after the refused relogin");
        LogBackIn();
        Assert.True(lobby.GateConnected);
    }

    [Fact]
    public void Marquee_OnlyNoticesAreShown_APastEndRemovesItAtOnce()
    {
        game.EnsureMainScene();
        var lobby = game.Host.Lobby;
        // Waits for any banner left by earlier tests to go, so the null check below is not fooled.
        GameFixture.RunUntil(() => Object.FindObjectOfType<SystemNotification>() == null, "no marquee up", 5);
        uint now = LobbyStub.LobbyServer.Now;
        // SYS_MSG_MARQUEE is not a notice, so this one must never show.
        var info = new MarqueeInfo { Content = "not a notice", StartTime = now, EndTime = now + 60 };
        Assert.True(lobby.Push(PktType.SGC_NTF_MARQUEE, new SGC_NTF_Marquee { marqueType = MarqueType.SYS_MSG_MARQUEE, Info = info }));
        // EndTime is one before now, so this notice is already over and is removed at once.
        var past = new MarqueeInfo { Content = "over", StartTime = now - 60, EndTime = now - 1 };
        Assert.True(lobby.Push(PktType.SGC_NTF_MARQUEE, new SGC_NTF_Marquee { marqueType = MarqueType.SYS_MSG_NOTICE, Info = past }));
        GameFixture.RunFor(0.5);
        Assert.Null(Object.FindObjectOfType<SystemNotification>());
        // A last notice shows the client still displays marquees after the two that were dropped.
        Assert.True(lobby.PushMarquee("last", 2));
        GameFixture.RunUntil(() => Object.FindObjectOfType<SystemNotification>() != null && Object.FindObjectOfType<SystemNotification>().textContent.text == "last", "the last marquee");
        GameFixture.RunUntil(() => Object.FindObjectOfType<SystemNotification>() == null, "the marquee's end", 6);
    }

    [Fact]
    public void ConfTable_ABadLineIsSkipped_AnUnknownIdFindsNothing()
    {
        var tips = new ConfSystemTipTable();
        tips.ParseData("{\"id\": 7, \"sContent\": \"a\"}");
        tips.ParseData("{\"id\": 8, \"sContent\": ");
        tips.ParseData("{\"id\": 7, \"sContent\": \"b\"}");
        // With the broken line skipped a count of 2 means both id-7 rows are kept, and Find
        // returns the first of them, "a".
        Assert.Equal(2, tips.Count());
        Assert.Equal("a", tips.Find(7).sContent);
        Assert.Null(tips.Find(8));
    }
}
