// Stand-in for the Unity player's start: the engine's paths, the native libraries the game names, and the boot scene's objects.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using UnityEngine;

namespace Player
{
    public static class BootScene
    {
        // The game's script assembly, as the scene's script references name it.
        public const string GameAssembly = "Assembly-CSharp";

        // The checkout's StreamingAssets folder: the first one found above the program's own folder.
        public static string CheckoutStreamingAssets()
        {
            for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string path = Path.Combine(dir.FullName, "StreamingAssets");
                if (Directory.Exists(path)) return path;
            }
            throw new DirectoryNotFoundException("no StreamingAssets folder above " + AppContext.BaseDirectory);
        }

        public static string DefaultPersistentDataPath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".config", "unity3d", "Player");
        }

        // Sets the paths before any game class reads them, and lets the game's [DllImport("sqlite3")] find Debian's libsqlite3.so.0.
        public static void Prepare(string persistentDataPath, string streamingAssetsPath)
        {
            Directory.CreateDirectory(persistentDataPath);
            Application.persistentDataPath = persistentDataPath;
            Application.streamingAssetsPath = streamingAssetsPath;
            if (!s_Resolving)
            {
                s_Resolving = true;
                AssemblyLoadContext.Default.ResolvingUnmanagedDll += (assembly, name) =>
                    name == "sqlite3" && NativeLibrary.TryLoad("libsqlite3.so.0", out IntPtr handle) ? handle : IntPtr.Zero;
            }
        }

        static bool s_Resolving;

        // The boot scene: an object with AppBoot, whose serialized fields name plain objects under it (the notices and the splash logos),
        // and the SDK objects whose Instance App and TitleMain use, which no code creates. As Unity's scene loading does, the fields
        // are set while the object is inactive, so AppBoot's Awake sees them. The build's version asset is not here and App can't go
        // on without one: a blank one stands in its place.
        public static GameObject Build()
        {
            Resources.placeholders[App.VersionAssetName] = ScriptableObject.CreateInstance<AppVersionData>();
            new GameObject("BSCallbackListerner").AddComponent<BSCallbackListerner>();
            new GameObject("BLSdkManagerAndroid").AddComponent<BLSdkManagerAndroid>();
            Type bootType = Type.GetType("AppBoot, " + GameAssembly, true);
            var boot = new GameObject("AppBoot");
            boot.SetActive(false);
            Component appBoot = boot.AddComponent(bootType);
            SetSerialized(appBoot, "m_error", Child(boot, "Error"));
            SetSerialized(appBoot, "m_fatal", Child(boot, "Fatal"));
            SetSerialized(appBoot, "m_warning", Child(boot, "Warning"));
            SetSerialized(appBoot, "m_splashes", new[] { Child(boot, "Splash1"), Child(boot, "Splash2") });
            boot.SetActive(true);
            return boot;
        }

        static GameObject Child(GameObject parent, string name)
        {
            var child = new GameObject(name);
            child.SetActive(false);
            child.transform.SetParent(parent.transform, false);
            return child;
        }

        static void SetSerialized(Component target, string name, object value)
        {
            FieldInfo f = target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (f == null || !(f.IsPublic || f.IsDefined(typeof(SerializeField), false)))
                throw new MissingFieldException(target.GetType().Name, name);
            f.SetValue(target, value);
        }
    }
}
