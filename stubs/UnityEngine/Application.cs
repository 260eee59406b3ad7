// Stand-in for UnityEngine.Application, Screen, SystemInfo, Input and Handheld: paths set by whoever starts the engine, no device.
using System;
using System.IO;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, OSXDashboardPlayer = 4, WindowsEditor = 7,
        IPhonePlayer = 8, Android = 11, LinuxPlayer = 13
    }

    public enum NetworkReachability { NotReachable, ReachableViaLocalAreaNetwork = 2 }

    public enum ScreenOrientation { Portrait = 1, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation }

    public sealed class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public class Application
    {
        static readonly string s_Base = Path.Combine(Path.GetTempPath(), "UnityEngine");

        // Set by whoever starts the engine (the player, a test); the defaults lie under the system temp folder.
        public static string dataPath { get; set; } = Path.Combine(s_Base, "Data");
        public static string streamingAssetsPath { get; set; } = Path.Combine(s_Base, "Data", "StreamingAssets");
        public static string persistentDataPath { get; set; } = Path.Combine(s_Base, "Persistent");
        public static string temporaryCachePath { get; set; } = Path.Combine(s_Base, "Cache");

        /// <summary>
        /// Fixed at LinuxPlayer unless set, whereas Unity reports the platform it runs on.
        /// </summary>
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
        public static bool isPlaying { get { return true; } }
        public static int targetFrameRate { get; set; } = -1;

        // True once the game has asked to quit; the player stops on it.
        public static bool isQuitRequested { get; private set; }

        public static void Quit()
        {
            Debug.Log("Application.Quit");
            PlayerPrefs.Save();
            isQuitRequested = true;
        }

        /// <summary>
        /// Only logs the URL, whereas Unity opens it with the system's handler.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }

        public static void LoadLevel(string name) { SceneManager.LoadScene(name, LoadSceneMode.Single); }
        public static void LoadLevelAdditive(string name) { SceneManager.LoadScene(name, LoadSceneMode.Additive); }
        public static AsyncOperation LoadLevelAdditiveAsync(string levelName) { return SceneManager.LoadSceneAsync(levelName, LoadSceneMode.Additive); }

        internal static void Reset()
        {
            isQuitRequested = false;
            targetFrameRate = -1;
        }
    }

    public sealed class Screen
    {
        /// <summary>
        /// Settable and defaulting to a 750 by 1334 portrait size, whereas Unity's are read-only
        /// and give the real window or screen size.
        /// </summary>
        public static int width { get; set; } = 750;
        public static int height { get; set; } = 1334;
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.Portrait;
        public static bool autorotateToPortrait { get; set; } = true;
        public static bool autorotateToPortraitUpsideDown { get; set; } = true;
        public static bool autorotateToLandscapeLeft { get; set; } = true;
        public static bool autorotateToLandscapeRight { get; set; } = true;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
        /// <summary>
        /// Carries only a refresh rate, fixed at 60, whereas Unity's also gives the display's width
        /// and height and its real rate.
        /// </summary>
        public static Resolution currentResolution { get { return new Resolution { refreshRate = 60 }; } }

        // What the game sets; the size stays as the starter set it.
        internal static void Reset()
        {
            orientation = ScreenOrientation.Portrait;
            autorotateToPortrait = autorotateToPortraitUpsideDown = autorotateToLandscapeLeft = autorotateToLandscapeRight = true;
            sleepTimeout = SleepTimeout.SystemSetting;
        }
    }

    public struct Resolution
    {
        public int refreshRate;
    }

    public sealed class SystemInfo
    {
        public static string deviceModel { get { return "PC"; } }
        public static string operatingSystem { get { return System.Runtime.InteropServices.RuntimeInformation.OSDescription; } }
        public static bool supportsImageEffects { get { return false; } }
        public static bool supportsVibration { get { return false; } }

        // Stable for this machine, as Unity's is for a device.
        public static string deviceUniqueIdentifier
        {
            get
            {
                byte[] hash = System.Security.Cryptography.SHA1.HashData(System.Text.Encoding.UTF8.GetBytes(Environment.MachineName));
                return Convert.ToHexString(hash).ToLowerInvariant();
            }
        }
    }

    public enum TouchPhase { Began, Moved, Ended = 3 }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public enum KeyCode { Escape = 27 }

    // No keyboard or touch screen here: nothing is pressed.
    public sealed class Input
    {
        public static int touchCount { get { return 0; } }
        public static bool GetKey(KeyCode key) { return false; }

        public static Touch GetTouch(int index)
        {
            throw new ArgumentException("Index out of bounds.");
        }
    }

    public sealed class Handheld
    {
        /// <summary>
        /// Does nothing, unlike Unity, which vibrates a handheld device.
        /// </summary>
        public static void Vibrate() { }
    }

    public class TouchScreenKeyboard
    {
        public static bool visible { get { return false; } }
    }
}
