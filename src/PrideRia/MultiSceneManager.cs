/*
 * Singleton that runs scene operations one after another from a FIFO queue in Update, keyed by
 * scene name. Scene roots register through EntryScene, usually from MultiSceneRoot, and are
 * switched active or inactive, destroyed or added from there. Async operations keep their request
 * at the head of the queue until they complete, and a queued Block makes Request refuse new work.
 * On its first active Update it queues Active for every root registered so far.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

namespace PrideRia
{
    public class MultiSceneManager : MonoBehaviour
    {
        private class RegisterLoadAssetsInScene
        {
            public string SceneName;
            public RegisterLoadAssetsInScene() { }
        }

        //--------------------------------------------------------------
        //  公開ゲームオブジェクト識別クラス
        //--------------------------------------------------------------
        public const string MANAGER_OBJECT_NAME = "MultiSceneManager";

        /// <summary>
        /// Update handles each operation as follows. Load replaces the scenes; LoadAdd loads
        /// additively; LoadAddSync loads additively with an async operation and waits for it;
        /// Active and Inactive switch a registered root; Destroy removes one; Unload frees unused
        /// assets and waits; Nop and Block do nothing when reached. Block only matters while it
        /// waits in the queue.
        /// </summary>
        public enum RequestOp
        {
            Load,
            LoadAdd,
            LoadAddSync,
            Active,
            Inactive,
            Destroy,
            Nop,
            Block,
            Unload,
        };

        /// <summary>
        /// Set by the first Awake; later managers destroy themselves.
        /// </summary>
        private static MultiSceneManager m_instance = null;       //  インスタンス
        private System.Collections.Generic.Queue<RegisterLoadAssetsInScene> m_assetBundleQueue;
        private bool m_isActivateCommonScene;
        /// <summary>
        /// Scene name to root GameObject; entries can become destroyed objects, which isExistScene
        /// treats as absent.
        /// </summary>
        private Dictionary<string, GameObject> m_roots;
        /// <summary>
        /// Requests are handled in order; the head is peeked and only dequeued once it is finished.
        /// </summary>
        private System.Collections.Generic.Queue<KeyValuePair<string, RequestOp>> m_requests;
        /// <summary>
        /// Set when an additive load is issued and cleared on the first Update that finds the queue
        /// empty; IsLoadingNow follows it.
        /// </summary>
        private bool m_nowLoadingOneScene;
        /// <summary>
        /// Shared by LoadAddSync and Unload. While it is set, the head request is polled each frame
        /// and not dequeued, so only one async operation runs at a time.
        /// </summary>
        private bool m_isAsyncProc;
        private AsyncOperation m_asyncOpe;

        /// <summary>Sceneを操作できるかどうか</summary>
        public bool IsActive { get; private set; }

        public bool IsLoadingNow { get; private set; }

        public static MultiSceneManager GetInstance()
        {
            return m_instance;
        }


        /// <summary>
        /// Inside this class Destroy(gameObject) resolves to the static Destroy below, which also
        /// removes an entry named after this object from the existing instance's root list.
        /// </summary>
        void Awake()
        {
            if (m_instance == null)
            {
                m_instance = this;
            }
            else
            {
                //  自分の存在を消す
                Destroy(gameObject);

                return;
            }

            // IsActive has a private setter and stays true here, so Update keeps processing.
            IsActive = true;
            m_nowLoadingOneScene = false;
            IsLoadingNow = false;
            m_asyncOpe = null;
            m_roots = new Dictionary<string, GameObject>();
            m_requests = new System.Collections.Generic.Queue<KeyValuePair<string, RequestOp>>();
            m_isActivateCommonScene = false;
            m_isAsyncProc = false;

            m_assetBundleQueue = new System.Collections.Generic.Queue<RegisterLoadAssetsInScene>();
        }

        /// <summary>
        /// Each pass of the loop handles the head request. Passes repeat in the same frame only
        /// while an Active is followed by another Active, or an Inactive by another Inactive; every
        /// other operation takes one frame. Example: a queue of [Active A, Active B, LoadAdd C]
        /// handles A and B in one frame and C in the next.
        /// </summary>
        void Update()
        {
            if (IsActive == false)
            {
                return;
            }


            // 共通シーンのオブジェクトを安全に設置する為に
            if (!m_isActivateCommonScene)
            {
                // Runs once, on the first active Update, queueing Active for each root registered
                // by then.
                RequestCommonScene();
                ActiveateAllScene(true);
                m_isActivateCommonScene = true;
            }


            bool isContinueActiveInactive = false;
            do
            {
                bool nopActiveSet = false;
                bool nopInactiveSet = false;

                if (m_requests.Count > 0)
                {
                    bool isError = false;
                    // Peek, not Dequeue, so an async request stays at the head until it completes.
                    KeyValuePair<string, RequestOp> request = m_requests.Peek();
                    switch (request.Value)
                    {
                        case RequestOp.Load:
                            // No bookkeeping: m_roots and the loading flags stay as they are.
                            Application.LoadLevel(request.Key);

                            break;
                        case RequestOp.LoadAdd:
                            // A scene whose root is still registered is not loaded twice; that is
                            // logged as an error and dequeued.
                            if (!isExistScene(request.Key))
                            {
                                Application.LoadLevelAdditive(request.Key);
                                m_nowLoadingOneScene = true;
                                IsLoadingNow = true;
                            }
                            else
                            {
                                isError = true;
                            }
                            break;
                        case RequestOp.LoadAddSync:
                            // The first visit starts the async load. Later visits poll isDone, and
                            // once it is done the flag clears and the request is dequeued on that
                            // same pass.
                            if (!m_isAsyncProc)
                            {
                                if (!isExistScene(request.Key))
                                {
                                    m_asyncOpe = Application.LoadLevelAdditiveAsync(request.Key);
                                    Sys.Assert(m_asyncOpe != null, request.Key + "シーンがBuild Settings で未登録です");
                                    m_isAsyncProc = true;
                                    m_nowLoadingOneScene = true;
                                    IsLoadingNow = true;
                                }
                                else
                                {
                                    isError = true;
                                }
                            }
                            else
                            {
                                if (m_asyncOpe != null && m_asyncOpe.isDone)
                                {
                                    m_isAsyncProc = false;
                                }
                            }
                            break;
                        case RequestOp.Active:
                        case RequestOp.Inactive:
                            {
                                bool requestActive = false;
                                bool requestInactive = false;
                                if (request.Value == RequestOp.Active)
                                {
                                    requestActive = true;
                                }
                                else
                                {
                                    requestInactive = true;
                                }

                                // PreInactiveSceneRoot is broadcast while the root is still
                                // active, and PostActiveSceneRoot after it is activated, so
                                // receivers get each message while they are active.
                                if (isExistScene(request.Key))
                                {
                                    if (requestInactive)
                                    {
                                        m_roots[request.Key].BroadcastMessage("PreInactiveSceneRoot", null, SendMessageOptions.DontRequireReceiver);
                                    }
                                    m_roots[request.Key].SetActive(request.Value == RequestOp.Active);
                                    if (requestActive)
                                    {
                                        m_roots[request.Key].BroadcastMessage("PostActiveSceneRoot", null, SendMessageOptions.DontRequireReceiver);
                                    }
                                }
                                else
                                {
                                    isError = true;
                                }
                            }
                            break;
                        case RequestOp.Destroy:
                            // This Destroy is the static overload: it removes the root-list entry
                            // keyed by the object's name, which matches request.Key only when the
                            // root was registered under its own name.
                            if (isExistScene(request.Key))
                            {
                                // GameObject をDestroy する
                                Destroy(m_roots[request.Key]);
                            }
                            else
                            {
                                isError = true;
                            }
                            break;
                        case RequestOp.Unload:
                            {
                                if (!m_isAsyncProc)
                                {
                                    // Same polling scheme as LoadAddSync: start once, then wait
                                    // for isDone across frames.
                                    m_asyncOpe = Resources.UnloadUnusedAssets();
                                    m_isAsyncProc = true;
                                }
                                else
                                {
                                    if (m_asyncOpe != null && m_asyncOpe.isDone)
                                    {
                                        m_isAsyncProc = false;
                                    }
                                }
                            }
                            break;
                        case RequestOp.Nop:
                        case RequestOp.Block:
                            break;
                        default:
                            isError = true;
                            break;
                    }

                    // Failed requests are logged and then dequeued like any other, so a bad
                    // request never stalls the queue.
                    if (isError)
                    {
                        Sys.Log("Error:" + request.Key + " " + request.Value);
                    }

                    if (m_isAsyncProc)    // 非同期なら次のポーリングでもう一度調子を見る
                    {
                    }
                    else
                    {
                        m_requests.Dequeue();
                    }

                    // Records which switch was just handled, so the chaining check below can pick
                    // up an identical next request.
                    if (request.Value == RequestOp.Active)
                    {
                        nopActiveSet = true;
                    }

                    if (request.Value == RequestOp.Inactive)
                    {
                        nopInactiveSet  = true;
                    }

                    
                }
                else
                {
                    // Reaching an empty queue marks all queued loads as finished.
                    if (m_nowLoadingOneScene)
                    {
                        m_nowLoadingOneScene = false;
                        IsLoadingNow          = false;
                    }
                }
                // Only keeps looping if the new head is the same switch operation; anything else
                // waits for the next frame.
                if (nopActiveSet || nopInactiveSet)
                {
                    if (m_requests.Count > 0)
                    {
                        KeyValuePair<string, RequestOp> nextRequest = m_requests.Peek();
                        bool isContinueActive = (nextRequest.Value == RequestOp.Active) && nopActiveSet;
                        bool isContinueInactive = (nextRequest.Value == RequestOp.Inactive) && nopInactiveSet;

                        if (isContinueActive || isContinueInactive)
                        {
                            isContinueActiveInactive = true;
                        }
                    }
                    else
                    {
                        isContinueActiveInactive = false;
                    }
                }
                else
                {
                    isContinueActiveInactive = false;
                }
            } while (isContinueActiveInactive);
        }

        // シーンが存在しているかを調べる
        public bool isExistScene(string sceneName)
        {
            // Unity's == makes destroyed objects equal null, so a root that has been destroyed but
            // is still in the dictionary counts as absent.
            return (m_roots.ContainsKey(sceneName) && m_roots[sceneName] != null);
        }

        // GameObject を指定してシーンを登録するメソッド
        public bool EntryScene(string sceneName, GameObject gameObj)
        {
            // すでに違うGameObjectで登録されていたら失敗
            if (m_roots.ContainsKey(sceneName) && m_roots[sceneName] != gameObj && m_roots[sceneName] != null)
            {
                // Fails only when the name is held by a different object that still exists; a
                // repeat of the same object, or replacing a destroyed root, succeeds.
                return false;
            }

            m_roots[sceneName] = gameObj;

            return true;
        }

        // ブロックリクエストがあるかどうか
        public bool IsBlocking()
        {
            // Matches the normalised Block entry that Request stores with an empty scene name.
            return m_requests.Contains(new KeyValuePair<string, RequestOp>(string.Empty, RequestOp.Block));
        }

        // キューに登録する
        public bool Request(string sceneName, RequestOp op)
        {
            // Any queued Block rejects every new request until Update reaches and dequeues it.
            if (m_requests.Contains(new KeyValuePair<string, RequestOp>(string.Empty, RequestOp.Block)))
            {
                Sys.Log("Error:Request Block " + sceneName + " " + op);
                return false;
            }

            // 書き方がジェネリックだとかなり冗長になる
            KeyValuePair<string, RequestOp> value;
            // op がブロックのときはシーン名は無視する
            if (op == RequestOp.Block)
            {
                // The scene name is dropped so the Contains checks, which look for an empty key,
                // find this entry.
                value = new KeyValuePair<string, RequestOp>(string.Empty, op);
            }
            else
            {
                value = new KeyValuePair<string, RequestOp>(sceneName, op);
            }
            m_requests.Enqueue(value);

            return true;
        }

        // 起動時の共通シーンを読み込むリクエスト
        public void RequestCommonScene()
        {
        }

        // 全シーンのオブジェクトの活性状態を操作するリクエスト
        void ActiveateAllScene(bool isActive)
        {
            // Queues Active for each registered root through Request, so nothing is queued while a
            // Block is pending.
            foreach (string sceneName in m_roots.Keys)
            {
                Request(sceneName, RequestOp.Active);
            }
        }

        // GameObjectを管理リストから外してから破棄する
        public static bool Destroy(GameObject gameObj)
        {
            // Removes the root-list entry by the object's name, not by value, then destroys the
            // object. A manager instance must exist. In edit mode DestroyImmediate is used,
            // because deferred Destroy only works while playing.
            if (gameObj != null)
            {
                MultiSceneManager manager = GetInstance();

                manager.GetRootList().Remove(gameObj.name);

                if (Application.isPlaying)
                {
                    UnityEngine.Object.Destroy(gameObj);
                }
                else
                {
                    DestroyImmediate(gameObj);
                }

                return true;
            }

            return false;
        }

        // 現在のシーンのルートの辞書を読み出す
        public Dictionary<string, GameObject> GetRootList()
        {
            // Returns the live dictionary, so changes made by callers affect the manager directly.
            return m_roots;
        }        
    }
}
