using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The wiring the unwritten Game scene and its prefabs hold in their inspectors, for the Game scene builder: the
/// engine stand-in gives blank placeholders for missing parts but leaves arrays empty, while the fight code indexes
/// its sprite, effect, spawn-point and UI-row arrays. Each empty array of the scene's objects and of the fight's
/// prefabs gets <see cref="ArrayLength"/> blank entries; the two move sticks are linked to each other; each hero
/// body holds its "WeaponHook" child; the pooled prefabs hold their components; the skill button is the role skill's;
/// the ping display (ShowFPS) sits at the scene's root; the pooled prefabs, the panels and the hero's and hook's parts
/// the fight shows when needed start hidden; the scene has one FightView. A hook's head is a trigger the grass
/// touches. A hero moves with a Rigidbody2D; its feet (mFeet, the "AnimationTowards" collider, a trigger
/// enabled by the code for the player's hero only) touch grass and draw items in; its eye (saved inactive, shown for
/// the player's hero; a trigger of the auto-aim's reach, 10) touches only the "Body" under mBody, by the layer matrix
/// the project's physics settings hold.
/// </summary>
public static class GameScene
{
    /// <summary>Entries per array: more than the highest index the fight code uses (gift card skills 0..11).</summary>
    public const int ArrayLength = 12;
    /// <summary>The practice panel's attribute fields (Practice.Submit reads 42).</summary>
    public const int PracticeAttrs = 42;
    /// <summary>The layers of the hero's eye and of the body it sees: they touch each other and no other layer.</summary>
    public const int EyeLayer = 8, BodyLayer = 9;

    /// <summary>Run after the scene's roots are placed.</summary>
    public static void Wire()
    {
        Prefabs();
        GameObject.CreateSceneObject("ShowFPS").AddComponent<ShowFPS>();
        BatterObjectPool pool = UnityEngine.Object.FindObjectOfType<BatterObjectPool>();
        ItemControl item = pool.Item.GetComponent<ItemControl>();
        item.target.SetActive(false); // a blank the fill made: an item has no target until it is eaten
        item.target = null;
        pool.Item.GetComponent<SortingLayerController>();
        pool.Item.transform.Find("ItemBody").GetComponent<ClientItemCOntroller>();
        item.itemS = new[] { 1f, 1f, 1f }; // the three ball sizes (a rune takes the second): the placeholder art's
        // The rune countdown text sits in a panel of its own: the code hides and shows it by its parent.
        item.countD.transform.SetParent(item.transform.Find("countDPanel"), false);
        item.countD.transform.parent.gameObject.SetActive(false);
        pool.levelup.GetComponent<GiftControl>();
        HookControl hook = pool.gouzi.GetComponent<HookControl>();
        hook.mCon.gameObject.SetActive(false); // a blank unit the fill made; Init sets the thrower
        hook.blood.SetActive(false); // shown on a grab
        hook.leaf.SetActive(false); // shown in grass
        hook.GetComponent<Rigidbody2D>(); // its head: a trigger under the hook that the grass touches (GrassArea shows the leaf)
        hook.transform.Find("HookBody").GetComponent<CircleCollider2D>().isTrigger = true;
        pool.lianzi.GetComponent<LianTiaoControl>();
        // The pooled prefabs are saved inactive: the code shows what it takes from the pool (a hook on its first move).
        foreach (GameObject prefab in new[] { pool.levelup, pool.gouzi, pool.lianzi, pool.reflectPoint, pool.Item, pool.Sound })
            prefab.SetActive(false);
        FightView view = Get<FightView>(UnityEngine.Object.FindObjectOfType<FightReceiver>(), "view");
        KillMessageController kills = view.mKillMessageController;
        InitMap map = UnityEngine.Object.FindObjectOfType<InitMap>();
        // Shown by the fight when needed: InitMap's zone markers, the safe area and its tips, the death countdown, the
        // chicken result and its win (child 0) and loss (child 1) panels and exit, the start countdown, the poison
        // warning, the survivors, the kill banners and the skill-added tip, the game over panel and the zone-change time.
        foreach (GameObject shownLater in new[] { map.safeArea.gameObject, map.safeAreaLight.gameObject, map.currentPosionArea.gameObject,
            map.currentPosionAreaLight.gameObject, map.posionArea.gameObject, map.willBePosionArea.gameObject,
            view.SafeArea, view.SafeAreaTips, view.ResurrectionPanel.gameObject, view.EatChickenPanel,
            view.EatChickenPanel.transform.Find("win").gameObject, view.EatChickenPanel.transform.Find("lose").gameObject,
            view.EatChickenPanelGoToMainScene, view.countDown, view.posionHurt, view.leftPeoplePanel, view.Rampage,
            kills.killMessage, kills.mKillMessage, kills.addSkillTips, Get<GameObject>(view, "GameOverPanel"), view.startChangeTimeT.gameObject })
            shownLater.SetActive(false);
        // The clock text sits in the clock panel and the kill-streak image in a panel of its own: the code hides each by its parent.
        view.gameTimeT.transform.SetParent(view.gameTime.transform, false);
        view.ckStateImage.transform.SetParent(view.transform.Find("ckState"), false);
        view.ckStateImage.transform.parent.gameObject.SetActive(false);
        LevelUpControl levelUp = Get<GameObject>(view, "levelUpPanel").GetComponent<LevelUpControl>();
        levelUp.KMC.gameObject.SetActive(false); // the blank one the fill made: the view's tips are meant
        levelUp.KMC = kills;
        view.GetComponent<TrackTopPlayer>();
        view.roleSkillBtnPress.skillType = 2;
        UnityEngine.Object.FindObjectOfType<PhotonManager>().bView = view;
        foreach (Type t in new[] { typeof(FightReceiver), typeof(InitMap), typeof(BatterObjectPool), typeof(AudioManager), typeof(ShowFPS) })
            WireTree(((Component)UnityEngine.Object.FindObjectOfType(t)).gameObject);
        Practice practice = view.mPractice; // the prefab's numbers in the fields Init leaves: body size 1 (x10000), the rest 0
        for (int i = 11; i < practice.Attrs.Length; i++)
            practice.Attrs[i].text = i == 30 ? "10000" : "0";
        foreach (InputField f in practice.GrowAttrs)
            f.text = "0";
        FightReceiver receiver = UnityEngine.Object.FindObjectOfType<FightReceiver>();
        MoveTouchHandle a = Get<MoveTouchHandle>(receiver, "moveTouchHandler"), b = Get<MoveTouchHandle>(receiver, "moveTouchHandlerB");
        a.otherMoveTouchHandle.gameObject.SetActive(false); // the blank sticks the fill made
        b.otherMoveTouchHandle.gameObject.SetActive(false);
        a.otherMoveTouchHandle = b;
        b.otherMoveTouchHandle = a;
        WireTree(a.gameObject);
        WireTree(b.gameObject);
    }

