using System.Linq;
using pbproto;
using UnityEngine;
using Xunit;

// Lobby jobs, part 2 (L9-L26): the lobby's screens, each driven through the client's own handlers
// against the lobby stand-in.
[Collection("Game")]
public class LobbyScreensTests
{
    readonly GameFixture game;

    public LobbyScreensTests(GameFixture game)
    {
        this.game = game;
    }

    LobbyStub.Account Account { get { return game.Host.Lobby.Account; } }

    /// <summary>
    /// This is read again on every access, so after L23 reloads MainScene, Main is the new lobby
    /// and not the one a test held before the reload.
    /// </summary>
    static MainScene Main { get { return MainScene.Instance; } }

    /// <summary>Runs frames until every request waiting for its reply got it (the wait layer hides).</summary>
    static void WaitReply(string what)
    {
        // The visibility of the wait layer is the only signal used here. If a reply never comes,
        // the layer stays up and RunUntil fails after its default 20 seconds. In L16 the layer
        // also hides when the client's own wait for a payment runs out.
        GameFixture.RunUntil(() => !UIWaitRequestLayer.Instance.gameObject.activeSelf, what);
    }

    /// <summary>Gives hero 1001 its second skin, as the server's new-skin push does, unless it has it.</summary>
    void GiveSecondSkin()
    {
        // The existence check, the add and the push happen under one lock, so the account's list
        // and the notice agree.
        lock (Account)
        {
            var hero = Account.FindHero(1001);
            // If the hero already owns 100102 nothing is added or pushed, so a second call (L10,
            // then L13) leaves the account as it is and the wait below passes at once.
            if (!hero.fashionList.Exists(f => f.fashionId == 100102))
            {
                var fashion = new HeroFashion { fashionId = 100102, limitTime = -1 };
                hero.fashionList.Add(fashion);
                // Push returns whether the notice went out, and the test fails on false. The
                // notice carries only the new fashion; the server's own list was updated just
                // above.
                Assert.True(game.Host.Lobby.Push(PktType.SGC_NTF_FASHION_NEW, new SGC_NTF_FashionNew { heroId = 1001, fashion = fashion }));
            }
        }
        // The check is made on the client's HeroTable, because the push is applied on a later
        // frame and not during Push.
        GameFixture.RunUntil(() => HeroTable.Instance.Find(1001).Fashions.Any(f => f.id == 100102 && f.isHave()), "the second skin");
    }

    /// <summary>A second talent page on the account, as the server's talent notice brings it, unless there is one.</summary>
    void GiveSecondTalentPage()
    {
        lock (Account)
        {
            // Page 2 is created only once, but the full talent notice below is sent on every call.
            if (Account.FindPage(2) == null)
            {
                var page = new TalentPage { pageNum = 2, pageName = "天赋页2" };
                // Three slots: card 102 in the first, and 0 (no card) in the other two. L10 relies
                // on this pattern in the preview, where the card nodes read true, false, false.
                page.talentIds.AddRange(new[] { 102, 0, 0 });
                Account.TalentPages.Add(page);
            }
            // The notice carries every page and every talent the account has, so the client
            // rebuilds its talent data from the whole server state and not from a delta.
            var info = new SGC_NTF_LoadTalentInfo();
            info.pageInfos.AddRange(Account.TalentPages);
            info.talents.AddRange(Account.Talents);
            Assert.True(game.Host.Lobby.Push(PktType.SGC_LOAD_TALENT_INFO, info));
        }
        // Waits until the client's TalentGroupTable knows page 2. Any test that selects the page
        // depends on this wait.
        GameFixture.RunUntil(() => TalentGroupTable.Instance.Find(2) != null, "the second talent page");
    }

    /// <summary>Quick match from the lobby until hero select opens; the stand-in finds the match at once.</summary>
    void MatchIntoHeroSelect()
    {
        game.Host.Lobby.MatchDelayMs = 0;
        Main.onBtnQuickMatch();
        // The select layer's matchMode turning to MatchSingleRelax is the sign that hero select
        // opened for this quick match. A ranked match would not satisfy it; L12 waits for
        // MatchSingleRank instead.
        GameFixture.RunUntil(() => Main.selectHeroLayer.matchMode == EMatchType.MatchSingleRelax, "hero select after the match");
        game.Host.Lobby.MatchDelayMs = 1000;
    }

    /// <summary>
    /// Leaves the battle entered with <paramref name="clients"/> fight connections open before: once connected, the
    /// client disconnects as leaving a battle does, the account is back to normal as its battle end would leave it,
    /// and the lobby is shown again.
    /// </summary>
    void BackFromBattle(int clients)
    {
        GameFixture.RunUntil(() => GameFixture.Scene == "Game" && game.Host.Fight.ClientCount > clients, "the fight the loading screen leads to");
        Singleton<PhotonManager>.Instance.Disconnect();
        GameFixture.RunUntil(() => game.Host.Fight.ClientCount == clients, "the fight connection closed");
        // No battle end runs on this path, so the account's battle state is put back by hand.
        // Without this, the next match would start from an account still marked as in battle.
        lock (Account) Account.Char.BattleState = EBattleState.BattleStateNormal;
        game.EnsureMainScene();
    }

    [Fact]
    public void L9_QuickAndRankedMatchAndCancel()
    {
        game.EnsureMainScene();
        // Starts a ranked match and never completes it, so the matching panel and its clock can be
        // checked before the cancel.
        game.Host.Lobby.MatchDelayMs = -1; // the stand-in finds no match until told
        Main.onBtnRankMatch();
        GameFixture.RunUntil(() => Main.MatchMode == EMatchType.MatchSingleRank, "the ranked match to start");
        Assert.True(Main.matchingPlane.gameObject.activeSelf);
        // The clock starts at 00:00 and has to reach 00:01 within 5 seconds, which shows it is
        // counting real time.
        Assert.Equal("00:00", Main.matchingPlane.text_time.text);
        GameFixture.RunUntil(() => Main.matchingPlane.text_time.text == "00:01", "the matching clock", 5);

        Main.matchingPlane.EndMatch(); // the cancel button
        WaitReply("the cancel reply");
        Assert.False(Main.matchingPlane.btnClose.enabled); // re-enabled only when the cancel fails
        // The panel hides through its end animation's event. One second is the bound for that
        // animation.
        GameFixture.RunUntil(() => !Main.matchingPlane.gameObject.activeSelf, "the end animation's event", 1);

        Main.onBtnQuickMatch(); // accepted again: cancelling ended the first match
        GameFixture.RunUntil(() => Main.MatchMode == EMatchType.MatchSingleRelax, "the quick match to start");
        Assert.True(Main.matchingPlane.gameObject.activeSelf);
        Main.matchingPlane.EndMatch();
        WaitReply("the cancel reply");
        GameFixture.RunUntil(() => !Main.matchingPlane.gameObject.activeSelf, "the end animation's event", 1);
        Assert.False(game.Host.Lobby.CompleteMatch()); // nothing left pending on the server
        game.Host.Lobby.MatchDelayMs = 1000;
    }

