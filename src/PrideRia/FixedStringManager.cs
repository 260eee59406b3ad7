/*
 * Copies a bundled SQLite string database from streaming assets into app storage when the file is
 * missing or the saved version key differs from App.Version, then opens it and serves decoded
 * strings by category. Categories load on worker threads: LoadCategoryAsync starts at most one
 * thread per category, and that thread queries the rows, builds a StringTable, and under one lock
 * moves the category from the loading dictionary to the loaded one. GetString only answers for
 * categories that IsLoaded reports as loaded, so callers poll IsLoaded before reading. Awake must
 * run first, as it creates both dictionaries, copies the file and opens the database.
 */
using System;
using System.IO;
using System.Text; // UTF8用.
using System.Security.Cryptography;
using UnityEngine;
using System.Collections.Generic;
using System.Threading;
using System.Runtime.CompilerServices;

namespace PrideRia
{
    public class FixedStringManager : MonoBehaviour
    {
        /// <summary>
        /// Relative path; getAssetPath prefixes it with AppPath.Private.
        /// </summary>
        public static readonly string StoragePath = "Asset/resource/string";
        public static readonly string OriginalStoragePath = "Asset/resource/stringoriginal";

        /// <summary>
        /// Three locks: one serializes database access, one guards the loaded table dictionary, and
        /// one guards the property access to the loading-thread dictionary. The loading-thread
        /// dictionary is in practice read and changed under m_lockerMappedStringTable, as seen in
        /// LoadCategory, loadCategoryAsyncMain and IsLoaded.
        /// </summary>
        private object m_lockerDatabase = new object();
        private object m_lockerMappedStringTable = new object();
        private object m_lockerCategoryLoadingThreadDict = new object();

        // 静的フィールド.
        private static FixedStringManager s_instance; // インスタンス.
        private bool m_startLoading;

        // データベースの文字列データ.
        public class StringTable
        {
            /// <summary>
            /// Maps a string id to its stored encoded form; decoding happens on each GetString
            /// call.
            /// </summary>
            private Dictionary<int, string> m_dict;

            public StringTable(int count)
            {
                m_dict = new Dictionary<int, string>(count);
            }

            /// <summary>
            /// Dictionary.Add throws on a duplicate id, so the ids within one category must be
            /// unique.
            /// </summary>
            public void Mapping(int enumString, string content)
            {
                m_dict.Add(enumString, content);
            }

            public void Clear()
            {
                m_dict.Clear();
                return;
            }

            /// <summary>
            /// Throws KeyNotFoundException for an unknown id; callers check IsGetString first.
            /// Decoding adds (length % 8) + 1 to every character code, then Base64-decodes the
            /// result and reads it as UTF-8. Example: a 12-character value is shifted by 5. An
            /// empty value, or any decode error, yields an empty string.
            /// </summary>
            public string GetString(int enumString)
            {
                string encryptedStr = m_dict[enumString];
                string resultStr = string.Empty;

                #region デクリプト処理

                int len = encryptedStr.Length;
                int offset = (len % 8) + 1;
                char[] tempChArray = new char[len];
                for (int i = 0; i < len; i++)
                {
                    tempChArray[i] = (char)(encryptedStr[i] + offset);
                }
                if (len > 0)
                {
                    try
                    {
                        byte[] b = Convert.FromBase64CharArray(tempChArray, 0, len);
                        resultStr = System.Text.Encoding.UTF8.GetString(b);
                    }
                    catch (Exception)
                    {
                    }
                }

                #endregion

                return resultStr;
            }

            public bool IsGetString(int enumString)
            {
                return m_dict.ContainsKey(enumString);
            }
        }

        /// <summary>
        /// Column name; it must match the column selected in SQL_GET_CATEGORY, because LoadCategory
        /// reads record[LANGUAGE].
        /// </summary>
        private const string LANGUAGE = "jpn";

        private const string SQL_GET_CATEGORY = "SELECT id, jpn FROM strings WHERE category = ";

