/*
 * Loads, downloads and releases game resources through static calls that forward to one singleton,
 * which owns an AppAssetManager created in onAwake. Loads go to the asset manager first unless
 * IsLocalOnly is set. When that returns nothing, they fall back to Unity Resources, with the file
 * extension stripped from the path. Synchronous fallback requests are queued and completed from
 * Update at most LocalRequestUpdateCount per frame. Asynchronous fallbacks are polled every frame.
 * Each returns a Request that coroutines can yield on until Finish is called.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


/// <summary>
/// アプリケーションのリソース管理クラス
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class AppResourceManager : MonoSingleton<AppResourceManager>
{
	/// <summary>
	/// Caps how many queued local requests updateLocalRequest visits per frame. With 1, three
	/// queued requests finish over three frames in queue order.
	/// </summary>
	private const int LocalRequestUpdateCount = 1;

	public const string TagName = "AppResourceManager";
	//バージョン
	public static uint Version
	{
		get 
		{
			// Returns 0 when no instance or asset manager exists yet, for example before onAwake
			// has run.
			if (MonoSingleton<AppResourceManager>.Instance != null && MonoSingleton<AppResourceManager>.Instance.m_assetManager != null) 
			{
				return MonoSingleton<AppResourceManager>.Instance.m_assetManager.Version;
			}
			return 0;
		}
	}

	//セーブデータ削除
	public static void DeleteSaveData()
	{
		// Does nothing when the instance or asset manager is absent.
		if (MonoSingleton<AppResourceManager>.Instance != null && MonoSingleton<AppResourceManager>.Instance.m_assetManager != null) {
			MonoSingleton<AppResourceManager>.Instance.m_assetManager.DeleteSaveData ();
		}
	}

	//キャッシュ削除バージョンをダウンロード
	public static void DownloadCacheClear(string tagName)
	{
		// Downloads the fixed CacheClear asset under the given tag. The returned Request is
		// discarded, so callers cannot wait on it.
		MonoSingleton<AppResourceManager>.Instance.downloadCacheClear(tagName);
	}

	//キャッシュ削除ファイルのチェックがあるかどうか
	private bool isCacheClear
	{
		// No null check: reading or writing this before onAwake has created the asset manager
		// would dereference null.
		get { return m_assetManager.IsCacheClear; }
		set { m_assetManager.IsCacheClear = value; }
	}
	//キャッシュ削除フラグ取得
	public static bool IsCacheClear 
	{
		get { return MonoSingleton<AppResourceManager>.Instance.isCacheClear; }
		set { MonoSingleton<AppResourceManager>.Instance.isCacheClear = value; }
	}
	//ローカルストレージのキャッシュをクリアする
	private void cacheClear(string tagName)
	{
		m_assetManager.CacheClear (tagName);
	}
	//ローカルストレージのキャッシュをクリアする
	public static void CacheClear(string tagName)
	{
		MonoSingleton<AppResourceManager>.Instance.cacheClear (tagName);
	}

	//ダウンロード中確認プロパティ
	public static bool IsDownload
	{
		get 
		{
			// Reports false when the asset manager has not been created.
			if (MonoSingleton<AppResourceManager>.Instance.m_assetManager != null) 
			{
				return MonoSingleton<AppResourceManager>.Instance.m_assetManager.IsDownload;
			}
			return false;
		}
	}

	//ダウンロードファイルの確認
	private bool isDownloaded(string path)
	{
		return m_assetManager.IsDownloaded (path);
	}

	//ダウンロードファイルの確認
	public static bool IsDownloaded(string path)
	{
		return MonoSingleton<AppResourceManager>.Instance.isDownloaded (path);
	}

	//バージョン確認が必要かのチェック
	private bool isNeedVerify(string path)
	{
		return m_assetManager.IsNeedVerify (path);
	}

	//バージョン確認が必要かのチェック
	public static bool IsNeedVerify(string path)
	{
		return MonoSingleton<AppResourceManager>.Instance.isNeedVerify (path);
	}

	//ダウンロードする
	private AppResourceManager.Request download(string path, string tagName, System.Action<string> del)
	{
		Log("download: " + path);
		// The callback is passed straight through to the asset manager, and the Request it returns
		// is handed back unchanged.
		return m_assetManager.Download (path, tagName, del);
	}

	//ダウンロードする
	public static AppResourceManager.Request Download(string path, string tagName, System.Action<string> del = null)
	{
		return MonoSingleton<AppResourceManager>.Instance.download (path, tagName, del);
	}

	//urlよりダウンロード
	private AppResourceManager.Request downloadUrl(string url, string pathStorage,string tagName, System.Action<string> del)
	{
		return m_assetManager.DownloadUrl (url, pathStorage, tagName, del);
	}

	//urlよりダウンロード
	public static AppResourceManager.Request DownloadUrl(string url, string pathStorage,string tagName, System.Action<string> del = null)
	{
		return MonoSingleton<AppResourceManager>.Instance.downloadUrl (url,pathStorage, tagName, del);
	}

	//アニメーション再生中なのでUIなしのダウンロードUrl
	private AppResourceManager.Request downloadUrlNoUI(string url, string pathStorage,string tagName, System.Action<string> del)
	{
		return m_assetManager.DownloadUrlNoUI (url, pathStorage, tagName, del);
	}

	//アニメーション再生中なのでUIなしのダウンロードUrl
	public static AppResourceManager.Request DownloadUrlNoUI(string url, string pathStorage,string tagName, System.Action<string> del = null)
	{
		return MonoSingleton<AppResourceManager>.Instance.downloadUrlNoUI (url,pathStorage, tagName, del);
	}

	//TAGを開放する
	private void releaseTags(string tagName)
	{
		m_assetManager.ReleaseTags (tagName);
	}

	//TAGを開放する
	public static void ReleaseTags(string tagName)
	{
		// Does nothing when no instance exists, so callers need not check first.
		if (MonoSingleton<AppResourceManager>.Instance != null) {
			MonoSingleton<AppResourceManager>.Instance.releaseTags (tagName);
		}
	}

	//指定したオブジェクトのTAGを開放する
	private void release(UnityEngine.Object obj, string tagName)
	{
		// A null object or tag is logged and ignored rather than forwarded to the asset manager.
		if (obj == null || tagName == null) {
            App.Log("AppResourceManager release NULL Error");
            return;
		}
		m_assetManager.Release (obj,tagName);
	}

	//TAGを開放する
	public static void Release(UnityEngine.Object obj, string tagName)
	{
		if (MonoSingleton<AppResourceManager>.Instance != null) {
			MonoSingleton<AppResourceManager>.Instance.release (obj,tagName);
		}
	}

	// リソースをロードする
    public static T Load<T>(string path, string tag) where T : UnityEngine.Object
	{
        return load<T>(path, tag);
	}

	// リソースをロードする
	public static UnityEngine.Object Load(string path,string tagName)
	{
        // Non-generic overload that loads with T fixed to UnityEngine.Object.
        return Load<UnityEngine.Object>(path,tagName);
	}

	//リソースをロード
	private static T load<T>(string path,string tagName) where T : UnityEngine.Object
	{
		AppResourceManager.Log("load: " + path);

		// A null tag is not rejected. Diagnostics are gathered and logged as fatal, then the load
		// continues with the null tag.
		if (tagName == null) 
		{
			string screenName = Sys.GetEnumString (AppSceneManager.CurrentScreen);
			string lastTouchScene = Sys.GetLastScene ();
			string isExist = string.Empty;

			// For path "UI/Icon.png" this checks "Asset/resource/ui/icon.png".
			string fileName = "Asset/resource/"+ path.ToLower ();
			AppFileInfo fileInfo = new AppFileInfo (fileName);
			if (fileInfo.Exists == false) {
				isExist = "未ダウンロード";
			} else {
				isExist = "ダウンロード済";
			}

        	string strTag = "[Tag]{";
			List<AppTag> tags = AppTagManager.Tags;
			// Duplicate tags are listed once; tags A, B, A give "[Tag]{A,B,}". With no tags the
			// closing brace is never appended and the text stays "[Tag]{".
			if (tags != null && tags.Count > 0) {

				List<string> aryCounted = new List<string> ();

				foreach (AppTag appTag in tags) {
					if (aryCounted.Contains (appTag.Tag) == false) {
						aryCounted.Add (appTag.Tag);
						strTag = strTag + appTag.Tag + ",";
					}
				}
				strTag = strTag + "}";
			}

			App.LogFatal ("AppResourceManager load tagName null / AppSceneManager.CurrentScreen = " + screenName 
				+ " / path:" + path + " / " + isExist + " / " + lastTouchScene + " / " + strTag 
				+ " /NetworkError:" + DialogNetworkError.IsActive.ToString() + " /ResourceError:" + DialogResourceError.IsActive.ToString());
		}

		// The asset manager is tried first. A null result, local-only mode, or a missing instance
		// all fall through to loadLocal.
		if (MonoSingleton<AppResourceManager>.Instance != null && !IsLocalOnly) 
		{
            T res = MonoSingleton<AppResourceManager>.Instance.m_assetManager.Load<T>(path, tagName);
			if (res != null) {
				return res;
			}
		}
        return loadLocal<T>(path);
	}

	//ローカルからロード
    private static T loadLocal<T>(string path) where T : UnityEngine.Object
	{
		AppResourceManager.Log("load Local: " + path);
        T res = null;
		//拡張子外してロードする
		string p = System.IO.Path.GetDirectoryName(path) + "/" + System.IO.Path.GetFileNameWithoutExtension(path);
		// STREAMING_ASSETS
		if (MonoSingleton<AppResourceManager>.Instance != null && IsLocalOnly)
		{
			res = Resources.Load<T>("Asset/" + p) as T;
            if (res != null)
            {
                return res;
            }
		}
		// ローカルフォルダを確認する
        res = Resources.Load<T>(p) as T;
        if (res != null)
        {
            return res;
        }
        return null;
	}

	// リソースをロードする
	public static AppResourceManager.Request LoadAsync<T>(System.Action<T> del, string path, string tagName) where T : UnityEngine.Object
	{
		Log ("loadAsync: " +path);

		return MonoSingleton<AppResourceManager>.Instance.loadAsync<T> (path, tagName, del);
	}

    //ローカルリクエスト
    class LocalRequestRequest
    {
        /// <summary>
        /// m_request is nulled on completion or abort, and IsDone is derived from that.
        /// </summary>
        AppResourceManager.Request m_request;
        System.Action m_del;

        string m_tagName;

        public LocalRequestRequest(string tagName, System.Action del)
        {
            m_tagName = tagName;
            m_del = del;
            // The handle's abort delegate is this Abort, so calling Abort on the returned Request
            // cancels the callback. The entry is removed later, when updateLocalRequest sees
            // IsDone.
            m_request = new AppResourceManager.Request(Abort);
        }

        public bool IsDone
        {
            get { return m_request == null; }
        }

        public AppResourceManager.Request Request { get { return m_request; } }

        public void Abort()
        {
            if (m_request == null)
            {
                return;
            }
            // The delegate is cleared before Finish so an aborted entry can never fire its
            // callback from Update.
            m_del = null;
            m_request.Finish();
            m_request = null;
        }

        /// <summary>
        /// Matches by string equality. It returns true on a match even if the entry already
        /// finished, so the caller unlinks it either way.
        /// </summary>
        public bool Abort(string tagName)
        {
            if (m_tagName == tagName)
            {
                Abort();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Completes in a single call. Finish runs before the callback, so the handle already
        /// reports IsDone when the callback, which performs the synchronous loadLocal, executes.
        /// </summary>
        public void Update()
        {
            if (m_request == null)
            {
                return;
            }

            m_request.Finish();
            m_request = null;
            if (m_del != null)
            {
                m_del();
            }
            m_del = null;
        }
    }

    /// リクエスト
    private AppResourceManager.Request loadRequest<T>(string path,string tagName, System.Action<T> del) where T : UnityEngine.Object
    {
        // A null tag is logged as fatal, but the request still proceeds.
        if (tagName == null)
        {
            App.LogFatal("AppResourceManager loadRequest tagName null");
        }

        if (!IsLocalOnly)
        {
            AppResourceManager.Request request = m_assetManager.LoadRequest(path, tagName, del);
            if (request != null)
            {
                return request;
            }
        }

        // Falls back to a queued local request whose result arrives on a later frame via
        // updateLocalRequest.
        return loadLocalRequest(path,tagName, del);
    }

    /// リクエスト
    public static AppResourceManager.Request LoadRequest<T>(System.Action<T> del, string path, string tagName) where T : UnityEngine.Object
    {
        Log("loadAsync: " + path);

        return MonoSingleton<AppResourceManager>.Instance.loadRequest<T>(path,tagName, del);
    }

    /// リクエストを中断する
    public void AbortLocalRequest(string tagName)
    {
        // A null tag is logged and nothing is scanned or aborted.
        if (tagName == null)
        {
            App.LogFatal("AbortLocalRequest tagName == null");
            return;
        }

        LinkedListNode<LocalRequestRequest> node;
        LinkedListNode<LocalRequestRequest> next = null;
        // next is captured before Remove, because removing a node detaches it and clears its Next.
        // Every entry with the matching tag is aborted and unlinked.
        for (node = m_localRequestRequests.First; node != null; node = next)
        {
            next = node.Next;

            LocalRequestRequest request = node.Value;
            if (request.Abort(tagName))
            {
                m_localRequestRequests.Remove(node);
            }
        }
    }

	//ローカルストリーミングの音声・ムービーを複製
	public void CopyBaniry()
	{
		// Gathers local-streaming assets whose Name contains "sound/" or "movie/" anywhere,
		// excluding AppAssetBundle instances, then calls CopyBaniry on each one in a second pass.
		List<AppAsset> copyTargetAryAsset = new List<AppAsset> ();

		// 移動の対象にするAppassetを全て取得する
		foreach (KeyValuePair<string, AppAsset> kvp in m_assetManager.Assets) 
		{
			if (kvp.Value.Name.Contains("sound/") == true || kvp.Value.Name.Contains("movie/") == true)
			{
				//ムービーと音声
				if (kvp.Value.LocalStreaming == true) 
				{
					if(!(kvp.Value is AppAssetBundle))
					{
						copyTargetAryAsset.Add (kvp.Value);
					}
				}
			}
		}

		for(int i = 0 ; i < copyTargetAryAsset.Count ; i++)
		{
			copyTargetAryAsset[i].CopyBaniry();
		}
	}
		
	//アセットマネージャを取得
	public static AppAssetManager AssetManager
	{
		get
		{
			// Exposes the instance's asset manager directly, without any null check.
			return MonoSingleton<AppResourceManager>.Instance.m_assetManager;
		}
	}

	//アセットマネージャ
	private AppAssetManager m_assetManager;

	//ダウンロード元URL
	public static string UrlRoot
	{
		get
		{
			return MonoSingleton<AppResourceManager>.Instance.m_assetManager.UrlRoot;
		}
	}

	//ローカルに存在するか
	public static bool IsLocalOnly
	{
		get
		{
			if (MonoSingleton<AppResourceManager>.Instance != null && MonoSingleton<AppResourceManager>.Instance.m_assetManager != null) 
			{
				return MonoSingleton<AppResourceManager>.Instance.m_assetManager.IsLocalOnly;
			}
			return true;
		}
	}

	/// ログ
	[System.Diagnostics.Conditional("USE_LOG")]
	public static void log_(string msg)
	{
        App.Log("[Resource] <color=lime>" + msg + "</color>");
	}

	//ログ
	public static void Log(string msg)
	{
	}

	//ログ
	[System.Diagnostics.Conditional("USE_LOG")]
	public static void LogWarning(string msg)
	{
		App.LogWarning("[Resource] <color=lime>" + msg + "</color>");
	}

    //初期化
	protected override void onAwake()
    {
		// The guard keeps an existing manager if onAwake runs again.
		if (m_assetManager == null) {
			m_assetManager = new AppAssetManager ();
		}
	}

	//セットアップ
	public static void Setup()
	{
        // Loads the storage manifest through the asset manager; requires the instance to be awake.
        MonoSingleton<AppResourceManager>.Instance.m_assetManager.LoadStorageManifest ();
	}
		
	//更新
	private void Update()
    {
		// Per-frame order: a capped number of queued local requests, then every local async load,
		// then the asset manager's own update.
		updateLocalRequest ();
		updateLocalAsync ();

		//アセットマネージャ更新
		m_assetManager.Update();
	}

	//キャッシュ削除バージョンのダウンロード
	private void downloadCacheClear(string tagName)
	{
		download ("ScriptableObject/CacheClear/CacheClear.asset", tagName, null);
	}

	//ローカルリクエスト
	private LinkedList<LocalRequestRequest> m_localRequestRequests = new LinkedList<LocalRequestRequest> ();

	//ローカルリクエスト
	private AppResourceManager.Request loadLocalRequest<T>(string path,string tagName, System.Action<T> del) where T : UnityEngine.Object
	{
		Log ("loadLocalRequest: " + path);

		// The closure captures path and del. loadLocal runs only when Update fires the entry, and
		// is skipped entirely when del is null.
		LocalRequestRequest localRequestRequest = new LocalRequestRequest (tagName, delegate {
			if (del != null) {
                del(loadLocal<T>(path));
			}
		});

		// Appended at the tail, so entries complete first-in, first-out.
		m_localRequestRequests.AddLast (localRequestRequest);

		return localRequestRequest.Request;
	}         
	                                                                                                                                                                                   
	private void updateLocalRequest()
	{
		int count = 0;

		LinkedListNode<LocalRequestRequest> node = m_localRequestRequests.First;
		while (node != null)
		{
			LinkedListNode<LocalRequestRequest> next = node.Next;

			LocalRequestRequest request = node.Value;
			// Entries already aborted return early from Update and are removed here. They still
			// count toward the per-frame cap.
			request.Update ();
			if (request.IsDone) {
				m_localRequestRequests.Remove (node);
			}

			node = next;

			// Counts every visited node, finished or not, so at most LocalRequestUpdateCount
			// entries are touched per frame.
			count += 1;
			if (count >= LocalRequestUpdateCount) {
				break;
			}
		}
	}

	//------------------------------------------------------------
	//ローカルの非同期ロード

	//ローカル非同期リクエスト基底クラス
	class LocalAsyncRequestBase
	{
		AppResourceManager.Request m_request;
		protected ResourceRequest m_resRequest;
		public LocalAsyncRequestBase(ResourceRequest resRequest)
		{
			m_resRequest = resRequest;
			// Aborting a local async handle only raises an assertion; the load keeps running and
			// still completes.
			m_request = new AppResourceManager.Request (delegate() {
				App.Assert (false, "LocalAsync: Forbid Abort!!");
			});
		}

		public bool IsDone
		{
			get { return m_request == null; }
		}

		public AppResourceManager.Request Request { get { return m_request; } }

		public void Update()
		{
			if (m_request == null) {
				return;
			}

			// Mirrors Unity's load progress onto the handle every frame until done.
			m_request.progress = m_resRequest.progress;

			// The order matters: Finish the handle, mark this entry done, run the finish hook
			// (which reads m_resRequest.asset), and only then drop m_resRequest.
			if (m_resRequest.isDone) {
				m_request.Finish ();
				m_request = null;
				finish ();
				m_resRequest = null;
			}
		}

		protected virtual void finish()
		{
		}
	}

	//ローカル非同期リクエスト
	class LocalAsyncRequest<T> : LocalAsyncRequestBase where T : UnityEngine.Object
	{
		System.Action<T> m_del;

		public LocalAsyncRequest(ResourceRequest resRequest, System.Action<T> del) : base(resRequest)
		{
			m_del = del;
		}

		protected override void finish()
		{
			if (m_del != null) {
				// The asset is cast with as, so a resource of another type reaches the callback as
				// null.
				m_del (m_resRequest.asset as T);
			}
			m_del = null;
		}
	}

	//ローカル非同期リクエストリスト
	LinkedList<LocalAsyncRequestBase> m_localAsyncRequests = new LinkedList<LocalAsyncRequestBase> ();

	//ローカル非同期ロード
	private AppResourceManager.Request loadLocalAsync<T>(string path, string tagName, System.Action<T> del) where T : UnityEngine.Object
	{
		//拡張子外してロードする
		string p = System.IO.Path.GetDirectoryName (path) + "/" + System.IO.Path.GetFileNameWithoutExtension (path);
		ResourceRequest resRequest = null;
		// STREAMING_ASSETS
		if (MonoSingleton<AppResourceManager>.Instance != null && IsLocalOnly) {
			// Unlike loadLocal, only one path is tried: the "Asset/" prefixed path in local-only
			// mode, otherwise the plain path, with no fallback between them.
			resRequest = Resources.LoadAsync<T> ("Asset/" + p);
		} else {
			// ローカルフォルダを確認する
			resRequest = Resources.LoadAsync<T> (p);
		}
		LocalAsyncRequest<T> request = new LocalAsyncRequest<T> (resRequest, del);
		m_localAsyncRequests.AddLast (request);
		return request.Request;
	}

	//ローカル非同期ロード更新
	private void updateLocalAsync()
	{
		// Every async entry is polled each frame; there is no cap here, unlike updateLocalRequest.
		LinkedListNode<LocalAsyncRequestBase> node = m_localAsyncRequests.First;
		while (node != null)
		{
			LinkedListNode<LocalAsyncRequestBase> next = node.Next;

			LocalAsyncRequestBase request = node.Value;
			request.Update ();
			if (request.IsDone) {
				m_localAsyncRequests.Remove (node);
			}

			node = next;
		}
	}

	//リソースの非同期ロード

	// リソースの非同期ロード
	private AppResourceManager.Request loadAsync<T>(string path, string tagName, System.Action<T> del) where T : UnityEngine.Object
	{
		if (tagName == null) {
			// A null tag is logged as fatal, but the load proceeds.
			App.LogFatal ("AppResourceManager loadAsync tagName null");
		}

		if (!IsLocalOnly) 
		{
			// The asset manager is tried first. A null Request falls back to Resources.LoadAsync.
			AppResourceManager.Request request = m_assetManager.LoadAsync (path, tagName, del);
			if (request != null) 
			{
				return request;
			}
		}

		return loadLocalAsync (path,tagName, del);
	}

	//全アセットを取得する
	public List<string> GetAllAssets()
	{
		List<string> ary = new List<string>();
		foreach (KeyValuePair<string, AppAsset> p in m_assetManager.Assets)
		{

			// Keys are lowercased and deduplicated, so "UI/A" and "ui/a" yield a single "ui/a", in
			// first-seen order.
			string key = p.Key.ToLower();
			if(ary.Contains(key) == true)
			{
				continue;
			}
			
			ary.Add(key);
		}
		return ary;
	}
		
	//リクエスト
	public class Request : CustomYieldInstruction
	{
		//進捗
		public float progress;

		//エラータイプ
		public AppResource.ErrorType errorType;

		//リクエストを中断するための処理
		System.Action m_abortDel;

		/// <summary>
		/// Set only by Finish; nothing resets it.
		/// </summary>
		private bool m_isDone;

		public Request(System.Action abortDel)
        {
			m_abortDel = abortDel;
		}

		//エラー
		public bool IsError
		{
			get { return errorType != AppResource.ErrorType.None; }
		}

		//終了
		public bool IsDone
		{
			get { return m_isDone; }
		}

		/// <summary>
		/// Becomes false once Finish is called, letting a coroutine doing yield return on this
		/// Request resume.
		/// </summary>
		public override bool keepWaiting
		{
			get { return !m_isDone; }
		}
			
		//リクエストを中断する
		public void Abort()
		{
			// Has no effect after Finish, because Finish clears the abort delegate.
			if (m_abortDel != null)
			{
				m_abortDel();
			}
		}

		//終了する
		public void Finish()
		{
			// Finish marks the request done, drops the abort delegate, and forces progress to 1
			// whether the load succeeded or was aborted.
			m_isDone = true;
			m_abortDel = null;
			progress = 1.0f;
		}
	}
}