    [Fact]
    public void L10_HeroSkinTalentPageSelectAndTheAutoStart()
    {
        game.EnsureMainScene();
        GiveSecondSkin();
        GiveSecondTalentPage();
        MatchIntoHeroSelect();
        System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
        // The fight's connection count before this battle, passed to BackFromBattle twice below.
        int clients = game.Host.Fight.ClientCount;
        SelectHeroLayer select = Main.selectHeroLayer;
        // A fresh hero select starts its countdown at 15.
        Assert.Equal("15", select.text_time.text);

        // the skin: its toggle in the skin list
        SelectFashionItem skin = select.fashionViewContent.GetComponentsInChildren<SelectFashionItem>(true).First(f => f.fashionValue.id == 100102);
        // Setting isSelect works like the toggle's click: it selects the skin and updates the name
        // label.
        skin.isSelect = true;
        Assert.Equal(skin.fashionValue.sName, select.textFashionName.text);
        // the talent page: open the list, pick the page
        Assert.Equal(1, select.selectTalentItem.GetTalentGroup().pageNum); // the hero's last page
        SelectTalentItem page = select.allTalentGroupNode.GetComponentsInChildren<SelectTalentItem>(true).First(t => t.GetTalentGroup().pageNum == 2);
        // The first click opens the page list. Clicking page 2 in the list closes it again and
        // makes that page current.
        select.selectTalentItem.onClickTalentPage();
        Assert.True(select.allTalentGroupNode.gameObject.activeSelf);
        page.onClickTalentPage();
        Assert.False(select.allTalentGroupNode.gameObject.activeSelf);
        Assert.Equal(2, select.selectTalentItem.GetTalentGroup().pageNum);
        // the page's preview, held down: card 102 in its slot, the empty slots without a card, the third locked
        // below its unlock level (TALENT_SLOT_UNLOCK_LV 1,5,10; the player is level 5 to 9)
        select.selectTalentItem.onSelectLook();
        Assert.True(select.talentGroupInfoNode.activeSelf);
        // The slots of page 2 (102, 0, 0). They are used again after the battle to check the
        // opening display.
        System.Collections.Generic.List<int> slots = select.selectTalentItem.GetTalentGroup().talentIds;
        // A slot shows its card node exactly when its id is not 0. For page 2 that gives true,
        // false, false.
        for (int i = 0; i < slots.Count; i++)
            Assert.Equal(slots[i] != 0, select.nowInfoItem[i].haveNode.activeSelf);
        Assert.Contains(select.nowInfoItem, row => row.talentName.text == TalentTable.Instance.Find(102).sName);
        Assert.InRange(UserData.Instance.levelInfo.curLv, 5, 9);
        Assert.Equal(new[] { false, false, true }, select.nowInfoItem.Take(3).Select(row => row.unlockNode.activeSelf));
        select.selectTalentItem.onDeSelectLook();
        Assert.False(select.talentGroupInfoNode.activeSelf);

        // 25 seconds leaves room over the 15-second countdown. Nothing is clicked, so only the
        // auto start can reach LoadingScene.
        GameFixture.RunUntil(() => GameFixture.Scene == "LoadingScene", "the 15-second auto start", 25);
        // More than 14 seconds, not 15, allows for the frame the countdown ends on.
        Assert.True(clock.Elapsed.TotalSeconds > 14, "started before the countdown ran out");
        LobbyStub.BattleEntry entry = game.Host.Lobby.LastBattle;
        Assert.Equal(1001, entry.HeroId);
        Assert.Equal(100102, entry.FashionId);
        Assert.Equal(2, entry.TalentPage);
        Assert.Equal(game.Host.Fight.Port.ToString(), GameData.gameServerPort);
        Assert.Equal(1001, UserData.Instance.GetLastUseHero());
        // the page chosen, in the fight's opening talent display and in the next hero select
        ShowGiftAtBegining gift = null; // the scene's one, once it has shown
        GameFixture.RunUntil(() => (gift = Object.FindObjectsOfType<ShowGiftAtBegining>().FirstOrDefault(g => g.alreadyShow)) != null, "the opening talent display", 30);
        for (int i = 0; i < slots.Count; i++)
            if (slots[i] != 0) Assert.Equal("TL_telent_icon_" + slots[i], gift.t1image[i].sprite.name);
        BackFromBattle(clients);
        // The next hero select opens with page 2 already chosen, since it was the page last used.
        MatchIntoHeroSelect();
        Assert.Equal(2, Main.selectHeroLayer.selectTalentItem.GetTalentGroup().pageNum);
        // the server no longer has the page: its tip, and the start button works again
        TalentPage second;
        int at;
        lock (Account) { second = Account.FindPage(2); at = Account.TalentPages.IndexOf(second); Account.TalentPages.Remove(second); }
        // The server no longer has the page and refuses the start. The button has to be enabled
        // again so the player can retry.
        Main.selectHeroLayer.onBtnStartGame();
        WaitReply("the refusal");
        Assert.True(Main.selectHeroLayer.btnEnterGame.enabled);
        AssertDialog.Instance.onBtnEventClose();
        lock (Account) Account.TalentPages.Insert(at, second);
        // With the page back, the same start is accepted and the battle is entered, which
        // BackFromBattle then leaves.
        Main.selectHeroLayer.onBtnStartGame();
        BackFromBattle(clients);
    }

    [Fact]
    public void L11_LoadingSceneToTheGameSceneAndTheFightServer()
    {
        game.EnsureMainScene();
        MatchIntoHeroSelect();
        int clients = game.Host.Fight.ClientCount;
        Main.selectHeroLayer.onBtnStartGame();
        GameFixture.RunUntil(() => GameFixture.Scene == "LoadingScene", "the loading screen");
        LoadScene loading = Object.FindObjectOfType<LoadScene>();
        // The tip is filled on a later frame, so the test waits for it to be non-empty before
        // comparing.
        GameFixture.RunUntil(() => loading.textTip.text != "", "a loading tip");
        // The tip has to be one of the sTips rows of LoadingTipsTable.
        Assert.Contains(loading.textTip.text, LoadingTipsTable.Instance.Data.Select(t => t.sTips));
        GameFixture.RunUntil(() => GameFixture.Scene == "Game", "the Game scene");
        // The tip is read when the scene has already switched to Game, to compare it with the
        // fight's own loading tip.
        string tip = loading.textTip.text;
        GameFixture.RunUntil(() => game.Host.Fight.ClientCount > clients, "PhotonManager's connection to the fight server");
        Assert.Equal(tip, Object.FindObjectOfType<GameSceneLoadingTips>().textTip.text); // the tip stays up in the fight's own loading
        BackFromBattle(clients);
    }

    [Fact]
    public void L13_HeroesHeroDetailsAndUsingASkin()
    {
        game.EnsureMainScene();
        GiveSecondSkin();
        HeroValue hero = HeroTable.Instance.Find(1001);
        // Picks the skin that is not worn, so the use request always changes something. If 100102
        // is worn, 100101 is chosen; otherwise 100102.
        int other = hero.lastUseFashionId == 100102 ? 100101 : 100102;

        Main.onClickEventRole();
        // One tenth of a second lets the role layer fill its scroll list before a card is looked
        // up.
        GameFixture.RunFor(0.1);
        MainRoleLayer roles = Main.roleLayer.GetComponent<MainRoleLayer>();
        RoleCard card = roles.scrollContent.GetComponentsInChildren<RoleCard>().First(c => c.Hero.id == 1001);
        // The card's button opens the hero details, the same as a tap would.
        card.GetComponent<UScaleButton>().onClick.Invoke();
        MainRoleInfoLayer info = Main.roleInfoLayer.GetComponent<MainRoleInfoLayer>();
        Assert.True(Main.roleInfoLayer.activeSelf);
        // Same checks the identity of the object: the details layer shows the HeroTable entry
        // itself, not a copy.
        Assert.Same(hero, info.showHeroValue);
        Assert.False(info.panelBuyNode.activeSelf); // owned
        info.NextHero();
        Assert.Equal(1002, info.showHeroValue.id);
        if (!info.showHeroValue.isHave()) // not bought in the shop (L15) yet: its two prices
        {
            Assert.True(info.panelBuyNode.activeSelf);
            Assert.Equal("1000", info.priceNum1.text);
            Assert.Equal("50", info.priceNum2.text);
        }
        info.FrontHero();
        Assert.Same(hero, info.showHeroValue);

        // Lets the skin list fill before the card is searched.
        GameFixture.RunFor(0.1);
        FashionCardItem skin = info.skinController.scrollRect.content.GetComponentsInChildren<FashionCardItem>().First(f => f.fashionValue.id == other);
        skin.button.onClick.Invoke(); // brings the card to the centre
        Assert.True(skin.btnSet.activeSelf);
        skin.onBtnEventSet();
        WaitReply("the skin-use reply");
        // The worn skin changes in three places, all checked: the client's hero, the card's label
        // and button, and the server's account.
        Assert.Equal(other, hero.lastUseFashionId);
        Assert.Equal("已穿戴", skin.textTip.text);
        Assert.False(skin.btnSet.activeSelf);
        lock (Account) Assert.Equal(other, Account.FindHero(1001).lastUseFashionId);
        Main.onClickEventRoleToMain();
    }