        private const string SQL_ORDER_BY_ID = " ORDER BY id";

        /// <summary>
        /// Replaced by LoadDB and read by loader threads, always under m_lockerDatabase.
        /// </summary>
        private volatile SqliteAccessor m_database;

        private volatile Dictionary<FixedStringAppCategory.ID, StringTable> m_mappedStringTable;

        private volatile Dictionary<FixedStringAppCategory.ID, Thread> m_categoryLoadingThreadDict;

        /// <summary>取得した文字列を保持するStringTableクラスを獲得します。</summary>
        /// <remarks>MultiThread アクセスに対する ThreadSafety を完全に保証します。</remarks>
        private Dictionary<FixedStringAppCategory.ID, StringTable> mappedStringTable
        {
            // The lock only guards reading the reference, not use of the dictionary, so callers
            // wrap lookups and changes in lock(m_lockerMappedStringTable). C# locks are reentrant,
            // so reading this property inside that lock on the same thread does not deadlock.
            get
            {
                lock (m_lockerMappedStringTable)
                {
                    return m_mappedStringTable;
                }
            }
            set
            {
                lock (m_lockerMappedStringTable)
                {
                    m_mappedStringTable = value;
                }
            }
        }

        /// <summary>ロードを行うスレッドのdictを獲得します。</summary>
        /// <remarks>MultiThread アクセスに対する ThreadSafety を完全に保証します。</remarks>
        private Dictionary<FixedStringAppCategory.ID, Thread> categoryLoadingThreadDict
        {
            // Same pattern as mappedStringTable: only the reference read is locked here.
            get
            {
                lock (m_lockerCategoryLoadingThreadDict)
                {
                    return m_categoryLoadingThreadDict;
                }
            }
            set
            {
                lock (m_lockerCategoryLoadingThreadDict)
                {
                    m_categoryLoadingThreadDict = value;
                }
            }
        }

        #region 初期化 終了 Copy

        /// <summary>
        /// Plain concatenation, so AppPath.Private must already end with a separator.
        /// </summary>
        private string getAssetPath()
        {
            return AppPath.Private + StoragePath;
        }

        /// <summary>
        /// Removes the saved version key when it differs from App.Version, which forces the copy
        /// below. The copy busy-waits on the main thread until WWW finishes reading from streaming
        /// assets. On failure it returns false without saving the version, so the copy is tried
        /// again on the next run.
        /// </summary>
        private bool copyStorageOriginal()
        {
            AppFileInfo fileInfo = new AppFileInfo(Path.Combine(StoragePath, DatabaseFileName));
            AppDirectoryInfo directoryInfo = fileInfo.Directory;
            if (!directoryInfo.Exists)
            {
                directoryInfo.Create();
            }

            // string.sqlite3を最新に合わせて更新する.
            if (AppSaveDataManager.IsString(SaveKeyStringVersion))
            {
                if (AppSaveDataManager.GetString(SaveKeyStringVersion, string.Empty) != App.Version)
                {
                    AppSaveDataManager.DeleteString(SaveKeyStringVersion);
                    AppSaveDataManager.Save();
                }
            }
            
            
            // Copy.
            if (!fileInfo.Exists || !AppSaveDataManager.IsString(SaveKeyStringVersion))
            {
                WWW original = new WWW(Application.streamingAssetsPath + "/AssetBundle/string/strings.sqlite3");
                while (!original.isDone) { }
                if (string.IsNullOrEmpty(original.error))
                {
                    File.WriteAllBytes(fileInfo.FullName, original.bytes);
                }
                else
                {
                    App.Assert(false, "file not found:" + Application.streamingAssetsPath + "/AssetBundle/string/strings.sqlite3");
                    return false;
                }
                AppSaveDataManager.SetString(SaveKeyStringVersion, App.Version);
                AppSaveDataManager.Save();
            }

            return true;
        }

        /// <summary>stringの右に付く文字列に依存する</summary>
        public const string DatabaseFileName = "strings.sqlite3";

