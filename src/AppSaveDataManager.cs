/*
 * Keeps one in-memory AppSaveData that the static Set/Get/Delete/Is helpers reach through the
 * singleton, and mirrors it to three dump files under the StorageName folder. On awake the folder
 * is created if absent and all three files are read; the copy with the highest saveCount becomes
 * the live data, and its file becomes m_target. Save writes the serialized data only to the files
 * other than m_target, and only when IsRenew is set, raising saveCount first. checkUUID rewrites
 * any file that cannot be read back, once an id is recorded.
 */
using System.Collections.Generic;

/**
 * @brief セーブデータファイル保存マネージャー.
 */
public class AppSaveDataManager : MonoSingleton<AppSaveDataManager>
{
    /** @brief ストレージ名 */
    public const string StorageName= "SystemDump/";
	/// <summary>
	/// getFilePath picks one of these three names by TargetType, and all three sit in the
	/// StorageName folder.
	/// </summary>
	public const string FileNameA   = "clashdump.dump";
	public const string FileNameB   = "errordump.dump";
	public const string FileNameC   = "warningdump.dump";

    /**
     * @brief 保存先の種類を示す列挙型.
     */
    private enum TargetType
    {
		/// <summary>
		/// Declaration order is also the order load compares files in, so on a saveCount tie the
		/// earlier target wins.
		/// </summary>
		A,
		B,
		C
    };

    /**
     * @brief  データペアクラス.
     */
    private class DataPair
    {
        // ペアデータ
        public AppSaveData data;
        // ペアデータ保存先
        public TargetType  target;

        // 引数付きコンストラクタ.
        public DataPair(AppSaveData data_, TargetType target_)
        {
            // Each pair keeps a loaded copy, or null when unreadable, next to the file it came
            // from, so load can remember where the chosen copy lives.
            data = data_;
            target = target_;
        }
    }

    /** @brief 保存先ターゲット*/
    private TargetType m_target;

    /** @brief セーブデータ. */
    private AppSaveData m_value;

    /**
     * @brief コンストラクタ.
     */
    public AppSaveDataManager()
    {
        // Starts with empty data, so load has a value to save when no file is readable.
        m_value = new AppSaveData();
    }


    /**
     * @brief ログ出力.
     *  @details 他クラスよりApp.Log()を使用してください.
     */
    [System.Diagnostics.Conditional("USE_LOG")]
    public static void LogBase(string msg)
    {
        // Compiled in only when USE_LOG is defined; otherwise the calls, argument building
        // included, are dropped.
        App.Log("[SaveData] <color=pink>" + msg + "</color>");
    }

    /**
     * @brief ログ出力.
     */
    [System.Diagnostics.Conditional("USE_SAVEDATA_LOG")]
    public static void Log(string msg)
    {
    }

    /**
     * @brief キーの正当性チェック.
     */
    public static bool AssertKey(string val)
    {
        // Keys of 255 characters or more are rejected with a fatal log, so at most 254 are
        // allowed; a null key throws at Length.
        if (val.Length >= 255)
        {
            App.LogFatal("SaveDataKey Over:" + val);
            return false;
        }

        return true;
    }

    /**
     * @brief 文字列の正当性チェック.
     */
    public static bool AssertString(string val)
    {
        // Same check for values with a 65535 limit; SetString stores nothing if either the key or
        // the value fails.
        if (val.Length >= 65535)
        {
            App.LogFatal("SaveDataString Over:" + val);
            return false;
        }

        return true;
    }


    /**
     * @brief 初期化.
     */
    protected override void onAwake()
    {
        // ストレージ.
        AppDirectoryInfo storageInfo = new AppDirectoryInfo(StorageName);

		// The folder must exist before load, because load's initial-save path writes files
		// straight away.
		if (storageInfo.Exists==false)
		{
            // 未作成なら作成.
            storageInfo.Create();
		}
		// ローディング処理.
		load();
    }


    /**
     * @brief Int型変数保存.
     */
    public static void SetInt(string key, int val)
    {
        // Setters only change memory; nothing reaches disk until Save is called.
        if (AssertKey(key))
        {
			MonoSingleton<AppSaveDataManager>.Instance.m_value.SetInt(key, val);
        }
    }

    /**
     * @brief float型変数保存.
     */
    public static void SetFloat(string key, float val)
    {
        if (AssertKey(key))
        {
			MonoSingleton<AppSaveDataManager>.Instance.m_value.SetFloat(key, val);
        }
    }

    /**
     * @brief string型変数保存.
     */
    public static void SetString(string key, string val)
    {
        if (AssertKey(key) && AssertString(val))
        {
			MonoSingleton<AppSaveDataManager>.Instance.m_value.SetString(key, val);
        }
    }