    [Fact]
    public void L14_BuyAndUseATrailAndASprintEffect()
    {
        game.EnsureMainScene();
        int gold = UserData.Instance.GetCoin((int)GAME_COIN_TYPE.GOLD);
        Main.onClickEventRole();
        MainRoleLayer roles = Main.roleLayer.GetComponent<MainRoleLayer>();

        roles.tRoleTrail.isOn = true; // the trail tab: its group turns the hero tab off
        Assert.True(roles.trailPanel.gameObject.activeSelf);
        Assert.False(roles.rolePanel.activeSelf || roles.tRoleList.isOn);
        // Trail 10002 is looked up by id in the trail panel's list.
        TrailAndSprintItem trail = roles.trailPanel.scrollContent.GetComponentsInChildren<TrailAndSprintItem>().First(i => i.cardValue.id == 10002);
        trail.IsSelect = true;
        Assert.True(roles.trailPanel.btnBuy.gameObject.activeSelf);
        roles.trailPanel.onBtnBuyEvent();
        DialogBuy.Instance.onBtnLeftEvent(); // pay 500 gold
        WaitReply("the trail-buy reply");
        // The bought trail is owned, and the use button appears in place of the buy button.
        Assert.True(trail.cardValue.IsHave);
        Assert.True(roles.trailPanel.btnSet.gameObject.activeSelf);
        roles.trailPanel.onBtnUseEvent();
        WaitReply("the trail-use reply");
        // The client's trail in use follows the use reply.
        Assert.Equal(10002, UserData.Instance.GetUseTrailId());
        Assert.True(roles.trailPanel.textUseIng.gameObject.activeSelf);

        // Turning on the sprint tab hides the trail panel, as the tab group did for the hero tab.
        roles.tRoleSprint.isOn = true; // the sprint tab
        Assert.False(roles.trailPanel.gameObject.activeSelf);
        TrailAndSprintItem sprint = roles.sprintPanel.scrollContent.GetComponentsInChildren<TrailAndSprintItem>().First(i => i.cardValue.id == 20002);
        sprint.IsSelect = true;
        roles.sprintPanel.onBtnBuyEvent();
        // The left button again, as with the trail.
        DialogBuy.Instance.onBtnLeftEvent();
        WaitReply("the sprint-buy reply");
        Assert.True(roles.sprintPanel.btnSet.gameObject.activeSelf);
        roles.sprintPanel.onBtnUseEvent();
        WaitReply("the sprint-use reply");
        Assert.Equal(20002, UserData.Instance.GetUseSprintId());
        Assert.True(roles.sprintPanel.textUseIng.gameObject.activeSelf);

        GameFixture.RunUntil(() => UserData.Instance.GetCoin((int)GAME_COIN_TYPE.GOLD) == gold - 1000, "the gold both cost");
        lock (Account)
        {
            // The server's account keeps both choices, so they are sent in again on the next
            // login.
            Assert.Equal(10002, Account.Game.UsePhantomId);
            Assert.Equal(20002, Account.Game.UseSprintEffectId);
        }
        Main.onClickEventRoleToMain();
    }

    /// <summary>Sets the account's currencies and pushes them, as the server's money notice does.</summary>
    void SetMoney(int gold, int diamond, int ticket)
    {
        lock (Account)
        {
            // Keys 1, 2 and 3 are the account's gold, diamonds and tickets. The wait below checks
            // them in that order through GAME_COIN_TYPE.
            Account.Money[1] = gold;
            Account.Money[2] = diamond;
            Account.Money[3] = ticket;
        }
        game.Host.Lobby.PushMoney();
        // All three currencies have to match, so the notice has been handled completely before the
        // caller goes on.
        GameFixture.RunUntil(() => UserData.Instance.GetCoin((int)GAME_COIN_TYPE.GOLD) == gold && UserData.Instance.GetCoin((int)GAME_COIN_TYPE.DIAMOND) == diamond
            && UserData.Instance.GetCoin((int)GAME_COIN_TYPE.TICKER) == ticket, "the money notice");
    }

    static T ShopCard<T>(RectTransform content, int index) where T : Component
    {
        // Takes the card at the given index in hierarchy order. Callers pass the item's index in
        // its table, so the right card is found only when cards are laid out in table order.
        return content.GetComponentsInChildren<T>()[index];
    }

    [Fact]
    public void L15_ShopBuysAHeroASkinAndGoodsAndRefusesWhenTheServerFindsTooLittle()
    {
        game.EnsureMainScene();
        // Known amounts, so every check of money below can be worked out from them.
        SetMoney(5000, 100, 100);
        ShopLayer shop = Main.shopLayer;
        Main.ChangeLayer(shop.gameObject); // the shop button
        Assert.True(shop.heroView.activeSelf);

        // a hero, with gold (its first price)
        ShopCard<ShopHeroCardItem>(shop.heroContent, HeroTable.Instance.Data.FindIndex(h => h.id == 1002)).onClickCardEvent();
        Assert.True(DialogBuy.Instance.btnRight.gameObject.activeSelf); // gold or tickets
        DialogBuy.Instance.onBtnLeftEvent();
        WaitReply("the hero-buy reply");
        Assert.True(HeroTable.Instance.Find(1002).isHave());
        // 5000 minus the hero's 1000 gold (the price L13 checks) gives 4000.
        GameFixture.RunUntil(() => UserData.Instance.GetCoin((int)GAME_COIN_TYPE.GOLD) == 4000, "the gold the hero cost");

        // a skin of it, 60 diamonds: the client sees 100, the server has spent them elsewhere
        lock (Account) Account.Money[2] = 0;
        shop.toggleFashion.isOn = true; // the skin tab
        Assert.True(shop.fashionView.activeSelf);
        ShopCard<ShopFashionCardItem>(shop.fashionContent, FashionTable.Instance.Data.FindIndex(f => f.id == 100202)).onClickCardEvent();
        DialogBuy.Instance.onBtnLeftEvent();
        WaitReply("the refusal");
        // Tip 1003 is formatted with "2", the account's currency key for diamonds that the server
        // found short.
        Assert.Equal(string.Format(SystemTipTable.Instance.Find(1003).sContent, "2"), AssertDialog.Instance.text_tip.text);
        Assert.True(AssertDialog.Instance.gameObject.activeSelf);
        // After the refusal the skin is still not owned on the client.
        Assert.False(HeroTable.Instance.Find(1002).Fashions.First(f => f.id == 100202).isHave());
        AssertDialog.Instance.onBtnEventClose();
        // Puts the server's diamonds back to 100 and pushes them. Gold stays at 4000, its amount
        // after the hero.
        SetMoney(4000, 100, 100);
        DialogBuy.Instance.onBtnLeftEvent(); // the dialog stayed open: buy again
        WaitReply("the skin-buy reply");
        Assert.True(HeroTable.Instance.Find(1002).Fashions.First(f => f.id == 100202).isHave());
        Assert.Equal(100202, HeroTable.Instance.Find(1002).lastUseFashionId); // worn at once
        // 100 diamonds less the skin's 60 gives 40.
        GameFixture.RunUntil(() => UserData.Instance.GetCoin((int)GAME_COIN_TYPE.DIAMOND) == 40, "the diamonds the skin cost");

        // goods of the mystery shop: 1000 gold for 10 tickets
        ShopCoinCardItem pack = shop.leftContent.GetComponentsInChildren<ShopCoinCardItem>().Single();
        pack.onClickCardEvent();
        Assert.Equal(-15f, DialogBuy.Instance.dialog.localPosition.y); // the dialog opens with its entry move
        DialogBuy.Instance.onBtnLeftEvent();
        WaitReply("the goods-buy reply");
        // 4000 plus the pack's 1000 gold gives 5000.
        GameFixture.RunUntil(() => UserData.Instance.GetCoin((int)GAME_COIN_TYPE.GOLD) == 5000, "the gold of the pack");
        // 100 tickets less the pack's 10 gives 90.
        Assert.Equal(90, UserData.Instance.GetCoin((int)GAME_COIN_TYPE.TICKER));
        Assert.Equal(4, ShopGoodsTable.Instance.Goods.First(g => g.id == 3).iBuyNum);
        Main.ChangeLayer(Main.mainLayer);
    }

