/*
 * Drives the tutorial scene through the one game booted by the shared fixture, calling its input
 * handlers directly instead of sending real input. Every test starts from the lobby, either
 * through Enter or through EnsureMainScene, and time passes only through RunUntil and RunFor,
 * which run player-loop frames on this thread. Enter and At put the tutorial at a chosen step.
 * Tap, Hook, Press, ShownStick and Dash act like a finger, and each then waits on the state the
 * tutorial shows. Hook and Press set the finger's place in the static Input.mousePosition before a
 * press, and UserData's IsGuide value persists between the tests of the collection.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

/// <summary>
/// G1: the tutorial (GuideScene) as the lobby's guide button enters it, driven the way its handlers are: taps on the
/// tap canvas, the hook stick, the move stick (the finger's place set on the pointer), the dash button and the
/// level-up cards. The engine stand-in's trigger contacts do the rest: the eye seeing the enemy, the hook touching
/// it, the hero's item body drawing items in.
/// </summary>
[Collection("Game")]
public class GuideTests
{
    /// <summary>
    /// The same booted game serves every test of the Game collection, so the scene and stored
    /// values one test leaves behind are what the next one starts from.
    /// </summary>
    readonly GameFixture game;

    public GuideTests(GameFixture game)
    {
        this.game = game;
    }

    /// <summary>
    /// Looked up anew on each read because loading GuideScene replaces the controller; it is null
    /// while the scene is still loading.
    /// </summary>
    static GuideFightController Guide { get { return UnityEngine.Object.FindObjectOfType<GuideFightController>(); } }

    GuideFightController Enter()
    {
        game.EnsureMainScene();
        AssetManager.LoadScene("GuideScene");
        // lastGuideStep at 0 means Update has already shown the first step, so the helpers can
        // rely on its canvases and arrows.
        GameFixture.RunUntil(() => GameFixture.Scene == "GuideScene" && Guide != null && Guide.lastGuideStep == 0, "the tutorial's first step");
        return Guide;
    }

    // Sets the step as the tutorial would have reached it and lets Update show it.
    static void At(GuideFightController guide, int step, bool paused)
    {
        // The step and pause flag are written straight into the controller, skipping the play that
        // would lead there; the tenth of a second of frames lets Update apply them, and the assert
        // checks that it did.
        guide.currentGuideStep = step;
        guide.guidePause = paused;
        GameFixture.RunFor(0.1);
        Assert.Equal(step, guide.lastGuideStep);
    }

    /// <summary>
    /// A fresh, empty event each time; the finger's place is passed through Input.mousePosition,
    /// which is set before each press.
    /// </summary>
    static PointerEventData Finger { get { return new PointerEventData(); } }

    static void Tap(GuideFightController guide)
    {
        // Waits up to 5 seconds for the step's tap canvas, then calls the tap handler directly
        // rather than clicking, and runs a few frames so the next step can show.
        GameFixture.RunUntil(() => guide.mGuideFightView.taptapCanvas.activeSelf, "the tap canvas of step " + guide.currentGuideStep, 5);
        guide.UpdateTapGuideStep();
        GameFixture.RunFor(0.1);
    }

    // Taps the hook stick (no drag: it aims at the nearest enemy in the hero's eye) until the hook catches the enemy.
    // A patrolling enemy is aimed at near its patrol's end.
    static void Hook(GuideFightController guide, GuidePlayerController enemy, float patrolEnd = 0)
    {
        GuideHookController hook = UnityEngine.Object.FindObjectOfType<GuideHookController>();
        GuidePlayerController hero = guide.battlePlayers[0];
        // Up to 8 throws, because a hook can miss a moving enemy; failing all of them ends in the
        // Assert.Fail below.
        for (int attempt = 0; attempt < 8; attempt++)
        {
            // Key 0 of battleHooks is the hero's hook in flight; a new throw needs both that slot
            // empty and the cooldown spent.
            GameFixture.RunUntil(() => !guide.battleHooks.ContainsKey(0) && hero.Model.currentHookCD <= 0, "the hook ready", 5);
            float lastY = Mathf.Abs(enemy.transform.position.y);
            // With patrolEnd 0 this returns true at once. Otherwise it waits until the enemy's
            // distance from y 0 is at least patrolEnd and still growing: with patrolEnd 1.9,
            // moving from |y| 1.7 to 1.95 between frames passes, while 1.95 back to 1.8 does not.
            GameFixture.RunUntil(() =>
            {
                float y = Mathf.Abs(enemy.transform.position.y);
                bool outward = y > lastY;
                lastY = y;
                return patrolEnd == 0 || (y >= patrolEnd && outward);
            }, "the enemy near its patrol's end", 8);
            // The finger stays on the stick's centre, so there is no drag and the aim is left to
            // the hero's eye.
            Input.mousePosition = hook.originPos;
            hook.OnPointerDown(Finger);
            GameFixture.RunFor(0.1);
            Assert.True(hero.hookDirection.activeSelf); // aiming
            hook.OnPointerUp(Finger);
            Assert.True(guide.battleHooks.ContainsKey(0), "the hook is thrown");
            GuideGouziController gouzi = guide.battleHooks[0];
            // !gouzi is true once the hook object is destroyed, so this ends either when the hook
            // comes back empty or when the enemy is caught.
            GameFixture.RunUntil(() => !gouzi || enemy.isBeHooked, "the hook out", 3);
            if (enemy.isBeHooked)
                return;
        }
        Assert.Fail("the hook never reached " + enemy.name);
    }

    // A press on the stick toward dir: the finger on the stick's rim in that direction from its centre.
    static void Press(GuideMoveController stick, Vector2 dir)
    {
        // The finger sits on the rim in direction dir: with dir (-1, 0) it is radius units left of
        // originPos, with z left at 0 by the Vector2-to-Vector3 cast.
        Input.mousePosition = stick.originPos + (Vector3)(dir * stick.radius);
        stick.OnPointerDown(Finger);
    }

    static GuideMoveController ShownStick()
    {
        // Several move sticks can exist; the one whose rocker is visible is the one the step
        // shows.
        GameFixture.RunUntil(() => UnityEngine.Object.FindObjectsOfType<GuideMoveController>().Any(m => m.rocker.activeSelf), "the move stick", 3);
        return UnityEngine.Object.FindObjectsOfType<GuideMoveController>().First(m => m.rocker.activeSelf);
    }

    static void Dash(GuideFightController guide)
    {
        BtnTouchHandle button = guide.mGuideFightView.rushBtnPress.GetComponent<BtnTouchHandle>();
        // Down and then up with no frame between them: a single tap of the dash button.
        button.OnPointerDown(Finger);
        button.OnPointerUp(Finger);
    }

    [Fact]
    public void G1_TutorialRunsFromItsFirstStepToTheLobbyAndRecordsItIsDone()
    {
        game.EnsureMainScene();
        // Cleared first so the end of the test can show the finished tutorial is what sets it to
        // 1.
        UserData.SetInt("IsGuide", 0);
        // Everything printed during the run is kept so the stack traces the player loop logs can
        // be searched afterwards.
        string log = GameFixture.Printed(() =>
        {
            MainScene.Instance.userInfoLayer.onClickGuide();
            GameFixture.RunUntil(() => GameFixture.Scene == "GuideScene" && Guide != null && Guide.lastGuideStep == 0, "the tutorial's first step");
            GuideFightController guide = Guide;
            GuideFightView view = guide.mGuideFightView;
            GuidePlayerController hero = guide.battlePlayers[0];
            Assert.True(view.Block.activeSelf);
            Assert.False(view.taptapCanvas.activeSelf);
            Assert.True(hero.moveArrow.activeSelf && !guide.battlePlayers[1].moveArrow.activeSelf);
            Assert.DoesNotContain(guide.battlePlayers.Values, p => p.levelUpA.activeSelf || p.hookDirection.activeSelf);

            Tap(guide);                                             // 0 -> 1: the hook stick
            Assert.Equal(1, guide.currentGuideStep);
            Assert.True(view.hookStep[0].activeSelf);
            Hook(guide, guide.battlePlayers[1]);                    // the standing enemy dies on the hook
            GameFixture.RunUntil(() => guide.currentGuideStep == 2, "step 2");
            Tap(guide);                                             // 2 -> 3: a patrolling enemy
            Assert.Equal(3, guide.currentGuideStep);
            // 1.9 is the distance from y 0 at which the throw is timed, near the patrolling
            // enemy's turning point.
            Hook(guide, guide.battlePlayers[1], 1.9f);              // touching the stick: 4; the catch: 5, paused
            Assert.Equal(5, guide.currentGuideStep);
            Assert.True(guide.guidePause);
            Tap(guide);                                             // resumes; the enemy dies: 6
            GameFixture.RunUntil(() => guide.currentGuideStep == 6, "step 6");
            Tap(guide);                                             // 6 -> 7: Sparda
            Hook(guide, guide.battlePlayers[1]);                    // Sparda; the catch: 8, paused
            Assert.Equal(8, guide.currentGuideStep);
            Tap(guide);                                             // 8 -> 9, still paused: the move stick
            Assert.True(guide.guidePause);

            GuideMoveController stick = ShownStick();
            // Read before the stick is used; step 14 is expected to give exactly the reverse of
            // this direction.
            Vector2 arrow = hero.guideMoveDirectionV;
            Press(stick, arrow);
            GameFixture.RunUntil(() => guide.currentGuideStep == 10, "step 10", 5);
            stick.OnPointerUp(Finger);
            Dash(guide);                                            // 10 -> 11: the chain stretches
            Assert.True(hero.Model.isDash);
            // The dash can carry the hero to Sparda's death on its own; if it ends with the step
            // still at 11, the stick is pressed along the arrow again.
            GameFixture.RunUntil(() => !hero.Model.isDash || guide.currentGuideStep == 12, "the dash's end", 5);
            if (guide.currentGuideStep == 11)
                Press(stick, arrow);                                // on along the arrow until Sparda dies: 12
            GameFixture.RunUntil(() => guide.currentGuideStep == 12, "Sparda's death", 10);
            stick.OnPointerUp(Finger);
            // Exactly 11 items are showing (positive x scale) once Sparda has died.
            Assert.Equal(11, UnityEngine.Object.FindObjectsOfType<GuideItemController>().Count(i => i.transform.localScale.x > 0));
            Tap(guide);                                             // 12 -> 13: the exp bar
            Tap(guide);                                             // 13 -> 14: back toward the drop
            Assert.Equal(14, guide.currentGuideStep);
            Assert.Equal(-arrow, hero.guideMoveDirectionV);

            Press(ShownStick(), hero.guideMoveDirectionV);           // the item body draws the drop in
            GameFixture.RunUntil(() => guide.currentGuideStep == 15, "100 exp", 10);
            GameFixture.RunFor(0.1);
            Assert.Equal("2", hero.Level.text);
            Assert.True(hero.levelUpA.activeSelf);
            Assert.True(view.levelUpPanel.activeSelf);
            // AddGirft1 is the handler of the first level-up card; choosing it moves on to step 16
            // at once, without waiting for a frame.
            UnityEngine.Object.FindObjectOfType<GuideAddGiftController>().AddGirft1();
            Assert.Equal(16, guide.currentGuideStep);
            Assert.False(view.levelUpPanel.activeSelf);
            GameFixture.RunFor(0.1);
            Assert.True(view.startFight.activeSelf);
            Tap(guide);                                             // 16 -> 17: the new skill
            Assert.True(view.newSkillGuide.activeSelf);
            // The record stays 0 until the last tap finishes the tutorial.
            Assert.Equal(0, UserData.GetInt("IsGuide", 0));
            Tap(guide);                                             // done
            GameFixture.RunUntil(() => GameFixture.Scene == "MainScene" && MainScene.Instance != null, "the lobby");
            Assert.Equal(1, UserData.GetInt("IsGuide", 0));
        });
        // "   at Guide" is how a stack-trace line begins for a method of a type whose name starts
        // with Guide.
        Assert.DoesNotContain("   at Guide", log);                // no exception logged from the tutorial's code
    }

    [Fact]
    public void G2_TapResumesAtStep5_AdvancesStillPausedAtStep8_AdvancesAndResumesElsewhere()
    {
        GuideFightController guide = Enter();
        // Each step is entered already paused, so any change to guidePause comes from the tap
        // alone.
        At(guide, 5, true);
        Tap(guide);
        Assert.Equal(5, guide.currentGuideStep);
        Assert.False(guide.guidePause);

        At(guide, 8, true);
        Tap(guide);
        Assert.Equal(9, guide.currentGuideStep);
        Assert.True(guide.guidePause);

        At(guide, 12, true);
        Tap(guide);
        Assert.Equal(13, guide.currentGuideStep);
        Assert.False(guide.guidePause);
        game.EnsureMainScene();
    }

    [Fact]
    public void G3_Step9CountsOnlyWhileTheStickHoldsTheArrowAndPausesOtherwise()
    {
        GuideFightController guide = Enter();
        GuidePlayerController hero = guide.battlePlayers[0];
        At(guide, 8, true);
        Vector2 arrow = hero.guideMoveDirectionV;
        Assert.Equal(new Vector2(-1f, 0f), arrow);                  // from the enemy at x 5 to the hero
        Tap(guide);
        GuideMoveController stick = ShownStick();

        Press(stick, new Vector2(0f, 1f));                          // 90 degrees off
        GameFixture.RunFor(0.3);
        Assert.True(guide.guidePause);
        // 1.5 is the step's starting time: pressing off the arrow does not count it down and does
        // not move the hero from the origin.
        Assert.Equal(1.5f, guide.guideTime);
        Assert.Equal(Vector3.zero, hero.transform.position);
        stick.OnPointerUp(Finger);

        Press(stick, arrow);
        GameFixture.RunFor(0.5);
        Assert.False(guide.guidePause);
        // About 0.5 seconds along the arrow brings 1.5 down to near 1.0; the range leaves room for
        // frame timing.
        Assert.InRange(guide.guideTime, 0.5f, 1.4f);
        Assert.True(hero.transform.position.x < -0.1f);
        stick.OnPointerUp(Finger);                                  // letting go pauses and keeps the time left
        Assert.True(guide.guidePause);
        float left = guide.guideTime;
        GameFixture.RunFor(0.3);
        Assert.Equal(left, guide.guideTime);
        Assert.Equal(9, guide.currentGuideStep);

        Press(stick, arrow);
        // Pressing again spends the time kept from before, reaches step 10, and pauses there.
        GameFixture.RunUntil(() => guide.currentGuideStep == 10, "step 10", 3);
        Assert.True(guide.guidePause);
        stick.OnPointerUp(Finger);
        game.EnsureMainScene();
    }

    [Fact]
    public void G4_Step14ReversesTheArrowAndRefusesHookAndDash()
    {
        GuideFightController guide = Enter();
        GuidePlayerController hero = guide.battlePlayers[0];
        // Step 8 first, to read the arrow before step 14 reverses it.
        At(guide, 8, true);
        Vector2 arrow = hero.guideMoveDirectionV;
        At(guide, 14, false);
        Assert.Equal(-arrow, hero.guideMoveDirectionV);
        Assert.True(guide.guidePause);

        GuideHookController hook = UnityEngine.Object.FindObjectOfType<GuideHookController>();
        hook.OnPointerDown(Finger);
        hook.OnPointerUp(Finger);
        Dash(guide);
        GameFixture.RunFor(0.2);
        // No hook in flight, and neither cooldown started, means both presses were refused rather
        // than carried out.
        Assert.Empty(guide.battleHooks);
        Assert.Equal(0f, hero.Model.currentHookCD);
        Assert.False(hero.Model.isDash);
        Assert.Equal(0f, hero.Model.currentDashCD);
        Assert.Equal(14, guide.currentGuideStep);
        game.EnsureMainScene();
    }

    [Fact]
    public void G5_AtStep6AHookCatchAndKillKeepTheStep()
    {
        GuideFightController guide = Enter();
        At(guide, 6, false);
        Hook(guide, guide.battlePlayers[1]);
        Assert.False(guide.guidePause);
        // Key 1 leaves battlePlayers when the enemy dies.
        GameFixture.RunUntil(() => !guide.battlePlayers.ContainsKey(1), "the enemy's death", 3);
        GameFixture.RunFor(0.2);
        Assert.Equal(6, guide.currentGuideStep);
        game.EnsureMainScene();
    }
}
