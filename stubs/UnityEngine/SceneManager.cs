// Stand-in for UnityEngine.SceneManagement: scenes are not in the repo, so a load unloads as Unity does and logs.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene { }

    public class SceneManager
    {
        static readonly List<KeyValuePair<AsyncOperation, KeyValuePair<string, LoadSceneMode>>> s_Pending = new List<KeyValuePair<AsyncOperation, KeyValuePair<string, LoadSceneMode>>>();

        // As in Unity, the load happens at the start of the next frame.
        public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single) { LoadSceneAsync(sceneName, mode); }

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            var op = new AsyncOperation();
            s_Pending.Add(new KeyValuePair<AsyncOperation, KeyValuePair<string, LoadSceneMode>>(op, new KeyValuePair<string, LoadSceneMode>(sceneName, mode)));
            return op;
        }

        internal static void ProcessPendingLoads()
        {
            var pending = s_Pending.ToArray();
            s_Pending.Clear();
            foreach (var load in pending)
            {
                string sceneName = load.Value.Key;
                LoadSceneMode mode = load.Value.Value;
                if (mode == LoadSceneMode.Single) EngineLoop.UnloadSceneObjects();
                Debug.Log("Scene '" + sceneName + "' loaded (" + mode + "): its content is not in the repo.");
                load.Key.Finish();
            }
        }

        internal static void Reset()
        {
            s_Pending.Clear();
        }
    }
}