    [Fact]
    public void L16_RechargeOrderAndTheSdkAnswersUnpaid()
    {
        game.EnsureMainScene();
        int tickets = UserData.Instance.GetCoin((int)GAME_COIN_TYPE.TICKER);
        lock (game.Host.Sdk.Calls) game.Host.Sdk.Calls.Clear();
        int orders;
        // Orders on the account before the click. The new order is expected at index orders.
        lock (Account) orders = Account.PayOrders.Count;
        ShopLayer shop = Main.shopLayer;
        Main.ChangeLayer(shop.gameObject);
        shop.toggleTicket.isOn = true; // the voucher tab
        Assert.True(shop.ticketView.activeSelf);
        // The second card of the voucher tab, shown at 30.
        ShopTicketCardItem pack = shop.ticketContent.GetComponentsInChildren<ShopTicketCardItem>()[1];
        Assert.Equal("30元", pack.textPrice.text);
        // Printed collects the console output while the click is handled and the order goes to the
        // SDK, so exceptions the player loop logs can be found.
        string printed = GameFixture.Printed(() =>
        {
            pack.btnCard.onClick.Invoke();
            GameFixture.RunUntil(() => { lock (game.Host.Sdk.Calls) return game.Host.Sdk.Calls.Any(c => c.StartsWith("DoPay ")); }, "the order handed to the SDK");
            // A little more time so the client finishes handling the order's reply after DoPay.
            GameFixture.RunFor(0.2);
        });
        Assert.DoesNotContain("Exception", printed); // the order's reply starts the wait for the payment
        lock (Account) Assert.Equal(orders + 1, Account.PayOrders.Count);
        lock (Account)
        {
            // The order the server recorded carries the store goods id and an amount of 3000 for
            // the card shown as 30.
            Assert.Equal("storeGoodsId=2", Account.PayOrders[orders].PayInfo);
            Assert.Equal(3000UL, Account.PayOrders[orders].PayAmount);
        }
        // the SDK answers unpaid: no SGC_PAY_ORDER_OK comes and the wait for it runs out
        GameFixture.RunUntil(() => !UIWaitRequestLayer.Instance.gameObject.activeSelf, "the wait for the payment to run out", 20);
        // No payment confirmation came, so no tickets were added on either side.
        Assert.Equal(tickets, UserData.Instance.GetCoin((int)GAME_COIN_TYPE.TICKER));
        lock (Account) Assert.Equal(tickets, Account.GetMoney(3));
        Main.ChangeLayer(Main.mainLayer);
    }

    [Fact]
    public void L17_TalentsAddPageRenameUseACardAndLevelUp()
    {
        game.EnsureMainScene();
        SetMoney(5000, 100, 100);
        // Pages before the add. The new page's price is based on this count.
        int pages = TalentGroupTable.Instance.Data.Count;
        Main.ChangeLayer(Main.talentLayer.gameObject); // the talent button
        TalentSetView view = Main.talentLayer.talentCardBagLayer.talentSetLayer;
        GameFixture.RunFor(0.1);

        // add a page: priced by the pages owned, confirmed in the dialog
        view.onClickAddCardGroup();
        Assert.True(Main.confirmDialog.gameObject.activeSelf);
        Main.confirmDialog.onBtnEventConfirm();
        WaitReply("the add-page reply");
        Assert.Equal(pages + 1, TalentGroupTable.Instance.Data.Count);
        // The new page is appended last, at index pages.
        TalentGroup page = TalentGroupTable.Instance.Data[pages];
        Assert.Equal(page.pageName, view.text_card_group_name.text);
        // The price is taken from ParamTable for the number of pages owned before the add. With
        // 5000 gold and price p, the wait ends at 5000 - p.
        GameFixture.RunUntil(() => UserData.Instance.GetCoin((int)GAME_COIN_TYPE.GOLD) == 5000 - ParamTable.Instance.GeTalentAddPageCoinNumber(pages), "the page's price");

        // rename it: an empty and a too long name are refused by the server, a good one is taken
        SetGroupNameLayer rename = Main.talentLayer.setGroupNameLayer;
        // The edit button opens the rename layer filled with the page's current name.
        view.btn_editor_group_name.onClick.Invoke();
        Assert.Equal(page.pageName, rename.inputField.text);
        rename.inputField.text = "";
        rename.btn_ok.onClick.Invoke();
        WaitReply("the refusal of an empty name");
        // The server refuses an empty name with tip 1001.
        Assert.Equal(SystemTipTable.Instance.Find(1001).sContent, AssertDialog.Instance.text_tip.text);
        AssertDialog.Instance.onBtnEventClose();
        rename.inputField.text = "一二三四五六七八九十一二三";
        rename.btn_ok.onClick.Invoke();
        WaitReply("the refusal of a long name");
        Assert.Equal(string.Format(SystemTipTable.Instance.Find(1002).sContent, 12), AssertDialog.Instance.text_tip.text);
        AssertDialog.Instance.onBtnEventClose();
        // The rename layer stays open after a refusal, so the player can correct the name.
        Assert.True(rename.gameObject.activeSelf);
        rename.inputField.text = "钩子流";
        rename.btn_ok.onClick.Invoke();
        WaitReply("the rename reply");
        // Only an accepted name closes the layer and updates both the page and the view's label.
        Assert.False(rename.gameObject.activeSelf);
        Assert.Equal("钩子流", page.pageName);
        Assert.Equal("钩子流", view.text_card_group_name.text);

        // use a card: the second slot (open at level 5), card 102 from the choice list
        GameFixture.RunFor(0.1);
        // The add item in the second slot opens the choice list.
        view.card_position_2.GetComponentInChildren<AddTalentCardItem>().button.onClick.Invoke();
        ChoiceTalentCardLayer choice = Main.talentLayer.choiceTalentCardLayer;
        Assert.True(choice.gameObject.activeSelf);
        choice.ChoiceCardListener(TalentTable.Instance.Find(102));
        WaitReply("the card-use reply");
        Assert.False(choice.gameObject.activeSelf);
        // talentIds[1] is the second slot, the one chosen above.
        Assert.Equal(102, TalentGroupTable.Instance.Find(page.pageNum).talentIds[1]);
        GameFixture.RunFor(0.1);
        // After a frame the slot shows the card instead of the add item.
        Assert.NotNull(view.card_position_2.GetComponentInChildren<TalentShowItem>());

        // level up card 102 (lv 1, 3 or more cards; lv 2 takes 2 cards and 100 gold) in the bag
        TalentCardBagLayer bag = Main.talentLayer.talentCardBagLayer;
        bag.btnTalentBag.isOn = true; // the bag tab
        GameFixture.RunFor(0.1);
        TalentCardItem card = bag.talentBagLayer.haveContent.GetComponentsInChildren<TalentCardItem>().First(c => c.TalentCard.id == 102);
        // Cards held before the level-up. Going from level 1 to level 2 takes 2 of them.
        int cards = TalentTable.Instance.Find(102).num;
        card.onBtnUpgrade();
        Assert.True(Main.upgradeDialog.gameObject.activeSelf);
        Main.upgradeDialog.onClickEvent();
        WaitReply("the level-up reply");
        Assert.Equal(2, TalentTable.Instance.Find(102).lv);
        // For example, 5 cards before leaves 3.
        Assert.Equal(cards - 2, TalentTable.Instance.Find(102).num);
        Assert.True(Main.upgradeDialogResult.gameObject.activeSelf);
        Main.ChangeLayer(Main.mainLayer);
    }

