/*
 * Wraps resource loading in jobs that are polled by Update and can be cancelled by tag. A job
 * counts as done once its request is cleared. Finishing marks the request finished, drops it, runs
 * the dispose callback once, and runs the finish callback only when the job was not aborted. Async
 * follows an AssetBundleRequest, copying its progress and passing the first loaded asset to a
 * callback. Queue keeps the base behaviour and finishes on its first update.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.SceneManagement;

using XLua;


/// <summary>
/// 资源加载 Job
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class AppAssetJob
{
    public abstract class Job : IDisposable
    {
        // 请求
        AppResourceManager.Request m_request;
        // 标签
        string m_tagName;
        // 完成回调
        Action m_finishDel;
        // 释放回调
        Action m_disposeDel;

        public Job(string tagName, Action finishDel, Action disposeDel)
        {
            m_tagName = tagName;
            m_finishDel = finishDel;
            m_disposeDel = disposeDel;
            // The request is given this job's parameterless Abort method.
            m_request = new AppResourceManager.Request(Abort);
        }

        /// <summary>
        /// With no dispose callback, Dispose does nothing for jobs built here.
        /// </summary>
        public Job(string tagName, Action finishDel)
        {
            m_tagName = tagName;
            m_finishDel = finishDel;
            m_request = new AppResourceManager.Request(Abort);
        }

        /// <summary>
        /// 请求
        /// </summary>
        public AppResourceManager.Request Request { get { return m_request; } }

        /// <summary>
        /// 完成
        /// </summary>
        public bool IsDone { get { return m_request == null; } }

        /// <summary>
        /// 进度
        /// </summary>
        public float Progress { get { return m_request != null ? m_request.progress : 1; } set { if (m_request != null) m_request.progress = value; } }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            // Clearing the delegate after the call means the callback runs at most once, whether
            // Dispose comes from finish or from the owner.
            if (m_disposeDel != null)
            {
                m_disposeDel();
                m_disposeDel = null;
            }
        }

        protected void finish(bool isAbort = false)
        {
            // Clearing m_request makes IsDone true, so later Update, Abort or finish calls return
            // early.
            if (m_request == null)
                return;
            m_request.Finish();
            m_request = null;
            Dispose();
            if (!isAbort)
            {
                // The delegate is detached before it is invoked, so it is not called a second
                // time.
                var tmpDel = m_finishDel;
                m_finishDel = null;
                tmpDel();
            }
        }

        public void Abort()
        {
            if (IsDone)
                return;
            finish(true);
        }

        public void Abort(string tagName)
        {
            // Only a job whose tag equals tagName is aborted, so one tag can cancel a whole group.
            if (m_tagName != tagName)
                return;
            Abort();
        }

        public void Update()
        {
            if (IsDone)
                return;
            update();
        }

        protected virtual void update()
        {
            // The base job finishes on the first Update call.
            finish();
        }
    }

    public class Async : Job
    {
        // Ab包请求
        AssetBundleRequest m_bundleRequest;
        // 请求对象回调
        Action<UnityEngine.Object> m_objDel;

        public Async(string tagName, Action finishDel, Action disposeDel, AssetBundleRequest bundleRequest, Action<UnityEngine.Object> objDel) :
            base(tagName, finishDel, disposeDel)
        {
            m_bundleRequest = bundleRequest;
            m_objDel = objDel;
        }

        protected override void update()
        {
            // Progress is set to 1 before the callback runs; a null or empty asset list passes
            // null to m_objDel.
            if (m_bundleRequest.isDone)
            {
                Progress = 1;
                var assets = m_bundleRequest.allAssets;
                m_objDel(assets != null && assets.Length > 0 ? assets[0] : null);
                finish();
            }
            else
                Progress = m_bundleRequest.progress;
        }
    }

    /// <summary>
    /// 排队任务
    /// </summary>
    public class Queue : Job
    {
        public Queue(string tagName, Action finishDel) :
            base(tagName, finishDel)
        { }
    }
}
