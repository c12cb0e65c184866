/*
 * Drives the client's Game scene end to end against the FightStub server held by the shared
 * fixture: each test first calls EnsureFight, then acts as input would (touch-handler and button
 * calls, Input keys and mouse position) or has the server push events, and polls with Until until
 * client and server state agree. Private client state is read by reflection through Field, which
 * walks base types. Every request the client sends is recorded in sent through the Received event
 * while the test instance lives; Dispose unhooks it and restores the server's scheduling, timing
 * and mode settings that tests change.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ExitGames.Client.Photon;
using MoBaCommon.Dto;
using MoBaCommon.Dto.Tool;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Fight jobs: the Game scene built by the start, its PhotonManager connected to the fight
// stand-in. User input is the handler call a touch or button handler makes; server-driven events come from the
// stand-in. The fight stays open from test to test; each test first makes sure the game is in one.
[Collection("Game")]
public class FightTests : IDisposable
{
    readonly GameFixture game;
    /// <summary>
    /// Each entry is the sub-operation code and its request; SkillsSent counts code 3 and the
    /// level-up tests count code 20.
    /// </summary>
    readonly ConcurrentQueue<KeyValuePair<byte, OperationRequest>> sent = new ConcurrentQueue<KeyValuePair<byte, OperationRequest>>();

    /// <summary>
    /// xUnit builds a new instance per test, so the subscription and MatchSeconds are set again for
    /// each test.
    /// </summary>
    public FightTests(GameFixture game)
    {
        this.game = game;
        Fight.MatchSeconds = 3600; // no clock-driven game over while the tests run
        Fight.Received += Record;
    }

    /// <summary>
    /// Puts back what F7, F9, F12, F13 and R4 change, so the next test does not run with, say, no
    /// respawn, no match clock or eat-chicken rules.
    /// </summary>
    public void Dispose()
    {
        Fight.Received -= Record;
        Fight.Schedule = true;
        Fight.RespawnSeconds = 4;
        Fight.RuneSeconds = 30;
        Fight.GameMode = 1;
        Fight.ZoneDamage = 100;
    }

    void Record(ulong player, byte sub, OperationRequest req)
    {
        sent.Enqueue(new KeyValuePair<byte, OperationRequest>(sub, req));
    }

    /// <summary>Skill requests (3/3) the client sent with this target id.</summary>
    int SkillsSent(int targetId)
    {
        // The first request parameter is a serialized THookSkillModel; the tests use target -1 for
        // the hook, -2 for the dash and -3 for the role skill.
        return sent.Count(r => r.Key == 3 && SerializeAndDeSerialize.DeSerialize<THookSkillModel>((byte[])r.Value[0]).targetID == targetId);
    }

    FightStub.FightServer Fight { get { return game.Host.Fight; } }
    static ulong Me { get { return UserData.Instance.CharUid; } }
    const ulong Bot = FightStub.FightServer.BotId;
    /// <summary>
    /// Looked up on every use, so it follows the new receiver after a scene reload, which F15
    /// relies on.
    /// </summary>
    static FightReceiver Receiver { get { return UnityEngine.Object.FindObjectOfType<FightReceiver>(); } }
    static Soldier Mine { get { return (Soldier)GameData.MyControl; } }
    static FightView View { get { return Field<FightView>(Receiver, "view"); } }
    static Dictionary<ulong, BaseControl> Heroes { get { return Field<Dictionary<ulong, BaseControl>>(Receiver, "idControlDict"); } }
    static Soldier Hero(ulong id) { return (Soldier)Heroes[id]; }

    /// <summary>
    /// DeclaredOnly at each level, from the runtime type up to object, so private fields of base
    /// classes are found too; an unknown name throws ArgumentException with the name, and a wrong T
    /// fails at the cast.
    /// </summary>
    static T Field<T>(object o, string name)
    {
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
            if (f != null)
                return (T)f.GetValue(o);
        }
        throw new ArgumentException(name);
    }

    static void Until(Func<bool> done, string what, double seconds = 10) { GameFixture.RunUntil(done, what, seconds); }

    bool InFight()
    {
        // A dead hero's object is hidden, so isDead also counts as in the fight.
        return GameFixture.Scene == "Game" && Receiver != null && GameData.MyControl != null && Fight.IsReady(Me)
            && (GameData.MyControl.gameObject.activeSelf || GameData.MyControl.Model.isDead);
    }

    /// <summary>Into a fight as the lobby leads there (quick match, match result, battle enter, LoadingScene, Game), or
    /// stays in the open one; waits until the local hero is alive.</summary>
    void EnsureFight()
    {
        // Out of a fight, the lobby is restored and a quick match started, with up to 30 seconds
        // to arrive; a dead hero is respawned, and gameMode 1 is awaited because F12 and R4 switch
        // the mode.
        if (!InFight())
        {
            game.EnsureMainScene();
            GameFixture.QuickMatchAndStart();
            Until(InFight, "the fight", 30);
        }
        if (Mine.Model.isDead)
            Fight.Respawn(Me);
        Until(() => !Mine.Model.isDead && Mine.gameObject.activeSelf && GameData.gameMode == 1, "the hero alive in a normal match");
    }

    /// <summary>Puts a hero somewhere (the next walk shows it) and waits until the client shows it there.</summary>
    void Place(ulong id, float x, float y)
    {
        Fight.WalkHero(id, 0, 0);
        Fight.SetPosition(id, x, y);
        // The client position must come within 0.05 units of the target.
        Until(() => Vector2.Distance(Hero(id).transform.position, new Vector2(x, y)) < 0.05f, "hero " + id + " at " + x + "," + y);
    }

    [Fact]
    public void F1_ConnectAndReconnectCorrect()
    {
        EnsureFight();
        // The connect status sent ReconnectCorrect (3/42) for this player; its answer set the frame length and map.
        Assert.Equal(Me, GameData.mPlayerID);
        Assert.Equal(Me, GameData.Player.id);
        Assert.True(Fight.IsReady(Me));
        // FrameMs is in milliseconds and sFrameTime in seconds, hence the division by 1000.
        Assert.Equal(Fight.FrameMs / 1000f, View.sFrameTime, 4);
        Assert.True(Input.multiTouchEnabled);
    }

    [Fact]
    public void F2_FightInfo_MapHeroesReady()
    {
        if (InFight()) // the fight's opening: the open fight ends first
        {
            Fight.GameOver(true);
            Until(() => GameFixture.Scene == "MainScene", "the lobby", 20);
        }
        EnsureFight();
        Assert.Equal((float)Fight.MapWidth, InitMap.Instance.mapWidth);
        Assert.Equal((float)Fight.MapHeight, InitMap.Instance.mapHeight);
        List<GameObject> map = InitMap.Instance.mapGameObjectList;
        Assert.Contains(map, o => o.name.StartsWith("wall") && (Vector2)o.transform.position == new Vector2(0, -5));
        Assert.Contains(map, o => o.name.StartsWith("trap") && (Vector2)o.transform.position == new Vector2(3, -5));
        // Compared as sets, so order does not matter.
        Assert.Equal(new HashSet<ulong>(Fight.HeroIds), new HashSet<ulong>(Heroes.Keys));
        THeroModel server = Fight.GetHero(Me);
        Assert.Equal(server.heroID, Mine.mHeroID);
        Assert.Equal(server.fashionID, Mine.mFashionID);
        Assert.Equal(server.playerName, Mine.heroName.text);
        Assert.Equal(Fight.GetHero(Bot).heroID, Hero(Bot).mHeroID);
        Assert.True(Hero(Bot).gameObject.activeSelf);
        Assert.False(View.LoadingCanvas.activeSelf);
        // At the opening only the player's own hero shows its move arrow and self mark; what events show is hidden.
        foreach (Soldier s in new[] { Mine, Hero(Bot) })
            foreach (GameObject part in new[] { s.bingo, s.levelupA.gameObject, s.rankTip.gameObject, s.getRuneEff.gameObject, s.currentRune,
                s.runeLoop, s.StayRecoverEff, Field<GameObject>(s, "dashEff"), s.hookWithDash, s.grassEye, s.hookDirection, s.killStateImage.gameObject })
                Assert.False(part.activeSelf, s.name + " shows " + part.name);
        Assert.True(Mine.moveArrow.activeSelf && Mine.selfMark.gameObject.activeSelf && Mine.selfMark.sprite == Mine.selfMarkS[0]);
        Assert.False(Hero(Bot).moveArrow.activeSelf);
        Assert.False(Field<GameObject>(View, "GameOverPanel").activeSelf || View.startChangeTimeT.gameObject.activeSelf);
        // Single also fails if a scene reload left a second FightView behind.
        Assert.Same(View, UnityEngine.Object.FindObjectsOfType<FightView>().Single());
    }

    [Fact]
    public void F3_WalkStartMoveStop()
    {
        EnsureFight();
        Place(Me, -8, 0);
        MoveTouchHandle stick = Field<MoveTouchHandle>(Receiver, "moveTouchHandler");
        Input.mousePosition = Vector3.zero; // the finger at the screen's corner
        // A null event is passed; the stick reads Input.mousePosition instead.
        stick.OnPointerDown(null);
        Until(() => Mine.Model.isMoveing && Fight.GetHero(Me).isMoveing, "walk start");
        GameFixture.RunFor(1);
        // Read after a second of walking, while the finger is still down.
        Vector2 dir = MoveTouchHandle.movePos;
        stick.OnPointerUp(null);
        Until(() => !Fight.GetHero(Me).isMoveing && !Mine.Model.isMoveing, "walk stop");
        GameFixture.RunFor(0.5);
        Vector2 server = new Vector2((float)Fight.GetHero(Me).Position.x, (float)Fight.GetHero(Me).Position.y);
        Vector2 moved = server - new Vector2(-8, 0);
        Assert.True(moved.magnitude > 0.5f, "moved " + moved);
        // A dot product above 0.99 allows about 8 degrees between the walked path and the stick,
        // since cos 8° ≈ 0.990.
        Assert.True(Vector2.Dot(moved.normalized, dir.normalized) > 0.99f, "moved " + moved + " along " + dir);
        Assert.True(Vector2.Distance(Mine.transform.position, server) < 0.05f);
    }

    [Fact]
    public void F4_DashAndItsCooldown()
    {
        EnsureFight();
        Until(() => Mine.Model.currentDashCD <= 0, "dash ready");
        Place(Me, -8, 0);
        BtnTouchHandle button = View.rushBtnPress.GetComponent<BtnTouchHandle>();
        button.OnPointerDown(null);
        button.OnPointerUp(null);
        Until(() => Mine.Model.isDash, "the dash");
        Until(() => !Mine.Model.isDash, "the dash's end");
        Assert.True(Mine.Model.currentDashCD > 0);
        Assert.True(Field<GameObject>(View, "dashCDBG").activeSelf);
        GameFixture.RunFor(0.3);
        Assert.True(Vector2.Distance(Mine.transform.position, new Vector2(-8, 0)) > 1f);
        // Pressed again during the cooldown; the count below stays at one dash request.
        button.OnPointerDown(null);
        button.OnPointerUp(null);
        GameFixture.RunFor(0.3);
        Assert.Equal(1, SkillsSent(-2));
        Until(() => Mine.Model.currentDashCD <= 0 && !Field<GameObject>(View, "dashCDBG").activeSelf, "the dash cooldown's end", 15);
        Input.SetKey(KeyCode.Space, true); // one press of Space: the dash and role skill buttons each send a dash
        GameFixture.RunFor(0.3);
        Input.SetKey(KeyCode.Space, false);
        Until(() => !Fight.GetHero(Me).isDash, "the dash's end");
        // One earlier dash plus the two from Space gives 3.
        Assert.Equal(3, SkillsSent(-2));
    }

    [Fact]
    public void F5_HookThrowMoveGrabBackAndCooldown()
    {
        EnsureFight();
        Until(() => Mine.Model.currentHookCD <= 0 && !Hero(Bot).Model.isDead, "hook ready");
        Place(Me, -8, 0);
        HookTouchHandler stick = Field<HookTouchHandler>(Receiver, "hookTouchHandler");
        Input.mousePosition = Vector3.zero; // the finger at the screen's corner
        stick.OnPointerDown(null);
        GameFixture.RunFor(0.2);
        Vector2 aim = stick.hookPos;
        // The bot is put 3 times the aim vector from (-8, 0), so the throw heads straight at it.
        Place(Bot, -8 + 3 * aim.x, 3 * aim.y);
        int botHp = Hero(Bot).Model.CurrHp;
        stick.OnPointerUp(null);
        Dictionary<int, HookControl> hooks = Field<Dictionary<int, HookControl>>(Receiver, "idHookControlDict");
        HookControl hook = null;
        // The assignment inside the lambda keeps the hook that was found for the asserts below.
        Until(() => (hook = hooks.Values.FirstOrDefault(h => h.mCon == Mine && h.gameObject.activeSelf)) != null, "the hook out");
        Until(() => Mine.bingo.activeSelf, "the grab");
        Assert.True(hook.blood.activeSelf && Mine.beHookedEnemyHead.gameObject.activeInHierarchy);
        Until(() => View.isUpdateHookCD, "the hook back");
        Assert.False(hook.gameObject.activeSelf);
        Assert.False(Mine.bingo.activeSelf);
        // Either damaged or already dead from the pull.
        Assert.True(Hero(Bot).Model.CurrHp < botHp || Hero(Bot).Model.isDead);
        Assert.True(Mine.Model.currentHookCD > 0);
        // A throw during the cooldown sends nothing; the hook count stays at 1.
        stick.OnPointerDown(null);
        GameFixture.RunFor(0.2);
        stick.OnPointerUp(null);
        GameFixture.RunFor(0.3);
        Assert.Equal(1, SkillsSent(-1));
        Until(() => Mine.Model.currentHookCD <= 0, "the hook cooldown's end", 10);
        stick.OnPointerDown(null);
        // Drawing the finger onto the cancel point disables the hook, so the release sends no
        // request and the count stays 1.
        Input.mousePosition = stick.cancelOriginPos; // the finger drawn onto the cancel button
        GameFixture.RunFor(0.2);
        Assert.True(Mine.isHookDisable);
        stick.OnPointerUp(null);
        Until(() => Mine.hookRange.sprite == Mine.hookRangeList[0], "the hook range shown ready after the cancel", 5);
        Assert.Equal(1, SkillsSent(-1));
    }

    [Fact]
    public void F6_RoleSkill()
    {
        EnsureFight();
        Until(() => Mine.Model.currentRoleSkillCD <= 0 && !Mine.Model.isUsingRoleSpecialHookSkill, "role skill ready", 20);
        BtnTouchHandle button = View.roleSkillBtnPress.GetComponent<BtnTouchHandle>();
        button.OnPointerDown(null);
        button.OnPointerUp(null);
        Until(() => Mine.Model.isUsingRoleSpecialHookSkill, "the role skill");
        // The role skill effect's index for each of the three hero ids.
        int effect = new Dictionary<int, int> { { 1001, 1 }, { 1002, 0 }, { 1003, 5 } }[Mine.mHeroID];
        Assert.True(Mine.roleSkillEffects[effect].activeSelf);
        Assert.True(Mine.Model.currentRoleSkillCD > 0);
        button.OnPointerDown(null);
        button.OnPointerUp(null); // released during the cooldown: nothing fires and no description stays up
        GameFixture.RunFor(0.3);
        Assert.False(View.roleSkillBtnPress.roleSkillDescribe.activeSelf);
        Until(() => !Mine.Model.isUsingRoleSpecialHookSkill, "the role skill's end");
        // Hero 1003's effect is not checked after the skill ends.
        if (Mine.mHeroID != 1003)
            Assert.False(Mine.roleSkillEffects[effect].activeSelf);
        Assert.Equal(1, SkillsSent(-3));
    }

    [Fact]
    public void F7_ItemsAndRunesCreatedDestroyedEaten()
    {
        EnsureFight();
        Place(Me, -8, 0);
        Dictionary<int, ItemControl> items = Field<Dictionary<int, ItemControl>>(Receiver, "idItemControlDict");
        // The server places items on its own timer, so the wait allows ItemSeconds plus 5.
        Until(() => items.Count > 0, "an item the fight placed by itself", Fight.ItemSeconds + 5);
        int ball = Fight.CreateItem(5001, -3, 3), exp = Fight.CreateItem(5020, -3, 4);
        Until(() => items.ContainsKey(ball) && items.ContainsKey(exp), "two items");
        ItemControl ballItem = items[ball], expItem = items[exp];
        Assert.Equal(new Vector2(-3, 4), (Vector2)expItem.transform.position);
        Assert.Contains(ballItem.gameObject, InitMap.Instance.mapGameObjectList);
        // Both ids go in one destroy call.
        Fight.DestroyItem(ball, exp); // one message for both
        Until(() => !items.ContainsKey(ball) && !items.ContainsKey(exp), "both items gone");
        Assert.False(ballItem.gameObject.activeSelf || expItem.gameObject.activeSelf);
        Assert.DoesNotContain(expItem.gameObject, InitMap.Instance.mapGameObjectList);

        int eaten = Fight.CreateItem(5001, -3, 3);
        Until(() => items.ContainsKey(eaten), "an item");
        ItemControl eatenItem = items[eaten];
        Until(() => eatenItem.gameObject.activeSelf, "the item in sight"); // the next walk shows what the camera sees
        Fight.EatItem(eaten, Me);
        Until(() => !items.ContainsKey(eaten) && !eatenItem.gameObject.activeSelf, "the item flown to the hero");
        Assert.True(Vector2.Distance(eatenItem.transform.position, Mine.transform.position) < 1.5f); // the feet take it on its way in

        // Shortened from the 30 that Dispose restores; the later wait for the rune to wear off
        // uses Until's 10-second default.
        Fight.RuneSeconds = 2;
        int rune = Fight.CreateItem(6001, -3, 3); // haste
        Until(() => items.ContainsKey(rune), "a rune");
        ItemControl runeItem = items[rune];
        Assert.True(View.mTrackTopPlayer.mTipsDict.ContainsKey(rune));
        Until(() => runeItem.countD.gameObject.activeInHierarchy && runeItem.countD.text == "19", "its countdown");
        Fight.RuneReady(rune);
        Until(() => runeItem.createTime == -1 && !runeItem.countD.gameObject.activeInHierarchy, "the rune up");
        Assert.True(runeItem.gameObject.activeSelf && runeItem.rune.activeSelf); // the countdown gone, the rune shown
        float speed = Mine.Model.MoveSpeed;
        Place(Me, -3, 3); // standing on it: its timer runs, then the hero takes it
        Until(() => Mine.runeTimePic.gameObject.activeSelf, "the rune's timer");
        Until(() => !items.ContainsKey(rune) && Mine.runeLoop.activeSelf && Mine.currentRune.activeSelf && !Mine.runeTimePic.gameObject.activeSelf
            && Mine.Model.MoveSpeed > speed * 1.4f, "the rune taken, its haste on");
        Until(() => !Mine.runeLoop.activeSelf && !Mine.currentRune.activeSelf, "the rune worn off");
        // Once worn off, MoveSpeed must match the value before the rune to four decimal places.
        Assert.Equal(speed, Mine.Model.MoveSpeed, 4);
    }

    [Fact]
    public void F8_DamageAndHpBar()
    {
        EnsureFight();
        // A very large value is expected to clamp at MaxHp.
        Fight.SetHp(Me, int.MaxValue);
        Until(() => Mine.Model.CurrHp == Mine.Model.MaxHp, "full HP");
        int max = Mine.Model.MaxHp;
        Fight.Damage(Me, 100, Bot);
        Until(() => Mine.Model.CurrHp == max - 100, "the damage");
        Image bar = Field<Image>(Field<HpControl>(Mine, "hpControl"), "barHp");
        // The bar fill is CurrHp / MaxHp; with a MaxHp of 1000 it would be 900 / 1000 = 0.9.
        Assert.Equal((max - 100) / (float)max, bar.fillAmount, 4);
        Fight.Gift(Me, 5); // +100 max HP: the bar is rebuilt, one divider per 1500 HP
        Until(() => Mine.Model.MaxHp == max + 100, "more max HP");
        // Dividers inside the bar: 3100 HP gives 3100 / 1500 = 2, while 3000 HP, an exact
        // multiple, gives 2 - 1 = 1, since no divider sits at the bar's end.
        int lines = (max + 100) % 1500 >= 1 ? (max + 100) / 1500 : (max + 100) / 1500 - 1;
        Assert.Equal(lines, Mine.bloodLineList.Count);
        // Back to full HP for the tests that follow.
        Fight.SetHp(Me, int.MaxValue);
    }

    [Fact]
    public void F9_KillDeathRespawn()
    {
        EnsureFight();
        // Set to -1 here; the test calls Respawn itself, and Dispose restores 4.
        Fight.RespawnSeconds = -1;
        Fight.Kill(Me, Bot); // a streak of one, which the death below ends
        // The kill starts a streak of one and kills the bot.
        Until(() => Mine.Model.ContinuousKillNum == 1 && Hero(Bot).Model.isDead, "my kill");
        Fight.Respawn(Bot);
        Until(() => !Hero(Bot).Model.isDead, "the bot back");
        int kills = Hero(Bot).Model.Kill;
        Fight.Kill(Bot, Me);
        Until(() => Mine.Model.isDead, "death");
        // While dead, both touch handlers are off and the resurrection panel is shown.
        Assert.False(Field<MoveTouchHandle>(Receiver, "moveTouchHandler").enabled);
        Assert.False(Field<HookTouchHandler>(Receiver, "hookTouchHandler").enabled);
        Assert.True(View.ResurrectionPanel.gameObject.activeSelf);
        Until(() => Hero(Bot).Model.Kill == kills + 1, "the killer's count");
        Until(() => !Mine.gameObject.activeSelf, "the body gone");
        Assert.DoesNotContain("你击杀了</color> " + Fight.GetHero(Me).playerName, View.mKillMessageController.mKillMessageT.text); // the victim's
        Fight.Respawn(Me);
        Until(() => !Mine.Model.isDead && Mine.gameObject.activeSelf, "the respawn");
        Assert.True(Field<MoveTouchHandle>(Receiver, "moveTouchHandler").enabled);
        Assert.True(Field<HookTouchHandler>(Receiver, "hookTouchHandler").enabled);
        Assert.False(View.ResurrectionPanel.gameObject.activeSelf);
        PointModel spawn = Fight.GetHero(Me).Position;
        Assert.True(Vector2.Distance(Mine.transform.position, new Vector2((float)spawn.x, (float)spawn.y)) < 0.05f);
        // A respawned hero comes back at full HP at the server's position.
        Assert.Equal(Mine.Model.MaxHp, Mine.Model.CurrHp);
        Assert.True(View.rushBtnPress.gameObject.activeInHierarchy); // the streak's end hid its own banner, not the HUD
    }

    [Fact]
    public void F10_ExpLevelUpCardPickAddPoint()
    {
        EnsureFight();
        // Leftover cards from earlier tests are cleared by picking each one's first gift.
        foreach (GameObject old in Mine.levelUplist.ToList())
            old.GetComponent<GiftControl>().AddGirft1();
        GameFixture.RunFor(0.3);
        int level = Mine.Model.Level;
        // Ten exp past the next level's need crosses exactly one level.
        Fight.AddExp(Me, FightStub.FightServer.ExpToNextLevel(level) + 10);
        Until(() => Mine.Model.Level == level + 1 && Mine.Model.Exp == Fight.GetHero(Me).Exp, "the level up");
        Assert.Single(Mine.levelUplist);
        GiftControl card = Mine.levelUplist[0].GetComponent<GiftControl>();
        Assert.True(card.gameObject.activeSelf);
        int[] gifts = Field<int[]>(card, "skillNum");
        int slot = Array.FindIndex(gifts, g => g == 0 || (g % 2 == 1 && g != 11));
        THeroModel before = Fight.GetHero(Me);
        int picks = sent.Count(r => r.Key == 20);
        // Slot 0, 1 or 2 calls AddGirft1, 2 or 3.
        new Action[] { card.AddGirft1, card.AddGirft2, card.AddGirft3 }[slot]();
        Assert.False(card.gameObject.activeSelf);
        Assert.Empty(Mine.levelUplist);
        // A pick is request code 20 with the slot and the new level as parameters; exactly one
        // more than before must be sent.
        Until(() => sent.Count(r => r.Key == 20 && (int)r.Value[0] == slot && (int)r.Value[1] == level + 1) == 1 && sent.Count(r => r.Key == 20) == picks + 1, "the pick sent");
        THeroModel after = Fight.GetHero(Me);
        // At least one attribute must change on the server.
        Assert.True(after.hookDis != before.hookDis || after.hookScale != before.hookScale || after.MoveSpeed != before.MoveSpeed
            || after.MaxHp != before.MaxHp || after.CD2 != before.CD2 || after.mSightSize != before.mSightSize);
        // The client must then match the server within 1e-4.
        Until(() => Math.Abs(Mine.Model.hookDis - after.hookDis) < 1e-4 && Math.Abs(Mine.Model.hookScale - after.hookScale) < 1e-4
            && Math.Abs(Mine.Model.MoveSpeed - after.MoveSpeed) < 1e-4 && Mine.Model.MaxHp == after.MaxHp
            && Math.Abs(Mine.Model.CD2 - after.CD2) < 1e-4 && Math.Abs(Mine.Model.mSightSize - after.mSightSize) < 1e-4, "the point added");

        Fight.LevelUp(Me);
        Fight.LevelUp(Me);
        Until(() => Mine.levelUplist.Count == 2, "two level-up cards");
        GameObject next = Mine.levelUplist[1];
        picks = sent.Count(r => r.Key == 20);
        Input.SetKey(KeyCode.Alpha2, true); // one press of key 2 picks the shown card's second gift
        GameFixture.RunFor(0.3);
        Input.SetKey(KeyCode.Alpha2, false);
        // The key press removed only the first card and showed the second.
        Assert.Equal(new[] { next }, Mine.levelUplist);
        Assert.True(next.activeSelf);
        Until(() => sent.Count(r => r.Key == 20) == picks + 1, "one pick sent");
        // The remaining card is cleared for later tests.
        next.GetComponent<GiftControl>().AddGirft1();
    }

    [Fact]
    public void F11_SightGrassWallsTraps()
    {
        EnsureFight();
        // The bot walks through the grass at (0, 5): hidden from the player outside while in it, shown once out.
        Place(Me, -8, 0);
        Place(Bot, 0, 1.5f);
        Fight.WalkHero(Bot, 0, 1);
        Until(() => !Hero(Bot).grassHide.activeSelf, "the bot hidden in grass");
        // Inside the grass the server tags the bot with sight tag 1, the same cTag the grass area
        // has below.
        Assert.Equal(1, Fight.GetHero(Bot).mSightTag);
        Until(() => Hero(Bot).grassHide.activeSelf, "the bot out of the grass");
        // Out of the grass means past y = 7.
        Assert.True(Fight.GetHero(Bot).Position.y > 7);

        // The hero's eye sees the bot's body: the hook stick aims at the nearest enemy in sight.
        Place(Bot, -5, 4);
        GameFixture.RunFor(0.1);
        HookTouchHandler stick = Field<HookTouchHandler>(Receiver, "hookTouchHandler");
        Vector3 toBot = (Hero(Bot).transform.position - Mine.transform.position).normalized;
        Vector3 aim = stick.AutoDirection();
        Assert.Equal(toBot.x, aim.x, 3);
        Assert.Equal(toBot.y, aim.y, 3);
        Assert.True(aim.x > 0.5f && aim.y > 0.7f); // (0.6, 0.8) from (-8, 0) to (-5, 4)
        Place(Bot, 20, 4); // out of sight
        GameFixture.RunFor(0.1);
        // Out of sight, the bot drops from the list the stick aims with.
        Assert.DoesNotContain(Hero(Bot).gameObject, HookTouchHandler.enemyInsightList);

        // The hero walks into the grass area at (0, 5) and out again.
        GrassArea grass = UnityEngine.Object.FindObjectOfType<GrassArea>();
        Assert.Equal(1, grass.cTag);
        Place(Me, 0, 5);
        GameFixture.RunFor(0.1);
        Assert.True(Mine.grassEye.activeSelf);
        Until(() => Mine.Model.currentHookCD <= 0, "hook ready");
        stick.OnPointerDown(null); // a hook thrown from the grass
        GameFixture.RunFor(0.2);
        stick.OnPointerUp(null);
        Dictionary<int, HookControl> hooks = Field<Dictionary<int, HookControl>>(Receiver, "idHookControlDict");
        Until(() => hooks.Values.Any(h => h.mCon == Mine && h.gameObject.activeSelf && h.leaf.activeSelf), "the hook's leaf in the grass");
        Until(() => !hooks.Values.Any(h => h.mCon == Mine && h.gameObject.activeSelf), "the hook back");
        // While the hero is inside, both grass tiles of area 1 go to 0.65 alpha; outside they are
        // back to 1.
        Assert.All(InitMap.Instance.mGC.GrassDict[1], g => Assert.Equal(0.65f, g.grassS.color.a, 3));
        Assert.Equal(2, InitMap.Instance.mGC.GrassDict[1].Count);
        Place(Me, -8, 0);
        GameFixture.RunFor(0.1);
        Assert.False(Mine.grassEye.activeSelf);
        Assert.All(InitMap.Instance.mGC.GrassDict[1], g => Assert.Equal(1f, g.grassS.color.a, 3));

        GameFixture.RunFor(0.3);
        List<GameObject> map = InitMap.Instance.mapGameObjectList;
        Assert.True(map.Single(o => (Vector2)o.transform.position == new Vector2(0, -5)).activeSelf);
        Assert.True(map.Single(o => (Vector2)o.transform.position == new Vector2(3, -5)).activeSelf);
        // The map object at (29, 29) lies outside the hero's sight and stays hidden.
        Assert.False(map.Single(o => (Vector2)o.transform.position == new Vector2(29, 29)).activeSelf); // out of sight

        // A hook thrown at the bot beyond the wall at (0, -5) (four 1x1 walls in a row) bounces off the wall's
        // underside: the reflect point is drawn there, and goes when the hook comes back past it.
        Until(() => Mine.Model.currentHookCD <= 0, "hook ready");
        Place(Me, -1.25f, -7.5f);
        Place(Bot, 0.75f, -3.5f);
        GameFixture.RunFor(0.1);
        Input.mousePosition = Vector3.zero;
        stick.OnPointerDown(null);
        GameFixture.RunFor(0.2);
        stick.OnPointerUp(null);
        HookControl hook = null;
        Until(() => (hook = hooks.Values.FirstOrDefault(h => h.mCon == Mine && h.reflectCount == 1)) != null, "the hook's bounce");
        Assert.False(hook.blood.activeSelf); // nothing grabbed
        GameObject bounce = hook.reflectPoint[0];
        // From (-1.25, -7.5) towards (0.75, -3.5) the hook runs 2 across for every 4 up; the
        // wall's underside is at y = -5.5, 2 up, so x = -1.25 + 1 = -0.25.
        Assert.True(Vector2.Distance(new Vector2(-0.25f, -5.5f), bounce.transform.position) < 1e-3f, "bounce at " + bounce.transform.position);
        // Waits until the reflect point object is destroyed and compares equal to null.
        Until(() => bounce == null, "the hook back past its bounce");
        Until(() => !hook.gameObject.activeSelf, "the hook back");
        Assert.False(Hero(Bot).Model.isDead);
    }

    [Fact]
    public void F12_SafeAreaShrinkingItsDamageAndTheLastOneLeft()
    {
        EnsureFight();
        Fight.Schedule = false; // no match clock (evt 21 would put the client back in mode 1), the zone moved by hand
        GameFixture.RunFor(1.2);
        Until(() => !Hero(Bot).Model.isDead, "the bot alive");
        InitMap map = InitMap.Instance;
        Assert.All(new Component[] { map.safeArea, map.safeAreaLight, map.currentPosionArea, map.currentPosionAreaLight, map.posionArea,
            map.willBePosionArea }, marker => Assert.False(marker.gameObject.activeSelf)); // no zone marker in mode 1
        Fight.GameMode = 2; // eat-chicken rules: zone damage, no respawn, ranks
        Fight.ZoneDamage = 200;
        Fight.SetHp(Me, int.MaxValue);
        Fight.EatChicken(Me, -1, 2);
        Until(() => GameData.gameMode == 2, "eat-chicken mode");
        Assert.Equal("2", View.leftPeopleText.text);
        Assert.False(View.gameTime.activeSelf);
        Fight.StartSafeAreaChange(0, 0, 20, 30);
        Until(() => InitMap.Instance.safeArea.gameObject.activeSelf && Math.Abs(InitMap.Instance.safeArea.localScale.x - 20) < 1e-3, "the next safe area");
        // 30 seconds are shown as minutes and two-digit seconds, "0:30".
        Assert.Equal("0:30", View.startChangeTimeT.text);
        Fight.ChangeSafeArea(0, 0, 40);
        Until(() => Math.Abs(InitMap.Instance.currentPosionArea.localScale.x - 40) < 1e-3, "the shrinking area");
        Place(Me, 25, 0);
        Until(() => View.posionHurt.activeSelf, "outside the safe area");
        int hp = Mine.Model.CurrHp;
        // The hero must lose at least ZoneDamage (200 here) outside the zone.
        Until(() => Mine.Model.CurrHp <= hp - Fight.ZoneDamage, "the zone's damage");
        Place(Me, 0, 0);
        Until(() => !View.posionHurt.activeSelf, "back inside");
        hp = Fight.GetHero(Me).CurrHp;
        GameFixture.RunFor(1.5);
        // The server's HP is compared, unchanged over 1.5 seconds inside the zone.
        Assert.Equal(hp, Fight.GetHero(Me).CurrHp); // no damage inside
        // Outside until the zone kills the hero: out second of two, and the bot, the last one left, ends the game.
        Place(Me, 25, 0);
        Until(() => Mine.Model.isDead && View.EatChickenPanel.transform.GetChild(1).gameObject.activeSelf && View.EatChickenPanelRankNum.text == "2"
            && View.leftPeopleText.text == "1", "out, ranked second", 20);
        Until(() => View.EatChickenPanel.activeSelf && View.EatChickenPanelGoToMainScene.activeSelf, "the game's end", 20);
        View.GoToMainScene();
        Until(() => GameFixture.Scene == "MainScene", "the lobby");
    }

    [Fact]
    public void F13_ScoresClockKillFeed()
    {
        EnsureFight();
        Fight.SetScore(Bot, 7);
        RankItem[] rank = Field<RankItem[]>(View, "rank");
        // With score 7 the bot ranks first and the player second.
        Until(() => rank[0].score.text == "7", "the ranks");
        Assert.True(View.RankP.activeSelf);
        Assert.Equal(Fight.GetHero(Bot).playerName, rank[0].playerName.text);
        Assert.Equal(Fight.GetHero(Me).playerName, rank[1].playerName.text);
        Fight.Schedule = false;
        GameFixture.RunFor(1.2);
        Fight.SendClock(125);
        // 125 seconds are shown as "2:05".
        Until(() => View.gameTimeT.text == "2:05", "the clock");
        Fight.KillMessage(Me, Bot);
        Until(() => View.mKillMessageController.mKillMessageT.text.EndsWith(Fight.GetHero(Bot).playerName), "the kill feed");
        Assert.True(View.mKillMessageController.mKillMessage.activeSelf);
        // The bot's score is reset for later tests.
        Fight.SetScore(Bot, 0);
    }

    [Fact]
    public void F14_GameOverToSettlement()
    {
        EnsureFight();
        Fight.GameOver(false); // no result: the gate's battle end follows
        // A game over with no result leads through the settlement scene and fills battleData.
        Until(() => GameFixture.Scene == "AccountScene", "the settlement", 20);
        Assert.NotNull(UserData.Instance.battleData);
        Until(() => !Fight.IsReady(Me), "the fight connection closed");
    }

    [Fact]
    public void F15_UnexpectedDisconnectReconnects()
    {
        EnsureFight();
        Fight.AddExp(Me, 30);
        Until(() => Mine.Model.Exp == Fight.GetHero(Me).Exp, "some exp");
        int exp = Mine.Model.Exp;
        FightReceiver before = Receiver;
        // Scenes loaded from here on are compared below.
        int from = GameFixture.Scenes.Count;
        Fight.Drop(Me);
        // Console output during the reconnect is captured to check it for exceptions.
        string printed = GameFixture.Printed(() =>
        {
            Until(() => GameFixture.Scene == "LoadingScene", "the loading scene");
            Until(() => Receiver != null && Receiver != before && InFight(), "the fight again", 30);
        });
        Assert.DoesNotContain("Exception", printed); // the Game scene loads cleanly
        // The drop must load exactly LoadingScene, then Game.
        Assert.Equal(new[] { "LoadingScene", "Game" }, GameFixture.Scenes.Skip(from).ToArray());
        // Exp earned before the drop survives the reconnect.
        Assert.Equal(exp, Mine.Model.Exp);
        // The first walk after the reconnect carries every score: the ranks are drawn again.
        RankItem[] rank = Field<RankItem[]>(View, "rank");
        string[] names = { Fight.GetHero(Me).playerName, Fight.GetHero(Bot).playerName };
        Until(() => names.All(n => rank.Take(2).Any(r => r.playerName.text == n)), "the ranks again");
    }

    [Fact]
    public void F16_Ping()
    {
        EnsureFight();
        PhotonManager photon = PhotonManager.Instance;
        int samples = photon.StatisticsPingCount;
        // Five more ping samples, with up to 10 seconds to arrive.
        Until(() => photon.StatisticsPingCount >= samples + 5, "five pings", 10);
        Assert.InRange(photon.ping, 0, 500);
        ShowFPS fps = UnityEngine.Object.FindObjectOfType<ShowFPS>();
        GameFixture.RunFor(0.1);
        // The FPS display shows the ping as a number followed by "ms".
        Assert.Equal(photon.ping + "ms", fps.pingText.text);
    }

    [Fact]
    public void F17_PracticeSubmitAttributesAndLevelUp()
    {
        EnsureFight();
        Practice practice = View.mPractice; // as opened: the hero's attributes, the prefab's numbers in the rest
        // Raw attributes use the 10000 scale, so 90000 sets a hook length of 9.
        practice.Attrs[4].text = "90000";  // hook length 9
        practice.Submit();
        Until(() => Math.Abs(Mine.Model.hookDis - 9) < 1e-6, "the attributes applied");
        Assert.Equal(9, Fight.GetHero(Me).hookDis, 6);
        int level = Mine.Model.Level;
        practice.LevelUp();
        Until(() => Mine.Model.Level > level, "the practice level up");
        // The practice level up leaves cards, which are cleared for later tests.
        foreach (GameObject card in Mine.levelUplist.ToList())
            card.GetComponent<GiftControl>().AddGirft1();
    }

    [Fact]
    public void R1_BallTouchingTheHerosFeet_GoesBackToTheItemPoolOnce()
    {
        EnsureFight();
        Place(Me, -8, 0);
        Dictionary<int, ItemControl> items = Field<Dictionary<int, ItemControl>>(Receiver, "idItemControlDict");
        // The pool's private list of items returned to it, checked below for the ball.
        List<GameObject> pool = Field<List<GameObject>>(BatterObjectPool.Instance, "Items");
        int uid = Fight.CreateItem(5002, -3, 3); // an HP ball
        Until(() => items.ContainsKey(uid) && items[uid].gameObject.activeSelf, "the ball in sight");
        GameObject ball = items[uid].gameObject;
        // Until the ball has grown in, its collider is off and the feet cannot draw it in.
        GameFixture.RunFor(0.4); // the item's collider is on once it has grown in
        Place(Me, -3.8f, 2.2f); // the feet's corner on the ball, outside the server's pick range
        Until(() => pool.Contains(ball), "the ball drawn in by the feet");
        // The client has pooled the ball, but the item stays in the dictionary until the server
        // reports it taken.
        Assert.True(items.ContainsKey(uid)); // the server has not taken it yet
        Place(Me, -3, 3);
        Until(() => !items.ContainsKey(uid) && !ball.activeSelf, "the ball taken by the server");
        // The server's take must not add the ball to the pool a second time.
        Assert.Single(pool, g => g == ball);
    }

    [Fact]
    public void R2_LevelUpCardsQueue_OneShowsAtATime_ThePickShowsTheNext()
    {
        EnsureFight();
        foreach (GameObject old in Mine.levelUplist.ToList())
            old.GetComponent<GiftControl>().AddGirft1();
        int level = Mine.Model.Level;
        Fight.LevelUp(Me);
        Fight.LevelUp(Me);
        Until(() => Mine.levelUplist.Count == 2, "two level-up cards");
        GameObject first = Mine.levelUplist[0], second = Mine.levelUplist[1];
        Assert.True(first.activeSelf);
        Assert.False(second.activeSelf);
        first.GetComponent<GiftControl>().AddGirft2();
        Assert.Equal(new[] { second }, Mine.levelUplist);
        Assert.True(second.activeSelf);
        second.GetComponent<GiftControl>().AddGirft2();
        Assert.Empty(Mine.levelUplist);
        // AddGirft2 sends slot index 1; both picks must be sent at levels above the starting one.
        Until(() => sent.Count(r => r.Key == 20 && (int)r.Value[0] == 1 && (int)r.Value[1] > level) == 2, "both picks sent");
    }

    [Fact]
    public void R4_ChickenResult_RankOneShowsTheWinPanel()
    {
        EnsureFight();
        Fight.Schedule = false; // no match clock (evt 21 would put the client back in mode 1)
        GameFixture.RunFor(1.2);
        Transform panel = View.EatChickenPanel.transform;
        Fight.EatChicken(Me, 1, 1);
        // Child 0 of the panel is the win panel, shown for rank 1.
        Until(() => panel.GetChild(0).gameObject.activeSelf, "the win panel");
        Assert.False(panel.GetChild(1).gameObject.activeSelf); // the loss panel (F12)
        Assert.Equal("1", View.EatChickenPanelRankNum.text);
        Fight.Schedule = true;
        // With the clock back, the client returns to mode 1 before the next test.
        Until(() => GameData.gameMode == 1, "the match clock again");
    }

    [Fact]
    public void R3_GameOverWithAResult_GoesStraightToTheLobby()
    {
        EnsureFight();
        // With a result, the game over goes straight to the lobby, unlike F14's settlement scene.
        Fight.GameOver(true);
        Until(() => GameFixture.Scene == "MainScene", "the lobby", 20);
        Until(() => !Fight.IsReady(Me), "the fight connection closed");
    }
}