    /// <summary>Gold as the client shows it.</summary>
    static int Gold { get { return UserData.Instance.GetCoin((int)GAME_COIN_TYPE.GOLD); } }

    [Fact]
    public void L18_ChestsOpenFreeThenPaid()
    {
        game.EnsureMainScene();
        SetMoney(5000, 100, 100);
        ChestLayer chests = Main.chestLayer;
        Main.ChangeLayer(chests.gameObject); // the chest button
        // The left button's label shows that box 1 is free now.
        Assert.Equal("免费开启", chests.leftBtnText.text);

        chests.onClickLeftButton(); // box 1, free
        WaitReply("the free chest");
        ChestOpenLayer open = Main.chestOpenLayer;
        Assert.True(open.gameObject.activeSelf);
        // The free box 1 gives 50 gold.
        Assert.Equal("x50", open.goldNumber.text);
        Assert.Equal("开 启", chests.leftBtnText.text); // free again in four hours
        Assert.True(chests.freeNode.activeSelf);
        for (int tap = 0; tap < 3; tap++) // gold, the talent card, all rewards, then back
        {
            // Waits 0.6 seconds before each of the three taps, so each step of the open layer is
            // shown before the tap moves it on.
            GameFixture.RunFor(0.6);
            open.OnPointerClick(null);
        }
        Assert.True(chests.gameObject.activeSelf);
        Assert.False(open.gameObject.activeSelf);
        // 5000 plus the free box's 50 gives 5050.
        GameFixture.RunUntil(() => Gold == 5050, "the free chest's gold");

        chests.onClickLeftButton(); // box 1 again: now 100 gold
        WaitReply("the paid chest");
        // 5050 less box 1's 100 plus its 50 gives 5000.
        GameFixture.RunUntil(() => Gold == 5000, "box 1's price less its gold");
        // Closes the open layer so the chest layer takes clicks again.
        Main.BackToFrontLayer();
        chests.onClickRightButton(); // box 2: 300 gold
        WaitReply("the gold chest");
        // Box 2 gives 150 gold.
        Assert.Equal("x150", open.goldNumber.text);
        // 5000 less 300 plus 150 gives 4850 gold, and box 2 also gives 5 diamonds: 100 + 5 = 105.
        GameFixture.RunUntil(() => Gold == 4850 && UserData.Instance.GetCoin((int)GAME_COIN_TYPE.DIAMOND) == 105, "box 2's price and rewards");
        Main.ChangeLayer(Main.mainLayer);
    }

    [Fact]
    public void L19_DailyTaskRewardAndActivityBox()
    {
        game.EnsureMainScene();
        TaskLayer tasks = Main.taskLayer;
        Main.ChangeLayer(tasks.gameObject); // the task button
        // Gold and daily activity before the claims. Every wait below adds to these.
        int gold = Gold;
        int daily = UserData.Instance.actValueChange.dailyActValue;

        TaskItem task = tasks.taskListContent.GetComponentsInChildren<TaskItem>().First(t => t.taskValue.value.id == 1001);
        // Task 1001 has to be completed but not yet claimed for its button to claim.
        Assert.Equal(EQuestDailyStatus.Completed, task.taskValue.eQuestDailyStatus);
        task.button.onClick.Invoke(); // claim
        WaitReply("the task reward");
        Assert.Equal(EQuestDailyStatus.Rewarded, TaskTable.Instance.DailyTask.First(t => t.value.id == 1001).eQuestDailyStatus);
        // The task adds 30 activity to today's value.
        GameFixture.RunUntil(() => tasks.textTodayActive.text == (daily + 30).ToString(), "the activity the task adds");
        // The task's reward is 100 gold.
        GameFixture.RunUntil(() => Gold == gold + 100, "the task's gold");
        ActiveRewardItem daily30 = tasks.activeRewardItemList.First(i => i.taskValue.value.id == 1101);
        ActiveRewardItem daily60 = tasks.activeRewardItemList.First(i => i.taskValue.value.id == 1102);
        GameFixture.RunUntil(() => daily60.getState() == 1, "the 60-activity reward reached"); // pushed after the task

        daily30.button.onClick.Invoke(); // the daily activity reward for 30
        WaitReply("the daily activity reward");
        // State 1 is reached and can be claimed; state 2 is claimed.
        Assert.Equal(2, daily30.getState());
        // The 30-activity reward adds another 100, so gold + 200.
        GameFixture.RunUntil(() => Gold == gold + 200, "the daily activity reward's gold");

        Assert.Equal(1, tasks.box1Item.getState()); // weekly activity 150 of 100: the silver box
        tasks.box1Item.button.onClick.Invoke();
        WaitReply("the activity reward");
        Assert.Equal(2, tasks.box1Item.getState());
        Assert.Equal(EQuestDailyStatus.Rewarded, TaskTable.Instance.FindWeekActiveForId(TASK_BOX.Silver).eQuestDailyStatus);
        // The silver box adds 500, so gold + 100 + 100 + 500 = gold + 700.
        GameFixture.RunUntil(() => Gold == gold + 700, "the box's gold");
        Main.ChangeLayer(Main.mainLayer);
    }

    [Fact]
    public void L20_AchievementRewardCommitted()
    {
        game.EnsureMainScene();
        AchievementLayer ach = Main.achievementLayer;
        Main.ChangeLayer(ach.gameObject); // the achievement button
        GameFixture.RunFor(0.1);
        // The achievement score the account starts with.
        Assert.Equal("20", ach.textNowScore.text);
        Assert.True(ach.btnReceive.enabled); // 20 points of 10: the first reward
        int gold = Gold;
        ach.onClickReceive();
        WaitReply("the achievement reward");
        Assert.Equal(EQuestDailyStatus.Rewarded, AchievementRewardTable.Instance.Find(1).eStatus);
        Assert.False(ach.btnReceive.enabled); // the next, 30 points, is not reached
        Assert.Contains(">30<", ach.textTarget.text);
        // The first achievement reward is 300 gold.
        GameFixture.RunUntil(() => Gold == gold + 300, "the reward's gold");

        // the "not obtained" tab, then "all" again
        ach.toggleNotHave.OnPointerClick(null);
        GameFixture.RunFor(0.1);
        Assert.False(ach.toggleAll.isOn);
        // The list shows as many entries as GetNoHaveList returns, and with "all" as many as the
        // whole table.
        Assert.Equal(AchievementTable.Instance.GetNoHaveList().Count, ach.achievementViewNode.childCount);
        ach.toggleAll.OnPointerClick(null);
        GameFixture.RunFor(0.1);
        Assert.False(ach.toggleNotHave.isOn);
        Assert.Equal(AchievementTable.Instance.Data.Count, ach.achievementViewNode.childCount);
        Main.ChangeLayer(Main.mainLayer);
    }

    [Fact]
    public void L21_DailySignIn()
    {
        game.EnsureMainScene();
        SigninLayer signin = Main.signinLayer;
        Assert.True(signin.gameObject.activeSelf); // shown at the lobby's start: not signed today
        // Seven cards, one for each day of the sign-in week.
        Assert.Equal(7, signin.cardItemList.Count);
        int gold = Gold;
        // Single also asserts that exactly one card's button is enabled, the one that can be
        // signed today.
        SigninCardItem today = signin.cardItemList.Single(c => c.GetComponent<UnityEngine.UI.Button>().enabled); // day 3 after 2
        Assert.Equal("第三天", today.textDay.text);
        // IsType asserts day 3 is a coin card and casts it, so its amount can be read.
        Assert.Equal("x300", Assert.IsType<SigninCoinCardItem>(today).textNum.text);
        today.onClickEvent();
        WaitReply("the sign-in reply");
        Assert.True(UserData.Instance.TodayIsSignin());
        // The sign-in count goes from 2 to 3.
        Assert.Equal(3, UserData.Instance.GetSigninCount());
        Assert.False(today.GetComponent<UnityEngine.UI.Button>().enabled);
        Assert.True(today.signin_state2.gameObject.activeSelf); // claimed
        // Day 3's 300 gold.
        GameFixture.RunUntil(() => Gold == gold + 300, "day 3's gold");
        signin.onBtnCloseEvent();
        Main.mainLayer.GetComponent<ManiMainLayer>().btnSigninIcon.onClickEvent(); // reopened from its icon
        Assert.True(signin.gameObject.activeSelf);
        Assert.Equal(7, signin.cardItemList.Count);
        // Index 2 is day 3, which shows as claimed after the reopening.
        Assert.True(signin.cardItemList[2].signin_state2.gameObject.activeSelf);
        signin.onBtnCloseEvent();
    }

