// Stand-in for UnityEngine.Time: game time advanced by EngineLoop.Step; real time from the machine's clock.
using System.Diagnostics;

namespace UnityEngine
{
    public class Time
    {
        static readonly Stopwatch s_Clock = Stopwatch.StartNew();

        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float realtimeSinceStartup { get { return (float)s_Clock.Elapsed.TotalSeconds; } }
        public static int frameCount { get; private set; }
        public static float fixedDeltaTime { get; set; } = 0.02f;

        internal static void BeginFrame(float dt)
        {
            frameCount++;
            unscaledDeltaTime = dt;
            // This stub has no timeScale, so deltaTime always equals unscaledDeltaTime; in Unity,
            // deltaTime is multiplied by Time.timeScale.
            deltaTime = dt;
        }

        internal static void EndFrame()
        {
            time += deltaTime;
        }

        internal static void Reset()
        {
            time = deltaTime = unscaledDeltaTime = 0f;
            s_Clock.Restart();
            frameCount = 0;
            fixedDeltaTime = 0.02f;
        }
    }
}
