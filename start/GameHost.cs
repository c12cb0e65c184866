using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Unity's part of the program, and no more: the settings Unity gives the game (resources root, data folder,
/// platform), GameConfig's servers pointed at this machine, the stand-in servers on loopback, and one builder per
/// scene holding the MonoBehaviours that scene has at its root.
/// </summary>
public class GameHost : IDisposable
{
    public LobbyStub.LobbyServer Lobby;
    public FightStub.FightServer Fight;
    public LormevioSdk.LormevioActivity Sdk;
    HttpListener notice;

    /// <summary>Sets everything up and loads SplashScene; the caller then runs the player loop.</summary>
    public static GameHost Boot(string dataFolder, string account)
    {
        GameHost host = new GameHost();
        string baseDir = AppContext.BaseDirectory;
        Resources.Root = Path.Combine(baseDir, "Resources");
        Application.DataFolder = dataFolder;
        Application.platform = RuntimePlatform.Android;

        host.Fight = new FightStub.FightServer();
        host.Fight.Start();
        host.Lobby = new LobbyStub.LobbyServer("127.0.0.1", host.Fight.Port);
        host.Lobby.Start();
        host.Lobby.BattleEntered += e => host.Fight.SetPlayer(e.CharUid, e.CharName, e.HeroId, e.FashionId, e.SprintId, e.TrailId);
        // The gate ends the battle with the fight's result after the fight's game over has reached the client, which then waits for it.
        host.Fight.GameEnded += (result, players) => System.Threading.Tasks.Task.Delay(1000).ContinueWith(t => host.Lobby.SendBattleEnd(result, players));
        host.Sdk = new LormevioSdk.LormevioActivity("LORMEVIOBridgeCallback");
        host.Sdk.Account = account;
        int noticePort = FreePort();
        host.notice = new HttpListener();
        host.notice.Prefixes.Add("http://127.0.0.1:" + noticePort + "/");
        host.notice.Start();
        byte[] text = File.ReadAllBytes(Path.Combine(baseDir, "notice.txt"));
        new Thread(() => host.ServeNotice(text)) { IsBackground = true }.Start();

        GameConfig.GameLoginUrl = "127.0.0.1";
        GameConfig.GameLoginPort = host.Lobby.LoginPort;
        GameConfig.NoticeUrl = "http://127.0.0.1:" + noticePort + "/notice.txt";
        GameConfig.ServerAssetBundlePath = "http://127.0.0.1:" + noticePort + "/Android/";

        Scene("SplashScene", () => { Root<SplashScene>(); Root<LORMEVIOBridgeCallback>(); });
        Scene("UpdateScene", () => Root<UResourceUpdateScene>());
        Scene("LoginScene", LobbyScene.BuildLogin);
        Scene("GuideScene", () => { MainCamera(); GuideScene.Build(); });
        Scene("MainScene", LobbyScene.Build);
        Scene("LoadingScene", () => Root<LoadScene>());
        Scene("Game", () =>
        {
            MainCamera();
            Root<PoolManager>();
            Root<ResourcesManager>();
            Root<UIManager>();
            GameScene.Photon();
            Root<FightReceiver>();
            Root<InitMap>();
            Root<BattleReconnect>();
            Root<BatterObjectPool>();
            Root<AudioManager>();
            Root<GameSceneLoadingTips>();
            GameScene.Wire();
        });
        Scene("AccountScene", LobbyScene.BuildAccount);
        SceneManager.LoadScene("SplashScene");
        return host;
    }

    /// <summary>Registers a scene's builder; a run's output names each scene as it is built.</summary>
    static void Scene(string name, Action build)
    {
        SceneManager.RegisterBuilder(name, () => { Debug.Log("[start] scene " + name); build(); });
    }

    static T Root<T>() where T : Component
    {
        return GameObject.CreateSceneObject(typeof(T).Name).AddComponent<T>();
    }

    static void MainCamera()
    {
        GameObject camera = GameObject.CreateSceneObject("Main Camera");
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        camera.AddComponent<CameraControl>();
    }

    void ServeNotice(byte[] text)
    {
        while (notice.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = notice.GetContext();
            }
            catch (Exception)
            {
                return;
            }
            context.Response.ContentType = "text/plain; charset=utf-8";
            context.Response.OutputStream.Write(text, 0, text.Length);
            context.Response.Close();
        }
    }

    static int FreePort()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    public void Dispose()
    {
        PlayerLoop.Shutdown();
        notice.Close();
        Lobby.Stop();
        Fight.Stop();
    }
}