    [Fact]
    public void L22_SurveyStateThenReward()
    {
        game.EnsureMainScene();
        int tickets = UserData.Instance.GetCoin((int)GAME_COIN_TYPE.TICKER);
        DialogManager.ShowSurveyDialog(); // the survey icon
        DialogSurvey survey = Object.FindObjectOfType<DialogSurvey>();
        Assert.Equal("填写问卷", survey.textBtnContent.text);
        // The first click sends the survey state to the server and opens the questionnaire.
        survey.onClickEvent(); // fill it in: the state goes to the server, the questionnaire opens
        WaitReply("the survey-state reply");
        lock (Account) Assert.Equal(EQuestDailyStatus.Completed, Account.Game.SurveyState);
        // The client's state follows within 8 seconds, once the player has come back from the
        // questionnaire.
        GameFixture.RunUntil(() => UserData.Instance.GetSurveyState() == EQuestDailyStatus.Completed, "the player's return from the questionnaire", 8);
        Assert.Equal("领取奖励", survey.textBtnContent.text);
        survey.onClickEvent(); // the reward
        WaitReply("the survey reward");
        Assert.Equal(EQuestDailyStatus.Rewarded, UserData.Instance.GetSurveyState());
        // Claiming the reward closes the dialog.
        Assert.False(survey.gameObject.activeSelf);
        // The survey gives 20 tickets.
        GameFixture.RunUntil(() => UserData.Instance.GetCoin((int)GAME_COIN_TYPE.TICKER) == tickets + 20, "the survey's tickets");
    }

    [Fact]
    public void L23_RankLadderRewardAndSeasonReward()
    {
        game.EnsureMainScene();
        RankPlanLayer rank = Main.rankPlaneLayer;
        Main.ChangeLayer(rank.gameObject); // the rank button
        Assert.Equal("S1", rank.textSeasonId.text);
        // 1000 points is the first rank.
        Assert.Equal("青铜", rank.rankLevel.textRankName.text); // 1000 points
        Assert.Single(rank.rankLevel.rankLevelList, i => i.gameObject.activeSelf); // its badge shows one rank icon
        Assert.Equal("青铜段位奖励", rank.TextSeasonReward.text); // this season's top rank so far
        Assert.Equal("1000", rank.imageSeasonRewardNum.text);
        Assert.Equal("达到青铜段位", rank.TextRankReward.text); // reached, not claimed
        Assert.Equal("已完成", rank.TextRankRewardState.text);
        Assert.True(rank.btnRankReward.enabled);
        int gold = Gold;
        // Claims the reward for reaching the first rank.
        rank.receiveRankReward();
        WaitReply("the rank reward");
        Assert.Equal(EQuestDailyStatus.Rewarded, UserData.Instance.GetRankReward()[0]); // kept for the next lobby
        Assert.Equal("达到白银段位", rank.TextRankReward.text); // the next one
        Assert.Equal("未完成", rank.TextRankRewardState.text);
        Assert.False(rank.btnRankReward.enabled);
        // The rank reward is 200 gold.
        GameFixture.RunUntil(() => Gold == gold + 200, "the reward's gold");

        // the season ends: its reward, the old rank, then the new season's
        Assert.True(game.Host.Lobby.EndSeason());
        SeasonEndLayer end = null;
        // end is assigned inside the condition, so after the wait it holds the screen that was
        // found.
        GameFixture.RunUntil(() => (end = Object.FindObjectOfType<SeasonEndLayer>()) != null, "the season-end screen");
        Assert.Equal("S1赛季段位", end.seasonNum.text);
        Assert.True(end.layer1.activeSelf);
        Assert.Single(end.rankLevel.rankLevelList, i => i.gameObject.activeSelf);
        // The three layers are stepped through in order: receive, tap, start the new season.
        end.onClickReceiveEvent();
        Assert.True(end.layer2.activeSelf);
        end.OnPointerClick(null);
        Assert.True(end.layer3.activeSelf);
        Assert.Single(end.newRankLevel.rankLevelList, i => i.gameObject.activeSelf);
        end.onClickStartNewSeason();
        Assert.Null(UserData.Instance.seasonEndData); // shown once
        GameFixture.RunUntil(() => Gold == gold + 200 + 1000, "the season reward of the top rank level 1");
        Assert.Equal("已完成", rank.TextRankRewardState.text); // the new season's first rank reward is open again
        Assert.True(rank.btnRankReward.enabled);
        // the new season's rank at once: the rank screen, opened again in the lobby, reads it
        MainScene old = Main;
        AssetManager.LoadScene("MainScene");
        // The reload has happened only when Instance is a different, non-null lobby.
        GameFixture.RunUntil(() => Main != null && Main != old, "the lobby again");
        Main.ChangeLayer(Main.rankPlaneLayer.gameObject);
        Assert.Equal("S2", Main.rankPlaneLayer.textSeasonId.text);
        Assert.Equal("青铜", Main.rankPlaneLayer.rankLevel.textRankName.text);
        Assert.Contains(">0</color>", Main.rankPlaneLayer.rankLevel.textRankScore.text); // the first rank's start
        Main.ChangeLayer(Main.mainLayer);
    }

    [Fact]
    public void L24_UserInfoStatisticsAndAvatar()
    {
        game.EnsureMainScene();
        UserInfoLayer info = Main.userInfoLayer;
        Main.ChangeLayer(info.gameObject); // the head button
        GameFixture.RunFor(0.1);
        Assert.Equal("tester", info.textName.text);
        // The account's id with its prefix and its #.
        Assert.Equal("身份号:#100001", info.textUserId.text);
        Assert.Equal("青铜", info.textGrade.text);

        // statistics: all seasons, then the ranked season 1 from the list
        info.toggleLayer2.OnPointerClick(null); // the statistics tab
        Assert.True(info.layer2.activeSelf);
        Assert.False(info.layer1.activeSelf);
        Assert.Single(info.randLevel.rankLevelList, i => i.gameObject.activeSelf); // the top rank's badge: one icon
        info.onClickSelectSeason();
        Assert.True(info.seasonListNode.gameObject.activeSelf);
        GameFixture.RunFor(0.1);
        UserInfoSeasonItem[] seasons = info.seasonListNode.GetComponentsInChildren<UserInfoSeasonItem>();
        // The list has one entry more than the ranked battle records, so seasons[1] is the first
        // ranked season after the leading entry.
        Assert.Equal(1 + UserData.Instance.FindBattleData(EMatchType.MatchSingleRank).Count, seasons.Length);
        seasons[1].btnClick.onClick.Invoke();
        Assert.False(info.seasonListNode.gameObject.activeSelf);
        // No hooks were thrown in that season's record, so the rate reads 0%.
        Assert.Equal("0%", info.textHookRate.text);
        info.toggleLayer1.OnPointerClick(null); // the details tab again
        Assert.True(info.layer1.activeSelf);
        Assert.False(info.layer2.activeSelf);

        // the avatar: head 202 (owned) in the head layer
        info.onClickHeadSet();
        SetHeadLayer heads = Main.setHeadLayer;
        Assert.True(heads.gameObject.activeSelf);
        GameFixture.RunFor(0.1);
        // Head 202 is found by its id in the head layer.
        SetHeadItem head = heads.headLayoutNode.GetComponentsInChildren<SetHeadItem>().First(h => h.headId == 202);
        Assert.True(head.btnClick.enabled);
        head.btnClick.onClick.Invoke();
        WaitReply("the head-use reply");
        // The head is changed on the client, and through the server's reply on the account too.
        Assert.Equal(202, UserData.Instance.charInfo.HeadId);
        Assert.True(info.gameObject.activeSelf); // back to the user info
        lock (Account) Assert.Equal(202, Account.Char.HeadId);
        Main.ChangeLayer(Main.mainLayer);
    }