    /**
     * @brief Int型変数取得.
     */
    public static int GetInt(string key, int defaultValue)
    {
		// The getters, Delete and Is helpers skip AssertKey and pass the key straight to the data.
		return MonoSingleton<AppSaveDataManager>.Instance.m_value.GetInt(key, defaultValue);
    }

	/**
     * @brief float型変数取得.
     */
	public static float GetFloat(string key, float defaultValue)
    {
		return MonoSingleton<AppSaveDataManager>.Instance.m_value.GetFloat(key, defaultValue);
    }

	/**
     * @brief string型変数取得.
     */
	public static string GetString(string key, string defaultValue) 
    {
		return MonoSingleton<AppSaveDataManager>.Instance.m_value.GetString(key, defaultValue);
    }


    /**
     * @brief int削除.
     */
    public static void DeleteInt(string key)
    {
		MonoSingleton<AppSaveDataManager>.Instance.m_value.DeleteInt(key);
    }

	/**
     * @brief float削除.
     */
    public static void DeleteFloat(string key)
    {
		MonoSingleton<AppSaveDataManager>.Instance.m_value.DeleteFloat(key);
    }

	/**
     * @brief string削除.
     */
    public static void DeleteString(string key)
    {
		MonoSingleton<AppSaveDataManager>.Instance.m_value.DeleteString(key);
    }


    /**
     * @brief Int存在確認.
     */
    public static bool IsInt(string key)
    {
        return MonoSingleton<AppSaveDataManager>.Instance.m_value.IsInt(key);
    }

	/**
     * @brief float存在確認.
     */
    public static bool IsFloat(string key)
    {
		return MonoSingleton<AppSaveDataManager>.Instance.m_value.IsFloat(key);
    }

	/**
     * @brief string存在確認.
     */
    public static bool IsString(string key)
    {
        return MonoSingleton<AppSaveDataManager>.Instance.m_value.IsString(key);
    }


    /**
     * @brief セーブデータファイルの相対パスを取得する.
     */
    private string getFilePath(TargetType target)
    {
		string fileName = string.Empty;

		// Example: TargetType.B gives "SystemDump/errordump.dump".
		if (target == TargetType.A) 	{ fileName += FileNameA; }
		if (target == TargetType.B) 	{ fileName += FileNameB; }
		if (target == TargetType.C) 	{ fileName += FileNameC; }

		return StorageName + fileName;
    }


    /**
     * @brief セーブ.
     */
    public static void Save()
    {
        // セーブ.
		MonoSingleton<AppSaveDataManager>.Instance.save();
    }

    /**
     * @brief セーブ.
     */
    private void save()
    {
        // 更新の必要がない場合何もしない.
        if (m_value.IsRenew == false) { return; }
        // The flag is cleared before writing, so a failed write is not retried by the next Save
        // unless the data is marked renewed again.
        m_value.IsRenew = false;

        // 保存回数を加算.
        m_value.saveCount++;

        // セーブデータリスト.
        List<TargetType> targetList = new List<TargetType>();
		// The saveCount raised just above is serialized into buf, so newly written files outrank
		// older copies when load compares counts.
		targetList.Add(TargetType.A);
		targetList.Add(TargetType.B);
		targetList.Add(TargetType.C);

		// サブセーブデータリスト.
		List<TargetType> subTargetList = new List<TargetType>();

		// セーブファイル数分ループ.
        int count = targetList.Count;
		for (var i = 0; i < count; i++)
		{
            // The current target is left out: with m_target A, only B and C are written, and the
            // file load chose stays untouched.
            if (targetList[i] != m_target)
            {
                // サブへコピー.
                subTargetList.Add(targetList[i]);
            }
		}

        // データ生成.
        byte[] buf = m_value.GetMemory();

        // サブセーブファイル数分ループ.
        count = subTargetList.Count;
        // Writing stops at the first failure; files after it keep older data and a lower
        // saveCount.
        for (var i = 0; i < count; ++i)
		{
            // 保存.
            if (saveTarget(buf, subTargetList[i]) == false)
            {
            	//  失敗.
				break;
            }
		}
    }

    /**
     * @brief 保存先へ保存.
     */
    private bool saveTarget(byte[] buf, TargetType target)
    {
        string filePath = getFilePath(target);
		AppFileInfo outInfo = new AppFileInfo(filePath);

        // buf is handed to AppFileInfo.Write through a MemoryStream that is disposed when the
        // block ends.
        using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(buf))
        {
        	if (outInfo.Write(memoryStream) == false)
        	{
        	    //  失敗.
            	return false;
        	}
		}

