/*
 * Loads the main object of asset bundles for callers that identify themselves by a tag name, and
 * hands each object back through a reference-counting tag on its bundle. A load opens the bundle
 * and its dependencies, reads the first asset, swaps its shaders for ones found by name, and
 * records the object in m_objects so Release can find the owning bundle. Loads run in one of three
 * ways: synchronous, asynchronous jobs in m_asyncs, or deferred synchronous jobs in m_queues.
 * Update must be called regularly, because queued and async jobs only advance there. ReleaseTags
 * and ReleaseAll abort pending jobs before they drop tags on the bundles.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// バンドルアセットマネージャー
/// </summary>
public class AppAssetBundleManager
{
    // 非同期最大数
    private const int AsyncCountMax = 3;
    /// <summary>
    /// キューイング最大数
    /// </summary>
    private const int QueueCountMax = 2;
    /// <summary>
    /// アセットオブジェクト
    /// </summary>
    Dictionary<UnityEngine.Object, AppAssetBundle> m_objects;
    /// <summary>
    /// 非同期リスト
    /// </summary>
    LinkedList<AppAssetJob.Job> m_asyncs;
    /// <summary>
    /// 待ち行列
    /// </summary>
    LinkedList<AppAssetJob.Job> m_queues;
    /// <summary>
    /// アセットマネージャー
    /// </summary>
    AppAssetManager m_parent;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="parent">アセットマネージャー</param>
    public AppAssetBundleManager(AppAssetManager parent)
    {
        // Maps each loaded object to the bundle it came from. addObject adds an entry, and the
        // bundle's SubObjectDel callback removes it when the object is destroyed.
        m_objects = new Dictionary<UnityEngine.Object, AppAssetBundle>();
        m_asyncs = new LinkedList<AppAssetJob.Job>();
        m_queues = new LinkedList<AppAssetJob.Job>();
        m_parent = parent;
    }

    /// <summary>
    /// 更新
    /// </summary>
    public void Update()
    {
        // Async jobs are advanced before queued jobs on every call.
        updateAsync();
        updateQueue();
    }

    /// <summary>
    /// 非同期更新
    /// </summary>
    void updateAsync()
    {
        // Only unfinished jobs count toward the limit. For example, with five jobs where the first
        // is done, the first is removed and the next three are updated, which brings count to 3
        // and stops the loop. The fifth job waits for the next Update.
        int count = 0;
        LinkedListNode<AppAssetJob.Job> next;
        for (var node = m_asyncs.First; node != null; node = next)
        {
            // The next node is taken before Remove so that unlinking the current node does not
            // break the walk.
            next = node.Next;
            var job = node.Value;
            job.Update();
            if (job.IsDone)
            {
                m_asyncs.Remove(node);
            }
            else
            {
                ++count;
                if (count >= AsyncCountMax)
                {
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 非同期更新
    /// </summary>
    void updateQueue()
    {
        // This loop matches updateAsync but uses a limit of 2, so at most two pending queued loads
        // run per call.
        int count = 0;
        LinkedListNode<AppAssetJob.Job> next;
        for (var node = m_queues.First; node != null; node = next)
        {
            next = node.Next;
            var job = node.Value;
            job.Update();
            if (job.IsDone)
            {
                m_queues.Remove(node);
            }
            else
            {
                ++count;
                if (count >= QueueCountMax)
                {
                    break;
                }
            }
        }
    }

    /// <summary>
    /// ダウンロード
    /// </summary>
    public AppResourceManager.Request Download(string tagName, AppAssetBundle asset, Action<string> finishDel)
    {
        // Dependencies are downloaded recursively with a null callback, so only the requested
        // bundle's own request reports completion to finishDel.
        if (asset.Dependencies != null)
        {
            int n = asset.Dependencies.Length;
            for (int i = 0; i < n; i++)
            {
                Download(tagName, asset.Dependencies[i], null);
            }
        }
        return asset.Download(tagName, finishDel);
    }

    /// <summary>
    /// アセットバンドルを開く
    /// </summary>
    /// <param name="asset">パッケージ化されたアセットバンドル</param>
    public void Open(string tagName, AppAssetBundle asset, bool isDependencies)
    {
        // Every dependency, however deep, is opened under the dependency tag before the bundle
        // itself. This keeps the bundles its assets reference loaded first.
        if (asset.Dependencies != null)
        {
            int n = asset.Dependencies.Length;
            for (int i = 0; i < n; i++)
            {
                Open(tagName, asset.Dependencies[i], true);
            }
        }

        asset.Open(tagName, isDependencies);
    }

    /// <summary>
    /// アセットバンドルを閉じる
    /// </summary>
    /// <param name="asset">パッケージ化されたアセットバンドル</param>
    public void Close(string tagName, AppAssetBundle asset, bool isDependencies)
    {
        // For dependencies (isDependencies true), AppAssetBundle.Close changes nothing. They stay
        // open until their dependency tag is cleared by ReleaseTag or Release, although the
        // recursion still visits them.
        asset.Close(tagName, isDependencies);

        if (asset.Dependencies != null)
        {
            int n = asset.Dependencies.Length;
            for (int i = 0; i < n; i++)
            {
                Close(tagName, asset.Dependencies[i], true);
            }
        }
    }

    /// <summary>
    /// オブジェクトの追加
    /// </summary>
    /// <param name="asset">アセットバンドル</param>
    void addObject(AppAssetBundle asset)
    {
        // The indexer overwrites any earlier entry for the same object. The callback lets the
        // bundle remove this entry while destroying the object.
        m_objects[asset.Obj] = asset;
        asset.SubObjectDel = subObject;
    }

    /// <summary>
    /// オブジェクトの解放
    /// </summary>
    /// <param name="asset">アセットバンドル</param>
    void subObject(AppAssetBundle asset)
    {
        // This works because releaseObject calls the callback before clearing m_obj, so asset.Obj
        // is still the key.
        m_objects.Remove(asset.Obj);
    }

    /// <summary>
    /// ロード
    /// </summary>
    /// <typeparam name="T">オブジェクトの型/param>
    /// <param name="asset">アセットバンドル</param>
    /// <returns>オブジェクト</returns>
    public T Load<T>(string tagName, AppAssetBundle asset) where T : UnityEngine.Object
    {
        // If the loaded object is not a T, the caller gets null. The object still stays loaded and
        // tagged.
        return load(tagName, asset) as T;
    }

    /// <summary>
    /// ロード
    /// </summary>
    /// <param name="asset">アセットバンドル</param>
    /// <returns>オブジェクト</returns>
    UnityEngine.Object load(string tagName, AppAssetBundle asset)
    {
        // A null tag is only logged, and the load continues.
        if(tagName == null)
        {
            var currentScreen = AppSceneManager.CurrentScreen;
            string Name = Enum.GetName(typeof(AppScreen.ScreenType), currentScreen);            
            App.LogFatal("Load:" + asset.Name + " tagName null / AppSceneManager.CurrentScreen = " + Name);
        }

        // The object is already loaded, so the call only adds tagName as another holder of it.
        if (asset.Obj != null)
        {
            return asset.GetObj(tagName);
        }

        // The bundle is held open under tagName only while its first asset is read. It is closed
        // again right after.
        Open(tagName, asset, false);
        var obj = asset.Load();
        if (obj != null)
        {
            // The object is registered only if the bundle produced one. On failure, GetObj below
            // still adds the tag and returns null.
            asset.Obj = resetShader(obj);
            addObject(asset);
        }
        Close(tagName, asset, false);

        return asset.GetObj(tagName);
    }

    /// <summary>
    /// 非同期ロード
    /// </summary>
    /// <typeparam name="T">オブジェクトの型/param>
    /// <param name="asset">アセットバンドル</param>
    public AppResourceManager.Request LoadAsync<T>(string tagName, AppAssetBundle asset, Action<T> del) where T : UnityEngine.Object
    {
        if(tagName == null)
        {
            App.LogFatal("LoadAsync:" + asset.Name + " tagName null");
        }
        // For an object that is already loaded, the request is finished at once and del runs
        // synchronously before this method returns.
        if (asset.Obj != null)
        {
            AppResourceManager.Request request = new AppResourceManager.Request(delegate { });
            request.Finish();
            del(asset.GetObj(tagName) as T);
            return request;
        }
        // The bundle stays open until the job runs its close action. If another load has set Obj
        // first, the object callback keeps that earlier object and ignores this one.
        Open(tagName, asset, false);
        var result = new AppAssetJob.Async(tagName, () => del(asset.GetObj(tagName) as T), () => Close(tagName,asset,false), asset.LoadAsync(), delegate(UnityEngine.Object obj)
        {
            if(obj == null || asset.Obj != null)
            {
                return;
            }
            asset.Obj = resetShader(obj);
            addObject(asset);
        });
        // The job is advanced by updateAsync and removed there once it is done.
        m_asyncs.AddLast(result);
        return result.Request;
    }

    /// <summary>
    /// 待ち行列ロード
    /// </summary>
    /// <typeparam name="T">オブジェクトの型/param>
    /// <param name="asset">アセットバンドル</param>
    public AppResourceManager.Request LoadQueue<T>(string tagName, AppAssetBundle asset, Action<T> del) where T : UnityEngine.Object
    {
        if(tagName == null)
        {
            App.LogFatal("LoadQueue:" + asset.Name + " tagName == null");
        }
        if (asset.Obj != null)
        {
            AppResourceManager.Request request = new AppResourceManager.Request(delegate { });
            request.Finish();

            del(asset.GetObj(tagName) as T);
            return request;
        }

        // Nothing is opened here. When the job runs, it calls the synchronous load, so the work is
        // deferred but still blocks during that update.
        var result = new AppAssetJob.Queue(tagName, () => del(load(tagName,asset) as T));
        m_queues.AddLast(result);
        return result.Request;
    }

    /// <summary>
    /// 全て中止
    /// </summary>
    public void AbortAll()
    {
        // Each job is aborted while the list is walked. The list is then cleared in one step, so
        // nodes are not removed one by one.
        for (var node = m_asyncs.First; node != null; node = node.Next)
        {
            var job = node.Value;
            job.Abort();
        }
        m_asyncs.Clear();
        for (var node = m_queues.First; node != null; node = node.Next)
        {
            var job = node.Value;
            job.Abort();
        }
        m_queues.Clear();
    }

    /// <summary>
    /// 全て解放
    /// </summary>
    public void ReleaseAll()
    {
        // Jobs are aborted first so that no pending load can register an object after the bundles'
        // tags are cleared.
        AbortAll();
        foreach (var bundle in m_parent.Bundles)
        {
            AppAssetBundle asset = bundle.Value;
            asset.Release();
        }
    }

    /// <summary>
    /// タグの解放
    /// </summary>
    public void ReleaseTags(string tagName)
    {
        // Each job is asked to drop tagName. Only jobs that report done afterwards are removed,
        // and jobs still used by other tags stay in the list.
        LinkedListNode<AppAssetJob.Job> next;
        for (var node = m_asyncs.First; node != null; node = next)
        {
            next = node.Next;
            var job = node.Value;
            job.Abort(tagName);
            if (job.IsDone)
            {
                m_asyncs.Remove(node);
            }
        }
        for (var node = m_queues.First; node != null; node = next)
        {
            next = node.Next;
            var job = node.Value;
            job.Abort(tagName);
            if (job.IsDone)
            {
                m_queues.Remove(node);
            }
        }
        // Every bundle known to the parent loses tagName from its object, open and dependency-open
        // tags.
        foreach (var bundle in m_parent.Bundles)
        {
            AppAssetBundle asset = bundle.Value;
            asset.ReleaseTag(tagName);
        }
    }

    /// <summary>
    /// 解放
    /// </summary>
    /// <param name="obj">Resourcesロードするオブジェクト</param>
    /// <param name="tagName">タグ名</param>
    public void Release(UnityEngine.Object obj, string tagName)
    {
        AppAssetBundle asset;
        // Objects that were not loaded through this manager are ignored.
        if (!m_objects.TryGetValue(obj, out asset))
        {
            return;
        }
        asset.ReleaseObject(tagName);
    }

    /// <summary>
    /// シェーダーのリセット
    /// </summary>
    /// <param name="obj">オブジェクト/param>
    private UnityEngine.Object resetShader(UnityEngine.Object obj)
    {
        // For a GameObject, every Renderer, UITexture, UITextureAlphaTransition and UIAtlas in its
        // children, inactive ones included, gets its material's shader replaced by the shader that
        // Shader.Find returns for the same name.
        GameObject gameObj = obj as GameObject;
        if (gameObj != null)
        {
            gameObj.SetComponentsInChildren<Renderer>(true, delegate(Renderer renderer)
            {
                if (renderer != null && renderer.sharedMaterials != null)
                {
                    // sharedMaterials are the material assets themselves, so the swap affects
                    // every user of those materials.
                    Material[] materials = renderer.sharedMaterials;
                    int nMat = materials.Length;
                    for (int i = 0; i < nMat; i++)
                    {
                        Material material = materials[i];
                        if (material != null)
                        {
                            if (material.shader != null)
                            {
                                Shader shader = Shader.Find(material.shader.name);
                                if (shader != null)
                                {
                                    material.shader = shader;
                                }
                            }
                        }
                    }
                }
                return true;
            });
            gameObj.SetComponentsInChildren<UITexture>(true, delegate(UITexture tex)
            {
               if (tex != null)
                {
                    if (tex.material != null)
                    {
                        if (tex.material.shader != null)
                        {
                            Shader shader = Shader.Find(tex.material.shader.name);
                            if (shader != null)
                            {
                                tex.material.shader = shader;
                            }
                        }
                    }
                }
                return true;
            });
            gameObj.SetComponentsInChildren<UITextureAlphaTransition>(true, delegate (UITextureAlphaTransition tex)
            {
                if (tex != null)
                {
                    if (tex.material != null)
                    {
                        if (tex.material.shader != null)
                        {
                            Shader shader = Shader.Find(tex.material.shader.name);
                            if (shader != null)
                            {
                                tex.material.shader = shader;
                            }
                        }
                    }
                }
                return true;
            });
            gameObj.SetComponentsInChildren<UIAtlas>(true, delegate (UIAtlas atlas)
            {
                if (atlas != null)
                {
                    if (atlas.spriteMaterial != null)
                    {
                        if (atlas.spriteMaterial.shader != null)
                        {
                            Shader shader = Shader.Find(atlas.spriteMaterial.shader.name);
                            if (shader != null)
                            {
                                atlas.spriteMaterial.shader = shader;
                            }
                        }
                    }
                }
                return true;
            });
            return obj;
        }
        // For a bundled shader, the shader found by name is returned in its place. If none is
        // found, the bundled shader is returned unchanged.
        Shader shaderObj = obj as Shader;
        if(shaderObj != null)
        {
            Shader shader = Shader.Find(shaderObj.name);
            if(shader != null)
            {
                shaderObj = shader;
            }
            return shaderObj;
        }
        // A Material has its shader swapped in place. Objects of any other type pass through
        // unchanged.
        Material material1 = obj as Material;
        if (material1 != null)
        {
            if (material1.shader != null)
            {
                Shader shader = Shader.Find(material1.shader.name);
                if (shader != null)
                {
                    material1.shader = shader;
                }
            }
            return obj;
        }
        return obj;
    }
}
