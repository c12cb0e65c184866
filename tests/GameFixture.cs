using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using UnityEngine;
using Xunit;

/// <summary>
/// The program as the start joins it: one game booted from SplashScene with its stand-ins, shared by the tests of the
/// "Game" collection, which run one after another on this thread, as the player loop does. Booting takes the new
/// account through the login notice, the SDK login, the gate and role creation (an empty name first) to its first
/// world enter; what it saw on the way is kept for the start-up test.
/// </summary>
public class GameFixture : IDisposable
{
    public readonly GameHost Host;
    public static readonly List<string> Scenes = new List<string>();
    public readonly string NoticeText;
    public readonly string EmptyNameTip;
    public readonly bool RolePanelAtNotice;

    public GameFixture()
    {
        string data = Path.Combine(Path.GetTempPath(), "hookgame-tests-" + Guid.NewGuid().ToString("N"));
        Host = GameHost.Boot(data, "tester");

        RunUntil(() => UnityEngine.Object.FindObjectOfType<AnnouncementDialog>() != null, "the login notice");
        AnnouncementDialog notice = UnityEngine.Object.FindObjectOfType<AnnouncementDialog>();
        NoticeText = notice.textContent.text;
        LoginScene login = UnityEngine.Object.FindObjectOfType<LoginScene>();
        RolePanelAtNotice = login.createRolePanel.activeSelf;
        notice.onClickCloseEvent();
        RunUntil(() => login.createRolePanel.activeSelf, "the create-role panel of a new account");

        login.createNameField.text = "";
        login.OnBtnEventForCreateRole();
        RunUntil(() => login.assertText.gameObject.activeSelf, "the refusal of an empty name");
        EmptyNameTip = login.assertText.text;

        login.createNameField.text = "tester";
        login.OnBtnEventForCreateRole();
        RunUntil(() => Scene != "LoginScene", "world enter");
    }

    /// <summary>Runs frames until done() holds; fails after the given seconds.</summary>
    public static void RunUntil(Func<bool> done, string what, double seconds = 20)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (!done())
        {
            Assert.True(clock.Elapsed.TotalSeconds < seconds, "timed out waiting for " + what);
            Frame();
        }
    }

    /// <summary>Runs frames for the given seconds.</summary>
    public static void RunFor(double seconds)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (clock.Elapsed.TotalSeconds < seconds)
            Frame();
    }

    static void Frame()
    {
        PlayerLoop.RunFrame();
        if (Scenes.Count == 0 || Scenes[Scenes.Count - 1] != Scene)
            Scenes.Add(Scene);
    }

    /// <summary>Runs the action and returns what was printed meanwhile, which still reaches the console.</summary>
    public static string Printed(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(new Tee(console, log));
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        lock (log) return log.ToString();
    }

    public static string Scene { get { return UnityEngine.SceneManagement.SceneManager.GetActiveScene().name; } }

    /// <summary>The lobby, as the guide's end or a battle's end leads back to it.</summary>
    public void EnsureMainScene()
    {
        if (Scene != "MainScene" || MainScene.Instance == null)
        {
            AssetManager.LoadScene("MainScene");
            RunUntil(() => Scene == "MainScene" && MainScene.Instance != null, "MainScene");
        }
        RunFor(0.5);
    }

    /// <summary>A quick match from the lobby: waits for its result (hero select) and starts the battle.</summary>
    public static void QuickMatchAndStart()
    {
        float asked = Time.time;
        MainScene.Instance.onBtnQuickMatch();
        SelectHeroLayer select = MainScene.Instance.selectHeroLayer;
        FieldInfo startTime = typeof(SelectHeroLayer).GetField("startTime", BindingFlags.Instance | BindingFlags.NonPublic);
        RunUntil(() => (float)startTime.GetValue(select) >= asked, "the match result (hero select)", 20);
        select.onBtnStartGame();
    }

    public void Dispose()
    {
        Host.Dispose();
    }

    // Console output passed on and kept, to find exceptions the player loop logged.
    sealed class Tee : TextWriter
    {
        readonly TextWriter a, b;

        public Tee(TextWriter a, TextWriter b)
        {
            this.a = a;
            this.b = b;
        }

        public override Encoding Encoding { get { return a.Encoding; } }

        public override void Write(char value)
        {
            a.Write(value);
            lock (b) b.Write(value);
        }

        public override void Write(string value)
        {
            a.Write(value);
            lock (b) b.Write(value);
        }

        public override void WriteLine(string value)
        {
            a.WriteLine(value);
            lock (b) b.WriteLine(value);
        }
    }
}

[CollectionDefinition("Game")]
public class GameCollection : ICollectionFixture<GameFixture>
{
}
