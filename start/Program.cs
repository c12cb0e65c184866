using System;
using System.IO;
using UnityEngine;

/// <summary>
/// dotnet run --project start [--frames N] [--seconds S] [--data DIR] [--account NAME] [--mode M]
/// Starts the game from SplashScene with its stand-ins and runs the player loop until the game quits or a limit is reached.
/// The fight server decides the mode of its matches (M: 1 normal, the default; 2 eat-chicken).
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        int frames = 0;
        double seconds = 0;
        string data = Path.Combine(Directory.GetCurrentDirectory(), "run-data");
        string account = "player";
        int mode = 1;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--frames": frames = int.Parse(args[i + 1]); break;
                case "--seconds": seconds = double.Parse(args[i + 1]); break;
                case "--data": data = args[i + 1]; break;
                case "--account": account = args[i + 1]; break;
                case "--mode": mode = int.Parse(args[i + 1]); break;
                default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
            }
        }
        using (GameHost host = GameHost.Boot(data, account))
        {
            host.Fight.GameMode = mode;
            int ran = PlayerLoop.Run(frames, seconds);
            Console.WriteLine("ran " + ran + " frames; scene " + UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        }
        return 0;
    }
}
