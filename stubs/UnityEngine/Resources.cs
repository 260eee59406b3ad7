// Stand-in for UnityEngine.Resources, TextAsset, ScriptableObject and AssetBundle: text assets load from a folder, other assets are not here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class Resources
    {
        static string s_RootPath;

        // The folder that stands for the game's Resources folders; by default Resources under Application.dataPath.
        public static string rootPath
        {
            get { return s_RootPath ?? Path.Combine(Application.dataPath, "Resources"); }
            set { s_RootPath = value; }
        }

        // Assets the starter puts in, by path: a blank one in place of an asset the code can't go on without.
        public static readonly Dictionary<string, Object> placeholders = new Dictionary<string, Object>();

        static readonly string[] s_TextExtensions = { ".txt", ".bytes", ".json", ".xml", ".csv", ".html", ".htm", ".yaml", ".fnt" };

        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

        // Only text assets are files here; prefabs, textures, sounds and other assets load as null.
        public static Object Load(string path, Type systemTypeInstance)
        {
            Object placeholder;
            if (placeholders.TryGetValue(path, out placeholder) && systemTypeInstance.IsInstanceOfType(placeholder)) return placeholder;
            if (!systemTypeInstance.IsAssignableFrom(typeof(TextAsset))) return null;
            string basePath = Path.Combine(rootPath, path);
            foreach (string ext in s_TextExtensions)
            {
                string file = basePath + ext;
                if (File.Exists(file)) return new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileName(path) };
            }
            return null;
        }

        public static ResourceRequest LoadAsync<T>(string path) where T : Object
        {
            var request = new ResourceRequest { m_Asset = Load(path, typeof(T)) };
            int frame = Time.frameCount;
            request.m_IsDone = () => Time.frameCount > frame;
            return request;
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            var op = new AsyncOperation();
            op.Finish();
            return op;
        }
    }

    public class TextAsset : Object
    {
        readonly byte[] m_Bytes;

        public TextAsset() : this("") { }
        public TextAsset(string text) { m_Bytes = Encoding.UTF8.GetBytes(text); }
        internal TextAsset(byte[] bytes) { m_Bytes = bytes; }

        public byte[] bytes { get { return (byte[])m_Bytes.Clone(); } }

        public string text
        {
            get
            {
                int skip = m_Bytes.Length >= 3 && m_Bytes[0] == 0xEF && m_Bytes[1] == 0xBB && m_Bytes[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(m_Bytes, skip, m_Bytes.Length - skip);
            }
        }

        public override string ToString() { return text; }
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject { return (T)CreateInstance(typeof(T)); }

        public static ScriptableObject CreateInstance(Type type)
        {
            var so = (ScriptableObject)Activator.CreateInstance(type, true);
            so.m_Name = "";
            ObjectCloner.InitSerializedFields(so);
            EngineLoop.SendToScript(so, "Awake");
            EngineLoop.SendToScript(so, "OnEnable");
            return so;
        }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        public Object[] allAssets { get { return new Object[0]; } }
    }

    // Asset bundles are built by the Unity editor and none is in the repo: loading one gives null, as Unity does for a file it can't read.
    public class AssetBundle : Object
    {
        public static AssetBundle LoadFromFile(string path)
        {
            Debug.LogError("Unable to open archive file: " + path);
            return null;
        }

        public static AssetBundle LoadFromMemory(byte[] binary)
        {
            Debug.LogError("Unable to read header from archive file in memory (" + (binary == null ? 0 : binary.Length) + " bytes)");
            return null;
        }

        public Object[] LoadAllAssets() { return new Object[0]; }

        public AssetBundleRequest LoadAllAssetsAsync()
        {
            var request = new AssetBundleRequest();
            request.Finish();
            return request;
        }

        public void Unload(bool unloadAllLoadedObjects) { DestroyNow(); }
    }
}