        /// <summary>
        /// Save-data key that holds the App.Version whose database file is on disk.
        /// </summary>
        public const string SaveKeyStringVersion = "SaveKeyStringVersion";

        public static bool IsStringVersion { get { return AppSaveDataManager.IsString(SaveKeyStringVersion); } }

        #endregion

        /// <summary>
        /// Runs on a worker thread started by loadCategoryAsyncMain; the category ID arrives boxed
        /// as an object.
        /// </summary>
        private void LoadCategory(object categoryIdAsObject)
        {
            FixedStringAppCategory.ID categoryId = (FixedStringAppCategory.ID)categoryIdAsObject;

            if (IsLoaded(categoryId)) return;

            string category = FixedStringAppCategory.GetCategoryAsString(categoryId);

            // Single quotes in the category are doubled and the value is quoted, and a null
            // category becomes ''. Example: a category of a'b gives WHERE category = 'a''b' ORDER
            // BY id.
            string sqlText = SQL_GET_CATEGORY + "\'" + (category ?? string.Empty).Replace("'", "''") + "\'" + SQL_ORDER_BY_ID;

            SqliteAccessor.SQLiteTable table = null;

            // Serializes queries, because several category threads may run at once.
            lock (m_lockerDatabase)
            {
                table = m_database.ExecuteQuery(sqlText);
            }

            int reqCount = table.RecordCount;
            StringTable stringTable = new StringTable(reqCount);
            for (int i = 0; i < reqCount; i++)
            {
                Dictionary<string, object> record = table.GetRecord(i);
                // The casts assume the id column is an int and the text column a string; any other
                // boxed type throws InvalidCastException on this thread.
                int id = (int)record["id"];
                string content = (string)record[LANGUAGE];

                stringTable.Mapping(id, content);
            }
            // Both changes happen under one lock, so IsLoaded moves straight from loading to
            // loaded and never sees a state in between. A category that is already loaded here
            // makes Add throw.
            lock (m_lockerMappedStringTable)
            {
                mappedStringTable.Add(categoryId, stringTable);

                categoryLoadingThreadDict.Remove(categoryId);
            }
        }

        /// <summary>
        /// Checks both dictionaries and registers the thread under the same lock, so repeated
        /// requests start at most one thread per category. The thread is added before it starts, so
        /// LoadCategory's Remove always finds its own entry.
        /// </summary>
        private void loadCategoryAsyncMain(FixedStringAppCategory.ID categoryId)
        {
            lock (m_lockerMappedStringTable)
            {
                if (categoryLoadingThreadDict.ContainsKey(categoryId)) return;
                if (mappedStringTable.ContainsKey(categoryId)) return;

                Thread thread = new Thread(new ParameterizedThreadStart(this.LoadCategory));
                categoryLoadingThreadDict.Add(categoryId, thread);
                thread.Start(categoryId);
            }
        }

        /// <summary>
        /// Replaces the database under the database lock; an empty path leaves the current one
        /// unchanged.
        /// </summary>
        public void LoadDB()
        {
            string assetPath = getAssetPath();

            if (!string.IsNullOrEmpty(assetPath))
            {
                lock (m_lockerDatabase)
                {
                    m_database = new SqliteAccessor(DatabaseFileName, assetPath);
                }
            }
        }

        /// <summary>
        /// Returns null, with a log, if the category is not fully loaded or the id is missing. The
        /// table reference is taken under the lock and then read outside it.
        /// </summary>
        public string GetString(FixedStringAppCategory.ID categoryId, int enumString)
        {
            if (!IsLoaded(categoryId))
            {
                App.LogError("FixedStringManager.GetString Error, Not Loaded Category ID:" + categoryId);
                return null;
            }
            StringTable stringTable;
            lock (m_lockerMappedStringTable)
            {
                stringTable = mappedStringTable[categoryId];
            }
            if (!stringTable.IsGetString(enumString))
            {
                string str = Enum.GetName(typeof(FixedStringAppCategory.ID), categoryId);
                App.Assert("[category]" + str + "/ 次のidが存在しません:" + enumString);

                return null;
            }

            return stringTable.GetString(enumString);
        }