    [Fact]
    public void L25_SettingsCreditsUserCentreAndCustomerService()
    {
        game.EnsureMainScene();
        UserInfoLayer info = Main.userInfoLayer;
        Main.ChangeLayer(info.gameObject);
        info.onClickSet();
        SettingLayer settings = info.settingLayer;
        Assert.True(settings.gameObject.activeSelf);
        bool music = UserData.Instance.isOpenMusic;
        settings.onClickMusic();
        Assert.Equal(!music, UserData.Instance.isOpenMusic);
        // The saved value is the new state: 1 for on, 0 for off. Starting with music on, for
        // example, the click stores 0.
        Assert.Equal(music ? 0 : 1, PlayerPrefs.GetInt("isMusic", -1));
        settings.onClickMusic();
        bool sound = UserData.Instance.isOpenSound;
        settings.onClickSound();
        Assert.Equal(!sound, UserData.Instance.isOpenSound);
        // The second click puts sound back as it was.
        settings.onClickSound();

        settings.onClickDeveloper(); // the credits, back to where they were opened
        Assert.True(Main.developerLayer.gameObject.activeSelf);
        GameFixture.RunFor(0.2);
        Main.developerLayer.onClickColse();
        Assert.True(info.gameObject.activeSelf);

        int calls;
        // SDK calls before the two clicks. The two new calls are expected at calls and calls + 1.
        lock (game.Host.Sdk.Calls) calls = game.Host.Sdk.Calls.Count;
        settings.onClickUserCenter();
        settings.onClickServiceCenter();
        lock (game.Host.Sdk.Calls)
        {
            Assert.Equal("DoUserCenter", game.Host.Sdk.Calls[calls]);
            Assert.StartsWith("showService ", game.Host.Sdk.Calls[calls + 1]);
            // The service call's JSON carries the role id and the SDK user's uuid.
            Assert.Contains("\"role_id\":\"100001\"", game.Host.Sdk.Calls[calls + 1]);
            Assert.Contains("\"uuid\":\"uuid-tester\"", game.Host.Sdk.Calls[calls + 1]);
        }
        settings.onClickClose();
        Main.ChangeLayer(Main.mainLayer);
    }

    [Fact]
    public void L26_MailReadPickUpOneKeyReceiveAndRemoveRead()
    {
        game.EnsureMainScene();
        // Gold and diamonds before the mail is taken. Both waits below add to them.
        int gold = Gold, diamonds = UserData.Instance.GetCoin((int)GAME_COIN_TYPE.DIAMOND);
        Main.topMenu.onClickMail(); // the mail button
        MailLayer mail = Main.mailLayer;
        Assert.True(mail.gameObject.activeSelf);
        // the newest unread mail opens first: a template mail with 10 diamonds
        Assert.Equal(MailTable.Instance.Find(1).sTitle, mail.textTitle.text);
        Assert.Equal("点击领取", mail.textReceive.text);
        // Opening the mail sends a read notice, and the server's mail 3 is marked read.
        GameFixture.RunUntil(() => { lock (Account) return Account.FindMail(3).read; }, "the read notice");

        mail.onClickReceiveEvent();
        WaitReply("the pick-up reply");
        Assert.Equal("已领取", mail.textReceive.text);
        // The template mail's 10 diamonds.
        GameFixture.RunUntil(() => UserData.Instance.GetCoin((int)GAME_COIN_TYPE.DIAMOND) == diamonds + 10, "the mail's diamonds");

        mail.onClickReceiveAllEvent(); // what is left: 500 gold of the welcome mail
        WaitReply("the one-key reply");
        GameFixture.RunUntil(() => Gold == gold + 500, "the other mail's gold");
        // No mail with attachments is left to receive.
        Assert.False(UserData.Instance.isHaveReceiveMail());

        mail.onClickDeleteReadEvent(); // every mail is read and emptied now
        WaitReply("the remove reply");
        // Read mails are removed on both sides, and the empty-mail node shows.
        Assert.Empty(UserData.Instance.GetMailList());
        Assert.True(mail.nullMail.activeSelf);
        lock (Account) Assert.Empty(Account.Mails);
        mail.onClickClose();
    }

    [Fact]
    public void L12_SettlementInAccountSceneFromTheBattleEnd()
    {
        game.EnsureMainScene();
        int rank;
        // The rank score before the fight. The result adds 20 to it.
        lock (Account) rank = Account.RankScore;
        game.Host.Lobby.MatchDelayMs = 0;
        Main.onBtnRankMatch();
        // The select layer's ranked mode is the sign that hero select opened for the ranked match.
        GameFixture.RunUntil(() => Main.selectHeroLayer.matchMode == EMatchType.MatchSingleRank, "hero select after the ranked match");
        game.Host.Lobby.MatchDelayMs = 1000;
        int clients = game.Host.Fight.ClientCount;
        Main.selectHeroLayer.onBtnStartGame();
        FightStub.FightServer fight = game.Host.Fight;
        ulong me = UserData.Instance.CharUid, bot = FightStub.FightServer.BotId;
        GameFixture.RunUntil(() => GameFixture.Scene == "Game" && fight.IsReady(me) && GameData.MyControl != null && GameData.MyControl.gameObject.activeSelf, "the fight", 30);
        // Diamonds before the settlement. The battle gives 20 of them.
        int diamonds = UserData.Instance.GetCoin((int)GAME_COIN_TYPE.DIAMOND);

        // the fight: one hook thrown at the bot, nearly dead, hits and kills it; then the match is over
        fight.SetHp(bot, 1);
        HookTouchHandler stick = Object.FindObjectOfType<HookTouchHandler>();
        // Pressing starts the aim. 0.2 seconds lets hookPos take the aim's direction.
        stick.OnPointerDown(null);
        GameFixture.RunFor(0.2);
        MoBaCommon.Dto.Tool.PointModel at = fight.GetHero(me).Position;
        // The bot is placed 3 units along the aim from the hero. With the hero at (10, 4) and
        // hookPos (1, 0), the bot is put at (13, 4).
        fight.SetPosition(bot, at.x + 3 * stick.hookPos.x, at.y + 3 * stick.hookPos.y);
        GameFixture.RunFor(0.3);
        // Releasing throws the hook along the aim.
        stick.OnPointerUp(null);
        GameFixture.RunUntil(() => fight.GetHero(bot).isDead, "the bot hooked to death");
        fight.GameOver(false); // the gate's battle end follows, with the fight's result
        GameFixture.RunUntil(() => GameFixture.Scene == "AccountScene", "the settlement");

        AccountPersonalInfo personal = Object.FindObjectOfType<AccountPersonalInfo>();
        Assert.Equal("第1名", personal.textRankNum.text);
        Assert.Equal("1", personal.textScore.text);
        Assert.Equal("1", personal.textKill.text);
        Assert.Equal("100%", personal.textHitRate.text); // 1 hit of 1 hook
        Assert.Equal("+50EXP", personal.textExp.text);
        Assert.Equal("+20", personal.textCoinNum.text);
        GameFixture.RunFor(1.1); // clickable after a second
        personal.OnPointerClick(null);
        AccountLayer1 ranked = Object.FindObjectOfType<AccountLayer1>(); // a ranked match: the rank score's change
        Assert.Equal("+20", ranked.texlAddScore.text);
        ranked.OnPointerClick(null);
        AccountRankLayer ranking = Object.FindObjectOfType<AccountRankLayer>(); // the players' ranking: both heroes
        Assert.Equal("tester", ranking.textName.text);
        Assert.Equal("1", ranking.textScore.text);
        Assert.True(ranking.rankIcon2.gameObject.activeSelf); // rank 1 keeps its first-place art
        // Both rows in order: the player with 1 point first, the bot with 0.
        Assert.Equal(new[] { "tester 1", "Bot 0" }, ranking.scrollViewContent.GetComponentsInChildren<AccountRankItem>().Select(r => r.textName.text + " " + r.textScore.text));
        // The battle's 20 diamonds.
        GameFixture.RunUntil(() => UserData.Instance.GetCoin((int)GAME_COIN_TYPE.DIAMOND) == diamonds + 20, "the battle's diamonds");
        ranking.onClickExit();
        GameFixture.RunUntil(() => GameFixture.Scene == "MainScene" && MainScene.Instance != null, "the lobby");
        GameFixture.RunFor(0.1);
        // The rank score is updated in the client as soon as the lobby is back.
        Assert.Equal(rank + 20, UserData.Instance.GetRankScore()); // the new score at once, on the rank screen
        Assert.True(Main.rankPlaneLayer.gameObject.activeSelf);
        // The score within the current rank: (rank + 20 - 1000) mod 50. With rank 1000, for
        // example, that is 20.
        Assert.Contains(">" + (rank + 20 - 1000) % 50 + "</color>", Main.rankPlaneLayer.rankLevel.textRankScore.text);
        lock (Account) Assert.Equal(EBattleState.BattleStateNormal, Account.Char.BattleState);
        // The settlement path closes the fight connection itself, without BackFromBattle.
        GameFixture.RunUntil(() => game.Host.Fight.ClientCount == clients, "the fight connection closed");
        game.EnsureMainScene();
    }