    /// <summary>The PhotonManager: the scene leaves its receiver unset, so it finds the scene's FightReceiver.</summary>
    public static void Photon()
    {
        GameObject root = GameObject.CreateSceneObject("PhotonManager");
        root.SetActive(false);
        PhotonManager photon = root.AddComponent<PhotonManager>();
        photon.fight.gameObject.SetActive(false); // the blank one the fill made, gone at the frame's end
        UnityEngine.Object.Destroy(photon.fight.gameObject);
        photon.fight = null;
        photon.bView.gameObject.SetActive(false); // the blank FightView the fill made: the scene's is meant (Wire joins it)
        UnityEngine.Object.Destroy(photon.bView.gameObject);
        root.SetActive(true);
    }

    // The prefabs the fight instantiates, with the components and children the code expects of them.
    static void Prefabs()
    {
        GameObject hero = Resources.Load<GameObject>("Prefabs/common/Hero/Butcher");
        Soldier soldier = hero.GetComponent<Soldier>();
        if (soldier.animControl.mScon != soldier)
        {
            soldier.animControl.mScon.gameObject.SetActive(false); // the blank one the fill made: the body's Soldier is meant
            soldier.animControl.mScon = soldier;
        }
        soldier.getRuneEff.Find("Sprite");
        soldier.runeLoop.transform.Find("Loop");
        soldier.beHookedEnemyHead.transform.SetParent(soldier.bingo.transform, false); // the grabbed enemy's head, in the grab mark
        // Shown by the fight on their events (the move arrow for the player's hero only).
        foreach (GameObject shownLater in new[] { soldier.bingo, soldier.levelupA.gameObject, soldier.rankTip.gameObject,
            soldier.getRuneEff.gameObject, soldier.currentRune, soldier.runeLoop, soldier.StayRecoverEff, Get<GameObject>(soldier, "dashEff"),
            soldier.hookWithDash, soldier.grassEye, soldier.moveArrow, soldier.hookDirection, soldier.killStateImage.gameObject })
            shownLater.SetActive(false);
        // The hero's "AnimationTowards" collider, three levels under the Soldier (GrassArea looks the Soldier up there).
        BoxCollider2D feet = hero.transform.Find("Body").Find("Animation").Find("AnimationTowards").GetComponent<BoxCollider2D>();
        hero.GetComponent<Rigidbody2D>();
        if (soldier.mFeet != feet)
        {
            soldier.mFeet.gameObject.SetActive(false); // the blank the fill made
            soldier.mFeet = feet;
        }
        feet.isTrigger = true;
        feet.enabled = false;
        feet.tag = "ItemBody";
        soldier.mEye.GetComponent<HeroEyeController>();
        CircleCollider2D eye = soldier.mEye.GetComponent<CircleCollider2D>();
        eye.radius = 10f;
        eye.isTrigger = true;
        soldier.mEye.layer = EyeLayer;
        soldier.mEye.SetActive(false);
        soldier.mBody.transform.Find("Body").GetComponent<BoxCollider2D>().gameObject.layer = BodyLayer;
        for (int layer = 0; layer < 32; layer++)
        {
            Physics2D.IgnoreLayerCollision(EyeLayer, layer, layer != BodyLayer);
            Physics2D.IgnoreLayerCollision(BodyLayer, layer, layer != EyeLayer);
        }
        WireTree(hero);
        WireTree(Resources.Load<GameObject>("Prefabs/Game/LianTiao").GetComponent<LianTiaoControl>().gameObject); // a hook's chain past a wall bounce
        // The pooled arrow tips: four arrows (up, down, left, right), each with its distance text.
        TipsConrtoller tips = Resources.Load<GameObject>("Prefabs/Game/Prefabs/Tips").GetComponent<TipsConrtoller>();
        for (int i = tips.tipsPrefabs.Count; i < 4; i++)
        {
            Transform arrow = tips.transform.Find("Arrow" + i);
            arrow.GetComponent<RectTransform>();
            arrow.Find("Text").GetComponent<Text>();
            tips.tipsPrefabs.Add(arrow.gameObject);
            tips.tipsInitPos.Add(Vector3.zero);
        }
        WireTree(tips.gameObject);
        foreach (FashionValue f in FashionTable.Instance.Data)
            Resources.Load<GameObject>("animation/HeroPerfabs/Heros/Hero" + f.id).transform.Find("WeaponHook");
    }