        // 成功.
        return true;
    }


    /**
     * @brief ロード.
     */
    public static void Load()
    {
        // ロード.
		MonoSingleton<AppSaveDataManager>.Instance.load();
    }

    /**
     * @brief ロード.
     */
    private void load()
    {
        // データリスト.
        List<DataPair> pairList = new List<DataPair>();
        // Each slot holds null when its file is missing, unreadable or fails SetMemory.
        pairList.Add(new DataPair(loadTarget(TargetType.A), TargetType.A));
        pairList.Add(new DataPair(loadTarget(TargetType.B), TargetType.B));
        pairList.Add(new DataPair(loadTarget(TargetType.C), TargetType.C));

        // 最大データを取得.
        DataPair max = null;
        var count = pairList.Count;
        // Trace: A null, B count 3, C count 5. max starts at A, is replaced by B because A's data
        // is null, then by C since 5 > 3. Ties keep the earlier target because the compare is
        // strict.
        for (var i = 0; i < count; ++i)
        {
            var pair = pairList[i];

            // 初回時は簡単.
            if (max == null || max.data == null)
            {
                max = pair;
                continue;
            }

            // 比較.
            if (pair.data != null && pair.data.saveCount > max.data.saveCount)
            {
                max = pair;
            }
        }

        // 最大データが存在しない場合.
        if (max == null || max.data == null)
        {
			// 初期データで保存する.
            m_target = TargetType.A;
			// With no readable file, the current m_value (empty on first start) is marked changed
			// and saved with target A, so B and C are written with saveCount raised by one.
			m_value.IsRenew = true;
        	// 保存処理.
        	save();
        }
        else
        { 
            // ターゲット確保.
			m_target = max.target;
            // 最大データをセーブデータに転送.
            m_value = max.data;
        }
   }


    /**
     * @brief 保存先からロード.
     */
    private AppSaveData loadTarget(TargetType target)
    {
        // Returns null rather than throwing for a missing file, a null stream or failed
        // deserialization.
        string filePath = getFilePath(target);
		AppFileInfo inInfo = new AppFileInfo(filePath);

		// ファイルが存在する場合.
		if (inInfo.Exists == true)
		{
			// データ読み込み.
			using (System.IO.MemoryStream memoryStream = inInfo.Read())
			{
                // 読み込めなかった場合は、リターンNULL.
                if (memoryStream == null) { return null; }

                // セーブデータ.
                AppSaveData value = new AppSaveData();

		        // デシリアライズ.
		        if (value.SetMemory(memoryStream.ToArray()) == true)
		        {
		        	// 成功.
		            return value;
				}
			}
        }

		// 失敗.
		return null;
	}


    /**
     * @brief UUID存在確認.
     */
    public static bool CheckUUID()
    {
		return MonoSingleton<AppSaveDataManager>.Instance.checkUUID();
    }

    /**
     * @brief UUID存在確認.
     */
    private bool checkUUID()
    {
        // 持っていない場合.
        if (isUUID(m_value) == false) { return false; }

		// データ生成.
		byte[] buf = m_value.GetMemory();

        // セーブデータリスト.
        List<TargetType> targetList = new List<TargetType>();
		targetList.Add(TargetType.A);
		targetList.Add(TargetType.B);
		targetList.Add(TargetType.C);

		// セーブファイル数分ループ.
		int loop = targetList.Count;
		// Each file that cannot be read back gets the current data written and reread. The method
		// returns false at the first write or reread failure, and true once all three read back.
		for (var i = 0; i < loop; ++i)
		{
            // ターゲットの取得.
            TargetType target = targetList[i];

            // UUIDを持っている場合.
            if (isUUID(loadTarget(target)) == true) continue;

            // 失敗の場合.
            if (saveTarget(buf, target) == false) return false;

            // もう一回読み込む.
            AppSaveData data = loadTarget(target);

		    // 失敗したなら、ファイルをセーブできていない.
			if (isUUID(data) == false) return false;
		}

        // データをもっている.
        return true;
    }

    /**
     * @brief UUID保持を行っているか確認.
     */
    private bool isUUID(AppSaveData data)
    {
		// 未設定のUUID.
		string uuidDefault = "00000000-0000-0000-0000-000000000000";

		// UUIDを記録していない場合.
		string uuid = Comm.ApiCommManager.Instance.Uuid;
		// The check looks only at the id held by Comm.ApiCommManager and at whether data is
		// non-null; nothing inside data is compared.
		if (uuid == null || uuid.Length == 0 || uuid == uuidDefault) return false;
		// データが読み込めない場合.
		if (data == null) return false;

        // 所持している場合.
        return true;
    }
}
