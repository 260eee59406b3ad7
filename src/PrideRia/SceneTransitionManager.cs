/*
 * Singleton that queues scene operations (load, remove, activate, inactivate) and runs them one at
 * a time as a per-frame state machine. SetRequest copies the scene names into a Request and
 * enqueues it, but only while IsAllowRequest is true. When idle, Update dequeues one request, maps
 * its type to a starting enProc step and advances m_proc through the steps. It ends by invoking
 * the request's callback and returning to None. Scenes are tracked by root GameObjects registered
 * through SetRootScene and matched to scene names by object name. IsNowLoading combines m_proc
 * with a count of consecutive idle frames.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using PrideRia.DelegateMethodType;

namespace PrideRia
{
	public class SceneTransitionManager : MonoBehaviour
	{
        /// <summary>
        /// Member order matters. m_proc++ steps CheckSceneOverlap to LoadInit, LoadInit to Load and
        /// RemoveInit to Remove, and IsNowLoading tests the CheckSceneOverlap..Remove range.
        /// </summary>
        private enum enProc
        {
            None = 0,
            CheckSceneOverlap,  // ロードリクエストシーンが展開済みか
            LoadInit,
            Load,
            RemoveInit,
            Remove,
            UnloadUnusedAssets, // リソース掃除
            Activate,
            Inactivate,
            Fin,
        }

        /// <summary>
        /// Update maps Load to CheckSceneOverlap, Remove to RemoveInit, and Activate and Inactivate
        /// to the steps of the same name.
        /// </summary>
        public enum enRequestType
        {
            None = 0,
            Load,
            Remove,
            Activate,
            Inactivate,
        }

        /// <summary>
        /// Pairs a list of scene names with an equally long list of active flags and a callback;
        /// the constructor asserts that both lists are non-null and the same length.
        /// </summary>
        private class RequestLoadScene
        {
            /// <summary>
            /// ロードリクエストシーン名リスト
            /// </summary>
            public List<string> ListLoadScene;

            /// <summary>
            /// ロードリクエストシーンの有効状態リスト
            /// </summary>
            public List<bool> ListIsActive;

            /// <summary>
            /// ロード後処理を行うデリゲート
            /// </summary>
            public DelegateCallback_NoReturnArg0 LoadedDelegate;

            public RequestLoadScene(List<string> listLoadScene, List<bool> listIsActive, DelegateCallback_NoReturnArg0 loadedDelegate)
            {
                Sys.Assert( listLoadScene != null, "RequestLoadSceneコンストラクタ, listLoadScene にnullは設定できません！");
                Sys.Assert( listIsActive != null, "RequestLoadSceneコンストラクタ, listIsActive にnullは設定できません！");
                Sys.Assert(listLoadScene.Count ==  listIsActive.Count, "RequestLoadSceneコンストラクタ, listLoadScene と listIsActive のアイテム数が異なります！");

                this.ListLoadScene = listLoadScene;
                this.ListIsActive = listIsActive;
                this.LoadedDelegate = loadedDelegate;
            }
        }

        /// <summary>
        /// One queued operation. Its name list comes from SetRequest's copy, because
        /// CheckSceneOverlap edits it and Clear empties it.
        /// </summary>
        private class Request
        {
            public enRequestType RequestType;
            public List<string> SceneNameList;

            public DelegateCallback_NoReturnArg0 FinishedEvent;

            public Request(enRequestType reqType, List<string> scenes, DelegateCallback_NoReturnArg0 finishedEvent)
            {
                this.RequestType = reqType;
                this.SceneNameList = scenes;
                this.FinishedEvent = finishedEvent;
            }

            /// <summary>
            /// FinishRequest runs this after the callback, so the callback still sees the names.
            /// </summary>
            public void Clear()
            {
                this.RequestType = enRequestType.None;
                this.SceneNameList.Clear();
                this.SceneNameList = null;
                this.FinishedEvent = null;
            }
        }
        /// <summary>
        /// m_currentRequest holds the request being processed and is null when idle.
        /// m_removeSceneNameQueue feeds the Remove step one name per frame.
        /// </summary>
        private Queue<Request> m_requestQueue;
        private Request m_currentRequest;
        private Queue<string> m_loadSceneNameQueue;
        private Queue<string> m_removeSceneNameQueue;

        /// <summary>
        /// シーン展開に使用するルートオブジェクトのリスト 
        /// </summary>
        private List<GameObject> m_listRootSceneObj;

        /// <summary>
        /// シーン遷移の処理状態
        /// </summary>
        private enProc m_proc;

		/// <summary>
		/// シーン操作リクエストリスト
		/// </summary>
		private List<RequestLoadScene> m_listLoadRequest;
		
		/// <summary>
		/// リソース掃除のオペレーション
		/// </summary>
		private AsyncOperation m_opeUnloadUnusedAssets;

        /// <summary>
        /// 処理中状態が継続している時のカウント
        /// </summary>
        private short m_cntProcIsNoneContinue;

        /// <summary>
        /// シーンのロードのオペレーション
        /// </summary>
        private AsyncOperation m_opeLoadScene;

        /// <summary>
        /// ロードするためのシーンのカウンタ
        /// </summary>
        private int m_cntLoadScene;
		

        /// <summary>
        /// GameObject(SceneTransitionManager)のインスタンス 
        /// </summary>
        private static SceneTransitionManager m_instance = null;
		
		/// <summary>
		/// Only the first instance becomes m_instance. A second one fails the assertion and still
		/// sets up its own fields, but GetInstance returns the first. IsAllowRequest starts false,
		/// and SetRequest rejects requests while it stays false.
		/// </summary>
		void Awake()
		{
            // インスタンスの存在チェック
            Sys.Assert(m_instance == null, "SceneTransitionManager.Awake, m_instance is not null!");
			if( m_instance == null)
			{
				m_instance = this;
			}

			m_listLoadRequest = new List<RequestLoadScene>();
			m_listRootSceneObj = new List<GameObject>();
			m_proc = enProc.None;
            m_opeUnloadUnusedAssets = null;
            m_opeLoadScene = null;

            m_cntProcIsNoneContinue = 0;
            m_cntLoadScene = 0;

            this.IsAllowRequest = false;

            m_requestQueue = new Queue<Request>();
            m_loadSceneNameQueue = new Queue<string>();
            m_removeSceneNameQueue = new Queue<string>();

		}
		
		// Use this for initialization
		void Start()
		{
			LoadCommonScene();
		}
		
		void OnDestory()
		{
			m_listLoadRequest.Clear();
			m_listLoadRequest = null;
			
			m_listRootSceneObj.Clear();
			m_listRootSceneObj = null;

            m_requestQueue.Clear();
            m_requestQueue = null;
            m_loadSceneNameQueue.Clear();
            m_loadSceneNameQueue = null;
            m_removeSceneNameQueue.Clear();
            m_removeSceneNameQueue = null;
			
            m_opeUnloadUnusedAssets = null;
			
			m_instance = null;
		}
		
		// Update is called once per frame
		void Update()
		{
            // Counts consecutive idle frames for IsNowLoading. The count is updated before this
            // frame's dequeue, so the frame that picks up a request still counts as idle.
            if (this.m_proc == enProc.None)
            {
                this.m_cntProcIsNoneContinue++;
                // Past 9999 the count drops back to 100. That keeps it above IsNowLoading's
                // threshold of 2 without overflowing the short.
                if (this.m_cntProcIsNoneContinue > 9999)
                {
                    this.m_cntProcIsNoneContinue = 100;
                }
            }
            else
            {
                this.m_cntProcIsNoneContinue = 0;
            }

            // 処理中でなくてリクエストがキューにあれば、取り出して処理を実行する
            if( this.m_requestQueue.Count > 0 && this.m_proc == enProc.None)
            {
                this.m_currentRequest = this.m_requestQueue.Dequeue();

                switch (this.m_currentRequest.RequestType)
                {
                    case enRequestType.Load:
                        this.m_proc = enProc.CheckSceneOverlap;
                        break;
                    case enRequestType.Remove:
                        this.m_proc = enProc.RemoveInit;
                        break;
                    case enRequestType.Activate:
                        this.m_proc = enProc.Activate;
                        break;
                    case enRequestType.Inactivate:
                        this.m_proc = enProc.Inactivate;
                        break;
                    default:
                        break;
                }
            }

            if (this.m_proc != enProc.None)
            {
                Sys.Log("シーン遷移処理ステップ : " + this.m_proc);
            }

            switch (this.m_proc)
            {
                case enProc.None:
                    break;

                case enProc.CheckSceneOverlap:
                    {
                        // ロードリクエストのシーンが既に展開済みかどうか

                        for (int i = 0; i < this.m_currentRequest.SceneNameList.Count; i++)
                        {
                            // 指定したシーン名の重複をチェック
                            string sceneName = this.m_currentRequest.SceneNameList[i];
                            foreach (GameObject rootObj in this.m_listRootSceneObj)
                            {
                                if (rootObj == null)
                                {
                                    continue;
                                }

                                if (rootObj.name == sceneName)
                                {
                                    // 重複
                                    this.m_currentRequest.SceneNameList.Remove(sceneName);
                                    Sys.LogWarning("シーンのロードリクエストに既に展開済みのシーン含まれていたためリクエストから削除しました : " + sceneName);
                                    i = -1; // ループを最初からやり直す
                                    break;
                                }
                            }
                        }

                        // LoadInit is passed through in this same frame: m_proc++ moves to
                        // LoadInit, then LoadNextScene starts index 0 and moves to Load.
                        if (this.m_currentRequest.SceneNameList.Count > 0)
                        {
                            this.m_cntLoadScene = 0;
                            this.m_proc++;
                            this.LoadNextScene();
                        }
                        else
                        {
                            // If every requested scene was already present, the callback runs now
                            // and the manager is idle again in this frame.
                            this.m_proc = enProc.Fin;
                            this.FinishRequest();
                        }
                        break;
                    }

                case enProc.LoadInit:
                    {
                        this.LoadNextScene();
                        break;
                    }
                case enProc.Load:
                    {
                        // Scenes load one after another, and the next load starts in the frame the
                        // previous one reports done. Example: with three names, indices 0, 1 and 2
                        // load in turn. The request finishes in the Fin step on the frame after
                        // the third isDone.
                        if (this.m_opeLoadScene.isDone)
                        {
                            this.m_cntLoadScene++;
                            if (this.m_currentRequest.SceneNameList.Count > this.m_cntLoadScene)
                            {
                                this.m_proc = enProc.LoadInit;
                                this.LoadNextScene();
                            }
                            else
                            {
                               this.m_proc = enProc.Fin;
                            }
                        }
                        break;
                    }

                case enProc.RemoveInit:
                    {
                        // Names are queued without checking that they are loaded. A name with no
                        // matching root is simply dropped in the Remove step.
                        for (int i = 0; i < this.m_currentRequest.SceneNameList.Count; i++)
                        {
                            // 削除リクエストのシーン名の展開済みの判定を行わずに削除リストに追加する
                            this.m_removeSceneNameQueue.Enqueue(this.m_currentRequest.SceneNameList[i]);
                        }
                        this.m_proc++;
                        break;
                    }

                case enProc.Remove:
                    {
                        GameObject rootSceneObj = null;

                        // One name is handled per frame. The first root with that name is
                        // destroyed and removed from m_listRootSceneObj.
                        if (this.m_removeSceneNameQueue.Count > 0)
                        {
                            // ルートオブジェクトの検索
                            string reqSceneName = this.m_removeSceneNameQueue.Dequeue();
                            for (int i = 0; i < this.m_listRootSceneObj.Count; i++)
                            {
                                if (this.m_listRootSceneObj[i] == null)
                                {
                                    continue;
                                }

                                if (this.m_listRootSceneObj[i].name == reqSceneName)
                                {
                                    // シーンのルートオブジェクトが見つかったので削除
                                    UnityEngine.Object.Destroy(this.m_listRootSceneObj[i]);
                                    this.m_listRootSceneObj.RemoveAt(i);

                                    break;
                                }
                            }

                        }
                        else
                        {
                            // Once the queue is empty, unused assets are unloaded. The next step
                            // waits for that operation before finishing the request.
                            this.m_opeUnloadUnusedAssets = Resources.UnloadUnusedAssets();
                            this.m_proc = enProc.UnloadUnusedAssets;
                        }

                        break;
                    }

                case enProc.UnloadUnusedAssets:
                    {
                        if (this.m_opeUnloadUnusedAssets != null)
                        {
                            if (this.m_opeUnloadUnusedAssets.isDone)
                            {
                                Sys.Log("Resources.UnloadUnusedAssets() のオペレーションが終了しました");
                                this.m_opeUnloadUnusedAssets = null;
                                this.m_proc = enProc.Fin;
                                this.FinishRequest();
                            }
                            else
                            {
                                Sys.Log("Resources.UnloadUnusedAssets() のオペレーション終了待ち");
                            }
                        }
                        break;
                    }

                case enProc.Activate:
                    {
                        // ルートオブジェクトの検索
                        foreach (GameObject rootObj in this.m_listRootSceneObj)
                        {
                            if( rootObj == null)
                            {
                                continue;
                            }

                            // アクティブに指定されたシーンのルートオブジェクトか
                            foreach (string sceneName in this.m_currentRequest.SceneNameList)
                            {
                                if (rootObj.name == sceneName)
                                {
                                    // シーンのルートオブジェクトが見つかった
                                    bool isAlreadyActive = rootObj.activeSelf;
                                    rootObj.SetActive(true);
                                    if (!isAlreadyActive)
                                    {
                                        // インアクティブ状態からアクティブにした場合にメッセージを送信
                                        rootObj.BroadcastMessage("PostActiveSceneRoot", SendMessageOptions.DontRequireReceiver);
                                    }
                                    break;
                                }
                            }

                        }

                        // Activate and Inactivate complete in one frame; the Fin step calls
                        // FinishRequest on the next frame.
                        this.m_proc = enProc.Fin;
                        break;
                    }

                case enProc.Inactivate:
                    {
                        // ルートオブジェクトの検索
                        foreach (GameObject rootObj in this.m_listRootSceneObj)
                        {
                            if (rootObj == null)
                            {
                                continue;
                            }

                            // インアクティブに指定されたシーンのルートオブジェクトか
                            foreach (string sceneName in this.m_currentRequest.SceneNameList)
                            {
                                if (rootObj.name == sceneName)
                                {
                                    // シーンのルートオブジェクトが見つかった
                                    bool isAlreadyActive = rootObj.activeSelf;
                                    // PreInactiveSceneRoot is sent while the root is still active,
                                    // before SetActive(false).
                                    if (isAlreadyActive)
                                    {
                                        // (インアクティブ化リクエスト時に)アクティブ状態の場合、メッセージを送信
                                        rootObj.BroadcastMessage("PreInactiveSceneRoot", SendMessageOptions.DontRequireReceiver);
                                    }
                                    rootObj.SetActive(false);

                                    break;
                                }
                            }

                        }

                        this.m_proc = enProc.Fin;
                        break;
                    }

                case enProc.Fin:
                    {
                        this.FinishRequest();
                        break;
                    }
            }

		}

        /// <summary>
        /// 現在のカウンタのシーンのロードを開始する
        /// </summary>
        private void LoadNextScene()
        {
            // A loaded scene's RootScene registers its root through SetRootScene in Start and then
            // switches itself off. A load therefore leaves the scene inactive until an Activate
            // request arrives.
            this.m_opeLoadScene = Application.LoadLevelAdditiveAsync(this.m_currentRequest.SceneNameList[ this.m_cntLoadScene]);
            this.m_proc++;
        }

        /// <summary>
        /// 現在のリクエストを完了させる
        /// </summary>
        private void FinishRequest()
        {
            // The callback runs before Clear, so it still sees the request. Any request it queues
            // is dequeued on a later frame.
            if( this.m_currentRequest.FinishedEvent != null)
            {
                this.m_currentRequest.FinishedEvent();
            }

            this.m_currentRequest.Clear();
            this.m_currentRequest = null;

            this.m_proc = enProc.None;
        }
		
		/// <summary>
		/// 共通シーンのロードを行う。
		/// </summary>
		private void LoadCommonScene()
		{
		}
		
		/// <summary>
		/// 指定したシーンのアクティブ状態をセットする。
		/// </summary>
		/// <param name="sceneName">Scene name.</param>
		/// <param name="isActive">If set to <c>true</c> is active.</param>
		public void SetActiveScene(string sceneName, bool isActive)
		{
			// Acts at once, outside the request queue, on the first root whose name matches. The
			// broadcasts follow the same rules as the Activate and Inactivate steps. If no root
			// matches, only a warning is logged.
			foreach(GameObject obj in m_listRootSceneObj)
			{
				if( obj == null)
				{
					continue;
				}
				// 名前の一致をチェック
				if( obj.name == sceneName)
				{
					bool preIsActive = obj.activeSelf;
					
					if( isActive == false &&  preIsActive == true)
					{
						// インアクティブにする前に事前処理メソッドを実行する
						obj.BroadcastMessage("PreInactiveSceneRoot", SendMessageOptions.DontRequireReceiver);
					}
					
					obj.SetActive(isActive);
					
					if( isActive == true &&  preIsActive == false)
					{
						// アクティブにした後に事後処理メソッドを実行する
						obj.BroadcastMessage("PostActiveSceneRoot", SendMessageOptions.DontRequireReceiver);
					}
					
					// 指定したシーンはアクティブにした
					return;
				}
				
			}
			
			Sys.LogWarning("SceneTransitionManager.SetActiveScene, 指定された名前のシーンはロードされていません");
		}

		
        /// <summary>
        /// シーン遷移中か判定する
        /// </summary>
        /// <returns>true:シーン遷移中</returns>
        public bool IsNowLoading()
        {
			// 処理なし状態が2フレーム連続していないなら処理中判定する
            if (this.m_cntProcIsNoneContinue <= 2)
            {  
                return true;
            }
			
			// 処理なし状態が2フレーム以上連続しているとき
            if (enProc.CheckSceneOverlap <= this.m_proc && this.m_proc <= enProc.Remove)
            {
                return true;
            }
            
            return false;
        }

        
		/// <summary>
		/// シーンルートオブジェクトを登録する。
		/// </summary>
		public void SetRootScene(GameObject rootObj)
		{
			// Each RootScene calls this in Start; duplicate entries are not checked.
			m_listRootSceneObj.Add(rootObj);
		}
		
		/// <summary>
		/// Linear search over the registered roots, comparing object names.
		/// </summary>
		public bool IsExistScene(string sceneName)
		{
			foreach(GameObject obj in this.m_listRootSceneObj)
			{
				if( obj.name == sceneName)
				{
					// 指定したシーン名は展開済
					return true;
				}
			}
			
			return false;
		}

	    /// <summary>
	    /// 指定したシーンのルートオブジェクトを取得する
	    /// </summary>
	    /// <returns>The root scene object.</returns>
	    /// <param name="sceneName">Scene name.</param>
		public GameObject GetRootSceneObj(string sceneName)
		{
			// Returns the first root with this name, or null after logging a warning.
			foreach(GameObject obj in this.m_listRootSceneObj)
			{
				if( obj.name == sceneName)
				{
					return obj;
				}
			}
			
			Sys.LogWarning("指定した名前のシーンのルートオブジェクトは存在しません！");
			return null;
		}

        /// <summary>
        /// シーン操作のリクエストを発行する
        /// </summary>
        /// <param name="reqType">Request type.</param>
        /// <param name="sceneList">Scene list.</param>
        /// <param name="reqFinEvent">Req fin event.</param>
        public bool SetRequest(enRequestType reqType, List<string> sceneList, DelegateCallback_NoReturnArg0 reqFinEvent = null)
        {
            if (this.IsAllowRequest == false)
            {
                // 初期処理が完了していないのにリクエストを発行
                Sys.LogError("シーン遷移リクエストの準備ができていません！");
                return false;
            }

            // ディープコピーを作成
            List<string> copyScnList = new List<string>();
            foreach (string setScn in sceneList)
            {
                copyScnList.Add(string.Copy(setScn));
            }

            Request req = new Request(reqType, copyScnList, reqFinEvent);

            // シーン操作リクエストを登録
            m_requestQueue.Enqueue(req);

            // ログ出力
            string sceneNames = string.Empty;
            foreach (string scn in sceneList)
            {
                sceneNames = sceneNames + scn + ", ";
            }
            Sys.Log("シーン遷移リクエストがセットされました。[reqType]:" + reqType + ", [sceneList]:" + sceneNames);

            return true;
        }

        /// <summary>
        /// シーン操作のリクエストを発行する
        /// </summary>
        /// <param name="reqType">Request type.</param>
        /// <param name="sceneName">Scene name.</param>
        /// <param name="reqFinEvent">Req fin event.</param>
        public bool SetRequest(enRequestType reqType, string sceneName, DelegateCallback_NoReturnArg0 reqFinEvent = null)
        {
            // Wraps the single name in a new list, so the same checks and copy apply.
            return this.SetRequest(reqType,  new List<string>(){sceneName}, reqFinEvent);
        }

        
        /// <summary>
        /// シーン遷移リクエストを発行できる状態かのプロパティ
        /// </summary>
		/// <value>シーン遷移で使用する設定が完了状態か</value>
        public bool IsAllowRequest { get; private set; }
		
		/// <summary>
		/// インスタンスを取得する。
		/// </summary>
		/// <returns>The instance.</returns>
		public static SceneTransitionManager GetInstance()
		{
			// Stays null until a SceneTransitionManager has run Awake; RootScene uses that null to
			// decide whether to create one.
			return m_instance;
		}
	}
}