        /// <summary>指定のカテゴリを非同期でロードします。</summary>
        public void LoadCategoryAsync(FixedStringAppCategory.ID categoryId)
        {
            // Prepared checks that the database is open and executable; without it the request is
            // only logged.
            if (Prepared)
            {
                loadCategoryAsyncMain(categoryId);
            }
            else
            {
                App.LogError("文字列DBがロードされていないのにカテゴリをロードしようとしました。");
            }
        }

        /// <summary>指定のカテゴリをアンロードします。(即時)</summary>
        public void UnloadCategory(FixedStringAppCategory.ID categoryId)
        {
            // IsLoaded takes the same lock again, which is allowed. A category that is still
            // loading counts as not loaded, so it is left alone here and its thread still adds the
            // table afterwards.
            lock (m_lockerMappedStringTable)
            {
                if (!IsLoaded(categoryId))
                {
                    return;
                }
                mappedStringTable[categoryId].Clear();
                mappedStringTable.Remove(categoryId);
            }
        }

        /// <summary>全カテゴリをアンロードします。(即時)</summary>
        public void Unload()
        {
            // In-flight loader threads are not touched, so categories they finish loading appear
            // after this call.
            lock (m_lockerMappedStringTable)
            {
                foreach (StringTable st in mappedStringTable.Values)
                {
                    st.Clear();
                }
                mappedStringTable.Clear();
            }
        }

        /// <summary>
        /// A category whose thread is still registered reports false, even though a table may be
        /// about to appear.
        /// </summary>
        public bool IsLoaded(FixedStringAppCategory.ID categoryId)
        {
            lock (m_lockerMappedStringTable)
            {
                bool ret = false;
                ret = categoryLoadingThreadDict.ContainsKey(categoryId);
                if (ret) return false;

                return mappedStringTable.ContainsKey(categoryId);
            }
        }

        #region 静的メソッド.

        public static FixedStringManager Instance { get { return s_instance; } }
        
        #endregion

        #region グローバルなメソッド.

        /// <summary>
        /// True only when LoadDB has created a database that reports itself executable.
        /// </summary>
        public bool Prepared
        {
            get
            {
                lock (m_lockerDatabase)
                {
                    if (m_database != null)
                    {
                        return m_database.Executable;
                    }
                }
                return false;
            }
        }


        #endregion

        #region MonoBehaviourメソッド.

        /// <summary>
        /// A second instance returns before initialising, so it never copies or opens the database.
        /// Order matters: the dictionaries must exist before any load, and the file copy must
        /// finish before LoadDB opens the database.
        /// </summary>
        void Awake()
        {
            if (s_instance != null)
            {
                App.Assert(true, "FixedStringManager's Instance overlapped!");
                return;
            }

            s_instance = this;
            mappedStringTable = new Dictionary<FixedStringAppCategory.ID, StringTable>(95);
            categoryLoadingThreadDict = new Dictionary<FixedStringAppCategory.ID, Thread>();

            copyStorageOriginal();
            
            LoadDB();
        }

        /// <summary>
        /// Only the registered instance cleans up. Loader threads are aborted before the tables are
        /// cleared and the database closed, so no thread is still querying when it closes.
        /// </summary>
        void OnDestroy()
        {
            if (s_instance == this)
            {
                foreach (Thread thread in m_categoryLoadingThreadDict.Values)
                {
                    if (thread != null)
                    {
                        thread.Abort();
                    }
                }
                m_categoryLoadingThreadDict.Clear();
                m_categoryLoadingThreadDict = null;

                foreach (StringTable table in m_mappedStringTable.Values)
                {
                    if (table != null)
                    {
                        table.Clear();
                    }
                }
                m_mappedStringTable.Clear();
                m_mappedStringTable = null;

                m_database.ForceClose();

                s_instance = null;
            }
        }

        #endregion
    }
}
