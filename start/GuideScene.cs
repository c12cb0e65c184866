using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The wiring the unwritten GuideScene and the tutorial's prefabs hold in their inspectors, for the GuideScene
/// builder: the map, the sound player, the fight controller and the parts joined to it (hook stick, two move sticks,
/// view, level-up picker), the step prompts it indexes (blank, hidden until their step), the parts of its prefabs
/// that the code indexes, and their trigger colliders: a hero moves with a Rigidbody2D; its eye (sight, the auto-aim's
/// reach of 10) and its item body (drawing items in) are saved inactive, as the code shows them on the player's hero
/// only; its "Body" is what eyes and hooks touch; the hook is a trigger. The engine stand-in gives each null field of
/// a part a blank placeholder, so a part's join to another controller gets a blank controller of its own, which would
/// run a tutorial of its own: the parts are made inactive, joined to the scene's controllers, and those blanks put
/// away before anything wakes.
/// </summary>
public static class GuideScene
{
    /// <summary>Run after the main camera is placed.</summary>
    public static void Build()
    {
        GameObject.CreateSceneObject("InitMap").AddComponent<InitMap>().floor = new Sprite[2];
        GameObject.CreateSceneObject("AudioManager").AddComponent<AudioManager>();
        GameObject root = GameObject.CreateSceneObject("GuideFightController");
        root.SetActive(false);
        GuideFightController guide = root.AddComponent<GuideFightController>();
        guide.guideText = new string[18];
        GuideHookController hook = root.transform.Find("mGuideHookController").GetComponent<GuideHookController>();
        GuideMoveController move = root.transform.Find("mGuideMoveConrtoller").GetComponent<GuideMoveController>();
        GuideMoveController moveB = root.transform.Find("mGuideMoveConrtollerB").GetComponent<GuideMoveController>();
        GuideFightView view = guide.mGuideFightView;
        GuideAddGiftController gift = view.levelUpPanel.transform.Find("cards/gift").GetComponent<GuideAddGiftController>();
        hook.mGuideFightController = move.mGuideFightController = moveB.mGuideFightController = guide;
        view.mGuideFightController = gift.mGuideFightController = guide;
        move.otherMoveTouchHandle = moveB;
        moveB.otherMoveTouchHandle = move;
        hook.skillBtns = new[] { Part<InitSkillStickPos>(hook, "hookBtn"), Part<InitSkillStickPos>(hook, "dashBtn") };
        hook.cancelImages = hook.normalImages = new Sprite[2];
        view.rushBtnPress.pic = new[] { Part<Image>(view.rushBtnPress, "pic0"), Part<Image>(view.rushBtnPress, "pic1") };
        view.rushBtnPress.BGs = new Sprite[2];
        // The prompt text and the kill banner each sit on a panel of their own, which the code shows and hides.
        view.guideText = Part<Text>(view, "guidePanel/guideText");
        view.killPeopleText = Part<Text>(view, "killPanel/killText");
        view.hookStep = Hidden(view, "hookStep", 2);
        view.moveStep = Hidden(view, "moveStep", 2);
        view.rushStep = Hidden(view, "rushStep", 1);
        foreach (GameObject shownLater in new[] { view.killPeopleText.transform.parent.gameObject, view.taptapCanvas, view.Block,
            view.startFight, view.levelUpPanel, view.newSkillGuide, hook.rocker, move.rocker, moveB.rocker })
            shownLater.SetActive(false);
        PutAway(hook, move, moveB, view, view.rushBtnPress, gift);

        foreach (string hero in new[] { "Butcher", "Sparda" })
        {
            GuidePlayerController player = Resources.Load<GameObject>("Prefabs/Game/Guide/" + hero).GetComponent<GuidePlayerController>();
            player.selfMarkS = new Sprite[2];
            player.hookRangeList = player.hookCDRangeList = player.hookDisableRangeList = new Sprite[1];
            player.GetComponent<Rigidbody2D>();
            player.mItemBody.tag = "ItemBody";                                     // drawing the items in
            Trigger(player.mItemBody, 1.5f);
            player.mEye.GetComponent<GuideHeroEyeController>();                     // the sight trigger
            Trigger(player.mEye, 10f);
            player.mBody.transform.Find("Body").GetComponent<CircleCollider2D>();  // what hooks and eyes touch
            player.dashObject.SetActive(false);
            player.guideDirection.SetActive(false);
            player.moveArrow.SetActive(false); // shown for the player's hero
            player.levelUpA.SetActive(false);
            player.hookDirection.SetActive(false);
            PutAway(player, player.mAnimatorController);
        }
        PutAway(Resources.Load<GameObject>("Prefabs/Game/Guide/GouZi").GetComponent<GuideGouziController>());
        Resources.Load<GameObject>("Prefabs/Game/Guide/GouZi").GetComponent<CircleCollider2D>().isTrigger = true;
        Resources.Load<GameObject>("Prefabs/Game/Guide/LianTiao").GetComponent<GuideLianTiaoController>().betterWay = new float[3];
        GuideItemController item = Resources.Load<GameObject>("Prefabs/Game/Guide/Item").GetComponent<GuideItemController>();
        item.itemP = new Sprite[2];
        item.itemS = new[] { 1f, 1f, 1f }; // the three ball sizes: the placeholder art's
        item.target = null;
        Part<GuideItemCollision>(item, "collision");
        PutAway(item);

        root.SetActive(true);
    }

    // A trigger circle on a part that the prefab saves inactive.
    static void Trigger(GameObject part, float radius)
    {
        CircleCollider2D circle = part.GetComponent<CircleCollider2D>();
        circle.radius = radius;
        circle.isTrigger = true;
        part.SetActive(false);
    }

    // A part at the path under the owner (a blank placeholder made on first use).
    static T Part<T>(Component owner, string path)
    {
        return owner.transform.Find(path).GetComponent<T>();
    }

    static GameObject[] Hidden(Component owner, string name, int count)
    {
        GameObject[] parts = new GameObject[count];
        for (int i = 0; i < count; i++)
        {
            parts[i] = owner.transform.Find(name + i).gameObject;
            parts[i].SetActive(false);
        }
        return parts;
    }

    // The blank controllers made for the parts' joins to the tutorial's controllers (the code joins those itself).
    static void PutAway(params Component[] parts)
    {
        string[] joins = { "mGuideFightController", "mCon", "otherMoveTouchHandle", "mGuidePlayerController", "mPlayerController" };
        foreach (Component part in parts)
            for (int i = 0; i < part.transform.childCount; i++)
                if (Array.IndexOf(joins, part.transform.GetChild(i).name) >= 0)
                    part.transform.GetChild(i).gameObject.SetActive(false);
    }
}
