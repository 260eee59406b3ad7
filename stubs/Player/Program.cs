// Stand-in for the Unity player: the command that starts the game (Player [--seconds N] [--data DIR]) and runs its frames.
using System;
using Stopwatch = System.Diagnostics.Stopwatch;
using System.Threading;
using UnityEngine;

namespace Player
{
    static class Program
    {
        /// <summary>
        /// Frames are paced at a fixed 60 per second by sleeping, whatever
        /// Application.targetFrameRate or vSync say, while Unity's desktop player leaves the rate
        /// to those settings.
        /// </summary>
        const double FrameSeconds = 1.0 / 60;

        static int Main(string[] args)
        {
            double seconds = 0;
            string data = BootScene.DefaultPersistentDataPath();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--seconds" && i + 1 < args.Length && double.TryParse(args[i + 1], out seconds)) i++;
                else if (args[i] == "--data" && i + 1 < args.Length) data = args[++i];
                else
                {
                    Console.Error.WriteLine("usage: Player [--seconds N] [--data DIR]   (runs until Ctrl+C when no seconds are given)");
                    return 2;
                }
            }

            bool stop = false;
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop = true; };
            Debug.logger.logHandler = new PlayerLog();
            BootScene.Prepare(data, BootScene.CheckoutStreamingAssets());
            Debug.Log("Player: persistentDataPath " + Application.persistentDataPath + ", streamingAssetsPath " + Application.streamingAssetsPath);
            BootScene.Build();

            var clock = Stopwatch.StartNew();
            double last = 0;
            while (!stop && !Application.isQuitRequested && (seconds <= 0 || clock.Elapsed.TotalSeconds < seconds))
            {
                double now = clock.Elapsed.TotalSeconds;
                EngineLoop.Step((float)(now - last));
                last = now;
                double rest = last + FrameSeconds - clock.Elapsed.TotalSeconds;
                if (rest > 0) Thread.Sleep(TimeSpan.FromSeconds(rest));
            }
            Debug.Log("Player: stopped after " + Time.frameCount + " frames, " + clock.Elapsed.TotalSeconds.ToString("0.0") + " s");
            PlayerPrefs.Save();
            return 0;
        }
    }
}
