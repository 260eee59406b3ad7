/*
 * Tracks one file download as an order that several requesters share, writes the streamed bytes to
 * local storage and reports progress, success or error back to each requester. Order keeps the
 * list of callbacks, each holding a resource request handed out by Add, and the order counts as
 * done once finish clears that list. The caller drives it with Send, then Update every frame,
 * which pushes Progress into every pending request and lets Download poll the HTTP transfer.
 * Download streams with BestHTTP, appends fragments to the file and, on a retry, resumes with a
 * Range header from the bytes already written. Errors go through onError: orders without UI finish
 * at once with the error, others stay pending and open the error dialog, which cancels, retries or
 * freezes them.
 */
using BestHTTP;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class AppAssetOrder
{
    /// <summary>
    /// Static xLua bridges; when one is set, it takes over the constructor body or GetRename.
    /// </summary>
    static XLua.DelegateBridge _c__Hotfix0_ctor;
    static XLua.DelegateBridge __Hotfix0_GetRename;

    public AppAssetOrder()
    {
        if (_c__Hotfix0_ctor != null)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp27(this);
        }
    }

    #region Info

    public class Info
    {
        public float nowProgress;
        public ulong nowSize;
        public ulong nowSizeMax;
        public float totalProgress;
        public ulong totalSize;
        public ulong totalSizeMax;
        public int totalCount;
        public int finishCount;
        public int uiCount;
    }

    #endregion Info

    #region Order

    public abstract class Order
    {
        /// <summary>
        /// One requester of the order: the request it was given, the tag AbortTag matches against,
        /// and the delegate called with the order's path on success.
        /// </summary>
        private class Callback
        {
            public AppResourceManager.Request request;
            public string tagName;
            public Action<string> finishDel;

            public Callback(AppResourceManager.Request _request, string _tagName, Action<string> _finishDel)
            {
                request = _request;
                tagName = _tagName;
                finishDel = _finishDel;
            }

            /// <summary>
            /// Ends this requester's request with the Abort error unless it already finished;
            /// finishDel is left uncalled.
            /// </summary>
            public void Abort()
            {
                if (!request.IsDone)
                {
                    request.Finish();
                    request.errorType = AppResource.ErrorType.Abort;
                }
            }
        }

        private string m_path;
        /// <summary>
        /// Pending requesters. Aborted entries are set to null rather than removed, so indexes stay
        /// stable inside the loops below; only finish clears the list, which is what makes IsDone
        /// true.
        /// </summary>
        private List<Callback> m_callbacks = new List<Callback>();
        protected Procedure m_proc = new Procedure();

        public Order(string path)
        {
            m_path = path;
        }

        /// <summary>
        /// Asset orders take their path from the asset name and their expected size from the asset
        /// through SizeMax.
        /// </summary>
        public Order(AppAsset asset)
        {
            m_asset = asset;
            m_path = asset.Name;
        }

        public AppResource.ErrorType ErrorType
        {
            get;
            set;
        }

        public bool IsError
        {
            get { return ErrorType != AppResource.ErrorType.None; }
        }

        public bool IsSend
        {
            get;
            protected set;
        }

        public bool IsFreeze
        {
            get;
            protected set;
        }

        /// <summary>
        /// Done means no requester remains, so an order never given a requester by Add counts as
        /// done, and Send, Update and the other public steps return at once.
        /// </summary>
        public bool IsDone
        {
            get { return m_callbacks.Count == 0; }
        }

        public bool IsNoUI
        {
            get;
            protected set;
        }

        public string Url
        {
            get;
            protected set;
        }

        public float Progress
        {
            get;
            protected set;
        }

        /// <summary>
        /// Exact comparison works because finish sets Progress to exactly 1.
        /// </summary>
        public bool IsFinish
        {
            get { return Progress == 1.0f; }
        }

        protected AppAsset m_asset;

        protected AppAsset Asset
        {
            get { return m_asset; }
        }

        /// <summary>
        /// Expected size comes only from an asset; path-only orders report 0 here.
        /// </summary>
        public uint SizeMax
        {
            get { return (m_asset != null) ? m_asset.Size : 0; }
        }

        public virtual uint Size
        {
            get { return 0; }
        }

        /// <summary>
        /// Registers a requester and returns its request. The delegate given to the request only
        /// raises a failed assertion; the request is finished later by finish or by Callback.Abort.
        /// </summary>
        public AppResourceManager.Request Add(string tagName, Action<string> finishDel)
        {
            var request = new AppResourceManager.Request((Action)(() =>
            {
                App.Assert(false, "ダウンロード中断禁止！");
            }));
            m_callbacks.Add(new Callback(request, tagName, finishDel));
            return request;
        }

        /// <summary>
        /// IsSend stops a second send; Retry clears it so the next Send starts a new transfer.
        /// </summary>
        public void Send()
        {
            if (IsDone || IsFreeze)
            {
                return;
            }

            if (!IsSend)
            {
                IsSend = true;
                send();
            }
        }

        protected virtual void send()
        {
        }

        /// <summary>
        /// Once IsFreeze is set, Send, Freeze, Cancel, Retry, AbortTag and Update all return early,
        /// while Abort still works.
        /// </summary>
        public void Freeze()
        {
            if (IsDone || IsFreeze)
            {
                return;
            }

            IsFreeze = true;
            freeze();
        }

        protected virtual void freeze()
        {
        }

        /// <summary>
        /// Cancel only stops the transfer through cancel; requesters, ErrorType and IsSend stay as
        /// they are, so the order stays pending until Retry and Send.
        /// </summary>
        public void Cancel()
        {
            if (IsDone || IsFreeze)
            {
                return;
            }

            cancel();
        }

        protected virtual void cancel()
        {
        }

        public void Retry(string url)
        {
            if (IsDone || IsFreeze)
            {
                return;
            }

            if (url != null)
            {
                var prevhost = Url.Split('/')[2];
                var host = url.Split('/')[2];
                Url = Url.Replace(prevhost, host);
            }

            App.Log("<color=blue>download retry:{0}:{1}</color>", AppAssetManager.ResourceUrl.TotalRetryCount, Url);

            ErrorType = AppResource.ErrorType.None;
            IsSend = false;
        }

        /// <summary>
        /// Aborts every remaining requester, lets the subclass stop its transfer, then finishes
        /// with the Abort error. Because every entry is already null, finish calls no finishDel and
        /// only clears the list and the asset's order.
        /// </summary>
        public void Abort()
        {
            if (IsDone)
            {
                return;
            }

            var callbackCount = m_callbacks.Count;
            if (callbackCount > 0)
            {
                for (int i = 0; i < callbackCount; ++i)
                {
                    var callback = m_callbacks[i];
                    if (callback == null)
                    {
                        continue;
                    }
                    callback.Abort();
                    m_callbacks[i] = null;
                }
            }
            abort();
            ErrorType = AppResource.ErrorType.Abort;
            finish();
        }

        protected virtual void abort()
        {
        }

        private void abortCallback(int index)
        {
            var callbackCount = m_callbacks.Count;
            if (callbackCount > index)
            {
                var callback = m_callbacks[index];
                if (callback != null)
                {
                    callback.Abort();
                    m_callbacks[index] = null;
                }

                for (int i = 0; i < callbackCount; ++i)
                {
                    if (m_callbacks[i] != null)
                    {
                        return;
                    }
                }
                Abort();
            }
        }

        /// <summary>
        /// Aborts the requesters with this tag; when no other live requester remains (isAbort stays
        /// true) the whole order is aborted. Example: tags A, A, B with A aborted leaves B, so the
        /// transfer goes on. A null tag does nothing.
        /// </summary>
        public void AbortTag(string tagName)
        {
            if (IsDone || IsFreeze)
            {
                return;
            }

            var callbackCount = m_callbacks.Count;
            if (callbackCount > 0 && tagName != null)
            {
                var isAbort = true;
                for (int i = 0; i < callbackCount; ++i)
                {
                    var callback = m_callbacks[i];
                    if (callback == null)
                    {
                        continue;
                    }

                    if (callback.tagName == tagName)
                    {
                        callback.Abort();
                        m_callbacks[i] = null;
                    }
                    else
                    {
                        isAbort = false;
                    }
                }

                if (isAbort)
                {
                    Abort();
                }
            }
        }

        /// <summary>
        /// Completes the order: Progress becomes 1, the subclass cleans up, then each live
        /// requester's request is finished with the order's ErrorType and, only without error, its
        /// finishDel gets the order path. Clearing the list afterwards makes IsDone true, and the
        /// asset's order link is cleared last.
        /// </summary>
        protected void finish()
        {
            Progress = 1;
            onFinish();

            var callbackCount = m_callbacks.Count;
            for (int i = 0; i < callbackCount; ++i)
            {
                var callback = m_callbacks[i];
                if (callback == null)
                {
                    continue;
                }
                var request = callback.request;
                if (!request.IsDone)
                {
                    request.Finish();
                    request.errorType = ErrorType;
                }

                if (!AppResource.IsError(ErrorType))
                {
                    // finishDel is cleared before the call so it cannot run twice for this
                    // requester.
                    var func = callback.finishDel;
                    callback.finishDel = null;
                    if (func != null)
                    {
                        func(m_path);
                    }
                }
            }
            m_callbacks.Clear();

            if (m_asset != null)
            {
                m_asset.ClearOrder();
            }
        }

        /// <summary>
        /// Records the error, so later HTTP callbacks see IsError and return early. Orders without
        /// UI finish at once so requesters receive the error; others stay pending and, except for
        /// Abort, open the error dialog, which then cancels and retries or freezes the orders.
        /// </summary>
        protected void onError(AppResource.ErrorType errorType)
        {
            App.Log("<color=red>download err:{0}, {1}</color>", errorType, Url);
            ErrorType = errorType;

            if (IsNoUI)
            {
                finish();
            }
            else
            {
                if (ErrorType != AppResource.ErrorType.Abort)
                {
                    AppResource.OpenErrorDialog(ErrorType, m_path);
                }
            }
        }

        protected virtual void onFinish()
        {
        }

        /// <summary>
        /// Per-frame step: copies Progress into each unfinished request, then runs the subclass
        /// poll and the procedure.
        /// </summary>
        public void Update()
        {
            if (IsDone || IsFreeze)
            {
                return;
            }

            var callbackCount = m_callbacks.Count;
            for (int i = 0; i < callbackCount; ++i)
            {
                var callback = m_callbacks[i];
                if (callback == null)
                {
                    continue;
                }
                var request = callback.request;
                if (!request.IsDone)
                {
                    request.progress = Progress;
                }
            }

            update();
            m_proc.Update();
        }

        protected virtual void update()
        {
        }
    }

    #endregion Order

    #region Download

    public class Download : Order
    {
        /// <summary>
        /// Bytes per streamed fragment: 1024 * 256 = 262144.
        /// </summary>
        private const int StreamBufferSize = 1024 * 256;

        private BestHTTP.HTTPRequest m_request;
        private string m_pathStorage;

        /// <summary>
        /// Expected total bytes: the asset size, or when that is 0, the first content-length header
        /// seen.
        /// </summary>
        private uint m_sizeMax;
        /// <summary>
        /// m_sizeNow is bytes received by the current HTTP request; m_sizeFragments is bytes of it
        /// already written to the file; m_sizeCache is bytes written by earlier requests and serves
        /// as the resume offset.
        /// </summary>
        private uint m_sizeNow;
        private uint m_sizeFragments;
        private uint m_sizeCache;
        private bool m_isNoBackup;
        private uint ResVersion
        {
            get; set;
        }
        /// <summary>
        /// Seconds with no newly received bytes; only orders without UI accumulate it.
        /// </summary>
        private float m_secTimeout;

        public Download(string url, string pathStorage, bool isNoUI) : base(pathStorage)
        {
            m_pathStorage = pathStorage;
            IsNoUI = isNoUI;
            Url = url;
            m_sizeMax = SizeMax;
        }

        /// <summary>
        /// The URL is the version's base URL plus the name from GetRename; the file goes under the
        /// private resource directory.
        /// </summary>
        public Download(uint version, AppAsset asset) : base(asset)
        {
            ResVersion = version;
            string strLastUrl = AppAssetManager.GetUrl(version);
            m_pathStorage = AppAssetManager.PathPrivate + "resource/" + asset.Name;
            Url = strLastUrl + AppAssetOrder.GetRename(asset.Name);
            m_sizeMax = SizeMax;
        }

        /// <summary>
        /// Bytes held so far, counting earlier attempts.
        /// </summary>
        public override uint Size
        {
            get { return m_sizeNow + m_sizeCache; }
        }

        /// <summary>
        /// An asset whose stored file already verifies finishes without any request.
        /// </summary>
        protected override void send()
        {
            if (Asset != null && Asset.Verify())
            {
                finish();
                return;
            }
            download(Url);
            if (m_request != null)
            {
                m_request.Send();
                m_proc.Func = null;
            }
        }

        /// <summary>
        /// Removes a stale file so appends start from an empty file.
        /// </summary>
        private void deleteFile()
        {
            FileInfo file_info = new FileInfo(m_pathStorage);
            if (file_info.Exists)
            {
                file_info.Delete();
                m_sizeNow = 0;
            }
        }

        /// <summary>
        /// freeze, cancel and abort stop the transfer the same way; after the abort, onPost is
        /// detached from the request.
        /// </summary>
        protected override void freeze()
        {
            if (m_request != null)
            {
                m_request.Abort();
                m_request.Callback = null;
            }
        }

        protected override void cancel()
        {
            if (m_request != null)
            {
                m_request.Abort();
                m_request.Callback = null;
            }
        }

        protected override void abort()
        {
            if (m_request != null)
            {
                m_request.Abort();
                m_request.Callback = null;
            }
        }

        /// <summary>
        /// Releases the request when the order finishes, including on Abort and on an asset that
        /// verified at send time.
        /// </summary>
        protected override void onFinish()
        {
            if (m_request != null)
            {
                m_request.Dispose();
                m_request.Callback = null;
                m_request = null;
            }
        }

        /// <summary>
        /// Starts a streaming request that onPost serves as fragments arrive. If earlier attempts
        /// wrote bytes, they move into m_sizeCache and a Range header asks for the rest; example:
        /// 300 cached plus 200 fragment bytes from the last try give a range from 500, appended to
        /// the file. With nothing written, any old file is deleted first.
        /// </summary>
        protected void download(string url)
        {
            App.Log("download: " + url);

            var dir = new DirectoryInfo(Path.GetDirectoryName(m_pathStorage));
            if (!dir.Exists)
            {
                dir.Create();
            }

            // Detaches the previous request so its late callbacks no longer reach onPost.
            if (m_request != null)
            {
                m_request.Callback = null;
            }
            m_request = new HTTPRequest(new Uri(url), onPost);
            m_request.DisableCache = true;
            m_request.UseStreaming = true;
            m_request.StreamFragmentSize = StreamBufferSize;

            if (m_sizeFragments > 0 || m_sizeCache > 0)
            {
                m_sizeCache += m_sizeFragments;
                m_sizeFragments = 0;
                m_request.SetRangeHeader((int)m_sizeCache);
            }
            else
            {
                deleteFile();
            }
        }

        /// <summary>
        /// Serves both progress and completion: while Processing and on Finished, new fragments go
        /// to disk; once streaming ends the file is verified and the order finished.
        /// </summary>
        private void onPost(BestHTTP.HTTPRequest request, BestHTTP.HTTPResponse response)
        {
            // After an error the order waits for Retry, so callbacks that still arrive are
            // ignored.
            if (IsError)
            {
                return;
            }
            switch (request.State)
            {
                // The request finished without any problem.
                case HTTPRequestStates.Processing:
                case HTTPRequestStates.Finished:
                    {
                        setSizeMax(response);
                        // Checks storage only for the part still missing; e.g. 1000 expected with
                        // 300 cached asks for 700 bytes. On shortage cheackStorage has already
                        // raised the Storage error.
                        if (m_sizeMax > 0 && m_sizeMax > m_sizeCache && !cheackStorage(m_sizeMax - m_sizeCache))
                        {
                            break;
                        }

                        if (response.IsSuccess)
                        {
                            setFragments(response.GetStreamedFragments());
                            if (response.IsStreamingFinished)
                            {
                                // A completed download resets the shared retry counter and error
                                // number.
                                AppAssetManager.ResourceUrl.CleanRetryCount();
                                AppAssetManager.ResourceUrl.CleanErrNo();

                                m_request.Dispose();
                                m_request = null;
                                // verify may raise onError, which handles the order itself, so
                                // finish() runs here only when there is no error.
                                verify();
                                if (!IsError)
                                {
                                    finish();
                                }
                            }
                        }
                        else
                        {
                            request = null;
                            onError(AppResource.ErrorType.Web);
                        }
                    }
                    break;
                // The request finished with an unexpected error. The request's Exception property may contain more info about the error.
                case HTTPRequestStates.Error:
                    {
                        request = null;
                        onError(AppResource.ErrorType.Web);
                    }
                    break;

                // The request aborted, initiated by the user.
                case HTTPRequestStates.Aborted:
                    request = null;
                    onError(AppResource.ErrorType.Abort);
                    break;

                // Connecting to the server is timed out.
                case HTTPRequestStates.ConnectionTimedOut:
                case HTTPRequestStates.TimedOut:
                    request = null;
                    onError(AppResource.ErrorType.TimeOut);
                    break;
            }
        }

        /// <summary>
        /// Fills m_sizeMax only while it is still 0, so an asset's size is kept.
        /// </summary>
        private void setSizeMax(HTTPResponse response)
        {
            if (m_sizeMax == 0 && response != null)
            {
                var range = response.GetFirstHeaderValue("content-length");
                if (!string.IsNullOrEmpty(range))
                {
                    m_sizeMax = uint.Parse(range);
                }
            }
        }

        /// <summary>
        /// Writes the fragments first, then adds their lengths to m_sizeFragments, so the counter
        /// matches bytes already on disk.
        /// </summary>
        private void setFragments(List<byte[]> fragments)
        {
            if (fragments == null)
            {
                return;
            }

            int count = fragments.Count;
            if (count == 0)
            {
                return;
            }

            writeStorage(fragments);

            for (int i = 0; i < count; ++i)
            {
                m_sizeFragments += (uint)fragments[i].Length;
            }
        }

        /// <summary>
        /// Progress counts cached bytes too; e.g. 300 cached, 200 received and 1000 expected give
        /// 0.5. Returns whether the current request received more bytes since the last call, which
        /// update uses as its stall check.
        /// </summary>
        private bool setProcess(HTTPRequest request)
        {
            if (request.Response != null)
            {
                setSizeMax(request.Response);
            }
            var prevNow = m_sizeNow;
            m_sizeNow = (uint)request.Downloaded;
            if (m_sizeMax > 0)
            {
                Progress = (float)((m_sizeNow + m_sizeCache) / (double)m_sizeMax);
            }
            else
            {
                Progress = 0f;
            }
            return (m_sizeNow > prevNow);
        }

        /// <summary>
        /// Polls only a sent, live, error-free transfer. For orders without UI, 5 seconds of
        /// accumulated frame time without growth raise TimeOut; orders with UI get no such timeout
        /// here.
        /// </summary>
        protected override void update()
        {
            if (m_request == null || !IsSend || IsError || IsDone)
            {
                return;
            }

            if (setProcess(m_request))
            {
                m_secTimeout = 0f;
            }
            else
            {
                if (IsNoUI)
                {
                    m_secTimeout += Time.deltaTime;

                    if (m_secTimeout >= 5f)
                    {
                        m_secTimeout = 0f;
                        onError(AppResource.ErrorType.TimeOut);
                    }
                }
            }
        }

        /// <summary>
        /// Raises the Storage error through onError when the free space check fails.
        /// </summary>
        private bool cheackStorage(uint size)
        {
            if (!AppAssetManager.IsStorageSize(size))
            {
                onError(AppResource.ErrorType.Storage);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Append mode keeps bytes from earlier attempts. The no-backup flag is set once, after the
        /// first nonempty write.
        /// </summary>
        private void writeStorage(List<byte[]> fragments)
        {
            using (var s = new FileStream(m_pathStorage, FileMode.Append))
            {
                int count = fragments.Count;
                for (int i = 0; i < count; ++i)
                {
                    s.Write(fragments[i], 0, fragments[i].Length);
                }

                if (!m_isNoBackup && s.Length > 0)
                {
                    m_isNoBackup = true;
                    AppPath.SetNoBackupFlag(m_pathStorage);
                }
            }
        }

        /// <summary>
        /// Sets the no-backup flag if no write did, then checks the result: an asset must pass
        /// Asset.Verify, otherwise the file must exist and its length must equal m_sizeMax. A
        /// length mismatch deletes the file and resets m_sizeNow before raising Hash.
        /// </summary>
        private void verify()
        {
            if (!m_isNoBackup)
            {
                m_isNoBackup = true;
                AppPath.SetNoBackupFlag(m_pathStorage);
            }
            if (Asset != null)
            {
                if (!Asset.Verify())
                {
                    onError(AppResource.ErrorType.Hash);
                }
            }
            else
            {
                var file_info = new FileInfo(m_pathStorage);
                if (!file_info.Exists)
                {
                    onError(AppResource.ErrorType.Write);
                    return;
                }

                var size = (uint)file_info.Length;
                if (m_sizeMax != size)
                {
                    file_info.Delete();
                    m_sizeNow = 0;
                    onError(AppResource.ErrorType.Hash);
                }
            }
        }
    }

    #endregion Download

    /// <summary>
    /// Maps an asset name to its download file name; without a registered hotfix the name is
    /// returned unchanged.
    /// </summary>
    public static string GetRename(string name)
    {
        if (__Hotfix0_GetRename != null)
        { return __Hotfix0_GetRename.__Gen_Delegate_Imp128(name); }

        return name;
    }
}