    static T Get<T>(object o, string field)
    {
        return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
    }

    /// <summary>Fills the empty arrays of every component under the object (placeholders made on the way included).</summary>
    public static void WireTree(GameObject go)
    {
        HashSet<Component> done = new HashSet<Component>();
        bool more = true;
        while (more)
        {
            more = false;
            foreach (Component c in go.GetComponentsInChildren<Component>(true))
                if (done.Add(c))
                {
                    FillArrays(c);
                    more = true;
                }
        }
    }

    static void FillArrays(Component c)
    {
        if (c is Transform || c.GetType().Assembly == typeof(GameObject).Assembly)
            return;
        for (Type t = c.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
        {
            foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (!f.FieldType.IsArray || (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)))
                    continue;
                Array a = (Array)f.GetValue(c);
                if (a != null && a.Length > 0)
                    continue;
                Type e = f.FieldType.GetElementType();
                int n = c is Practice && f.Name == "Attrs" ? PracticeAttrs : ArrayLength;
                Array filled = Array.CreateInstance(e, n);
                for (int i = 0; i < n; i++)
                    filled.SetValue(Blank(e, f.Name + i, c.transform), i);
                f.SetValue(c, filled);
            }
        }
    }

    static object Blank(Type e, string name, Transform parent)
    {
        if (e == typeof(GameObject))
            return Placeholder(name, parent);
        if (typeof(Component).IsAssignableFrom(e) && !e.IsAbstract)
            return Placeholder(name, parent).GetComponent(e);
        if (typeof(UnityEngine.Object).IsAssignableFrom(e) && !e.IsAbstract)
            return Activator.CreateInstance(e, true);
        if (e == typeof(string))
            return name;
        return e.IsValueType ? Activator.CreateInstance(e) : null;
    }

    static GameObject Placeholder(string name, Transform parent)
    {
        // A blank child as the placeholder fill makes it: Find on a placeholder adds a missing child.
        return parent.Find(name).gameObject;
    }
}