    // ---- rules and error paths the jobs rest on ----

    [Fact]
    public void ShortOfGold_TicketsPayTheDifferenceWhenEnough_OtherwiseNotEnoughAndNoRequest()
    {
        game.EnsureMainScene();
        ChestLayer chests = Main.chestLayer;
        Main.ChangeLayer(chests.gameObject);

        // box 2 costs 300 gold: 250 gold and 100 tickets, so 5 tickets (10 gold each) make up the 50
        SetMoney(250, 100, 100);
        chests.onClickRightButton();
        Assert.True(AssertDialog.Instance.gameObject.activeSelf);
        // The right button offers 5 tickets.
        Assert.Equal("点券5", AssertDialog.Instance.text_right.text);
        AssertDialog.Instance.btn_right.onClick.Invoke(); // pay with tickets
        WaitReply("the chest bought with tickets");
        Assert.True(Main.chestOpenLayer.gameObject.activeSelf);
        // 100 - 5 = 95 tickets. The 250 gold is spent, and the chest's 150 gold leaves 150.
        GameFixture.RunUntil(() => UserData.Instance.GetCoin((int)GAME_COIN_TYPE.TICKER) == 95 && Gold == 150, "the tickets spent and the chest's gold");
        Main.BackToFrontLayer();

        // 150 gold and no tickets: not enough, and nothing is asked of the server
        SetMoney(150, 100, 0);
        // Packets the lobby had received before the click. Only later ones are checked for the
        // open request.
        int sent = game.Host.Lobby.Received().Length;
        chests.onClickRightButton();
        // The tip names item 1 and says it is short.
        Assert.Equal(ItemTable.Instance.Find(1).sName + "不足", AssertDialog.Instance.text_tip.text);
        // Allows time for a packet to arrive, had one been sent.
        GameFixture.RunFor(0.3);
        Assert.DoesNotContain(PktType.CGS_OPEN_REWARD_BOX, game.Host.Lobby.Received().Skip(sent));
        AssertDialog.Instance.onBtnEventClose();
        // Puts back the money the other tests expect.
        SetMoney(5000, 100, 100);
        Main.ChangeLayer(Main.mainLayer);
    }

    [Fact]
    public void ServerRefusals_SignInTwiceAndCancelWithoutAMatch_ShowTheirTipAndChangeNothing()
    {
        game.EnsureMainScene();
        // the server has this day signed already (another device): the card's click is refused
        int count = UserData.Instance.GetSigninCount();
        // The client's sign-in count and state before. Both have to stay the same after the
        // refusal.
        bool signed = UserData.Instance.TodayIsSignin();
        bool serverSigned;
        // Remembers the server's flag and sets it as signed, so the server refuses the click.
        lock (Account) { serverSigned = Account.Game.TodayIsSign; Account.Game.TodayIsSign = true; }
        // The card's click handler with no card.
        Main.signinLayer.onClickCardEvent(null);
        WaitReply("the sign-in refusal");
        Assert.Equal(SystemTipTable.Instance.Find(1007).sContent, AssertDialog.Instance.text_tip.text);
        Assert.Equal(count, UserData.Instance.GetSigninCount());
        Assert.Equal(signed, UserData.Instance.TodayIsSignin());
        AssertDialog.Instance.onBtnEventClose();
        // Puts the server's flag back as it was.
        lock (Account) Account.Game.TodayIsSign = serverSigned;

        // cancelling when nothing is matching: the tip, and the cancel button works again
        Main.matchingPlane.EndMatch();
        // The button is disabled at once, before the reply comes.
        Assert.False(Main.matchingPlane.btnClose.enabled);
        WaitReply("the cancel refusal");
        Assert.Equal(SystemTipTable.Instance.Find(1012).sContent, AssertDialog.Instance.text_tip.text);
        // The refusal enables the button again.
        Assert.True(Main.matchingPlane.btnClose.enabled);
        AssertDialog.Instance.onBtnEventClose();
    }

    [Fact]
    public void TalentRules_TheThirdSlotWaitsForLevel10_TooFewCardsRefuseTheLevelUpUnasked()
    {
        game.EnsureMainScene();
        Main.ChangeLayer(Main.talentLayer.gameObject);
        TalentSetView view = Main.talentLayer.talentCardBagLayer.talentSetLayer;
        // Rebuilds the slots from the current level and page.
        view.InitCardGroup();
        GameFixture.RunFor(0.1);
        // Level 5, so the third slot, which opens at 10, stays locked.
        Assert.Equal(5, UserData.Instance.levelInfo.curLv);
        Assert.Equal("升级到10级", view.card_position_3.GetComponentInChildren<TalentNotUseItem>().text_lv.text); // locked
        // A locked slot has no add item.
        Assert.Null(view.card_position_3.GetComponentInChildren<AddTalentCardItem>());

        // card 101 at level 1 with no spare card: level 2 takes 2
        lock (Account)
        {
            TalentInfo t = Account.FindTalent(101);
            // Card 101 with 0 spare cards, pushed so the client sees it.
            t.num = 0;
            Assert.True(game.Host.Lobby.Push(PktType.SGC_NTF_TALENT_ADD, new SGC_NTF_TalentAdd { talent = t }));
        }
        // The client's count has to be 0 before the bag is opened.
        GameFixture.RunUntil(() => TalentTable.Instance.Find(101).num == 0, "the card count");
        TalentCardBagLayer bag = Main.talentLayer.talentCardBagLayer;
        bag.btnTalentBag.isOn = true; // the bag tab
        GameFixture.RunFor(0.1);
        TalentCardItem card = bag.talentBagLayer.haveContent.GetComponentsInChildren<TalentCardItem>().First(c => c.TalentCard.id == 101);
        // Packets before the click. The level-up request has to be missing after it.
        int sent = game.Host.Lobby.Received().Length;
        card.onBtnUpgrade();
        Main.upgradeDialog.onClickEvent();
        // The client refuses by itself with a warning tip.
        Assert.Equal("天赋卡数量不足!", Main.textWarningTips.text);
        GameFixture.RunFor(0.3);
        // No level-up request went to the server.
        Assert.DoesNotContain(PktType.CGS_TALENT_LVUP, game.Host.Lobby.Received().Skip(sent));
        // The card stays at level 1.
        Assert.Equal(1, TalentTable.Instance.Find(101).lv);
        Main.upgradeDialog.btn_close.onClick.Invoke();
        Main.ChangeLayer(Main.mainLayer);
    }
}
