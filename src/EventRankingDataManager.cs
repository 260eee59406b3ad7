/*
 * Holds the event ranking list, the user's own rank and the time of the last update, and downloads
 * the images the list entries need. ResponseInfoSearch is the entry point after a server response:
 * it rebuilds the entry list from the data store, fills MyRank and UpdateTime, then starts a
 * coroutine that queues every entry's requests in DownloadManager and waits for them.
 * DownloadManager polls its queue, removes finished requests and yields a frame every fifteen
 * passes. It calls the completion callback only when the queue empties without an error. SetEvent
 * must be called beforehand so that SetMyRank can find the user's points.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class EventRankingDataManager : MonoSingleton<EventRankingDataManager>
{
    public class MyRankData
    {
        public uint ranking = 0;
        public long point = 0;
    }

    public class UpdateTimeData
    {
        public DateTime time = new DateTime();
    }

    /// <summary>
    /// 検索一覧の読み込み管理
    /// </summary>
    public class DownloadManager        
    {
        // 読み込みリクエスト
        List<AppResourceManager.Request>   m_requestList    = null;
        /// <summary>
        /// Set when a finished request reports an error; it stays set until Clear.
        /// </summary>
        bool                               isError          = false;

        public DownloadManager()
        {
            this.m_requestList = new List<AppResourceManager.Request>();
            this.isError = false;
        }

        public bool IsError
        {
            get
            {
                return this.isError;
            }
        }

        /// <summary>
        /// リクエスト追加
        /// </summary>
        public void Add( AppResourceManager.Request request_ )
        {
            this.m_requestList.Add( request_ );
        }

        /// <summary>
        /// リクエスト追加
        /// </summary>
        public void Add( AppResourceManager.Request[] requests_ )
        {
            if ( requests_ == null )
            {
                return;
            }

            if ( requests_.Length < 1 )
            {
                return;
            }

            this.m_requestList.AddRange( requests_ );
        }

        /// <summary>
        /// クリア
        /// </summary>
        public void Clear()
        {
            this.isError = false;
            this.m_requestList.Clear();
        }

        /// <summary>
        /// 読み込み開始
        /// </summary>
        public IEnumerator Start( Action finish_ )
        {
            // 一度に処理を行う数
            int rest = 15;

            // Each pass of the outer loop scans the queue and removes at most one request, the
            // first one that is null or done without error; pending requests are skipped. cnt
            // counts passes, and after every fifteen passes the coroutine yields one frame, so
            // thirty requests that are already done are removed over two frames.
            int cnt = 0;

            while ( true )
            {
                int reqLen = this.m_requestList.Count;

                for ( int i = 0 ; i < reqLen ; i ++ )
                {
                    AppResourceManager.Request request = this.m_requestList[ i ];

                    if ( request != null )
                    {
                        // 通信中
                        if ( request.IsDone == false )
                        {
                            continue;
                        }

                        // エラー
                        if ( request.IsError == true )
                        {
                            // An error stops the coroutine at once: finish_ is not invoked and the
                            // remaining requests stay queued.
                            this.isError = true;
                            yield break;
                        }
                    }

                    // 処理したものを破棄
                    this.m_requestList.Remove( request );
                    request = null;
                    // Breaking after a removal restarts the scan, since Remove shifts the list
                    // under the current index and reqLen is no longer accurate.
                    break;
                }

                // 処理の終了
                if ( this.m_requestList.Count < 1 )
                {
                    break;
                }

                // When every queued request is still pending, a pass removes nothing and only
                // advances cnt, so the loop keeps polling until one completes.
                ++cnt;

                if ( rest == cnt )
                {
                    cnt = 0;
                    // 一フレーム待つ
                    yield return null;
                }
            }

            if ( finish_ != null )
            {
                finish_.Invoke();
            }

            yield return null;
        }
    }

    //-------------------------------------------------
    // instance param
    //-------------------------------------------------
    List<EventRankingData>      m_searchs       = null;
    MyRankData                  m_myRank        = null;
    UpdateTimeData              m_updateTime    = null;

    DownloadManager             m_download      = null;

    public List<EventRankingData> Searchs
    {
        get
        {
            return this.m_searchs;
        }
    }

    public MyRankData MyRank
    {
        get
        {
            return this.m_myRank;
        }
    }

    public UpdateTimeData UpdateTime
    {
        get
        {
            return this.m_updateTime;
        }
    }

    public LoadingRequestObject LoadingRequestObj
    {
        get;
        private set;
    }

    public Comm.Core.Api.Mypage.Eventranking.Response.Main RankingData
    {
        get
        {
            // Read from the data store on each access; nothing is cached here.
            return Comm.ApiCommManager.Instance.DataStoreReader.MypageEventranking.body;
        }
    }

    protected override void onAwake()
    {
        this.m_download         = new DownloadManager();
        this.LoadingRequestObj  = this.gameObject.AddComponent<LoadingRequestObject>();
    }

    /// <summary>
    /// 再生成
    /// </summary>
    public void ReCreateAll()
    {
        this.ReCreateSearchs();
    }

    /// <summary>
    /// 再生成
    /// </summary>
    public void ReCreateSearchs()
    {
        this.m_searchs = EventRankingData.CreateSearchs();
    }

    /// <summary>
    /// サーバーから貰ったランキング情報検索
    /// </summary>
    public void ResponseInfoSearch( Action finish_ )
    {
        this.ReCreateSearchs();
        this.SetMyRank();
        this.SetUpdateTIme();

        // The list and rank data are rebuilt synchronously before the download coroutine starts,
        // so Searchs, MyRank and UpdateTime are ready while images still load.
        this.StartCoroutine( this.DownloadSearch( finish_ ) );
    }

    /// <summary>
    /// 検索一覧の読み込み開始
    /// </summary>
    public IEnumerator DownloadSearch( Action finish_ = null )
    {
        // m_searchs must already be built by ReCreateSearchs; it is null before the first call.
        int count = this.m_searchs.Count;

        App.Log( "ranking search count:" + count );

        if ( this.m_download.IsError )
        {
            // A failed run leaves its requests and error flag in place; they are dropped here so
            // the new requests start from an empty queue.
            this.m_download.Clear();
        }

        for ( int i = 0 ;i < count ;++ i )
        {
            this.m_download.Add( this.m_searchs[ i ].Download() );
        }

        // Clear runs on success, after finish_. After an error, the queued requests and the
        // error flag are kept until the next search starts.
        IEnumerator download = this.m_download.Start( () =>
        {
            if ( finish_ != null )
            {
                finish_();
            }

            // 初期化
            this.m_download.Clear();
        } );

        // Forwards each yield of the inner enumerator so that a single coroutine started on this
        // manager runs the whole download.
        while ( download.MoveNext() )
        {
            yield return download.Current;
        }
    }

    /// <summary>
    /// 自分のランキング情報
    /// </summary>
    public void SetMyRank()
    {
        if ( this.m_myRank == null )
        {
            this.m_myRank = new MyRankData();
        }

        // 自分の情報
        var myEvent = this.getUserEvent( this.m_eventId );

        if ( myEvent != null )
        {
            // 自分のポイント
            this.m_myRank.point = myEvent.event_point;
        }

        // 自分のランキング
        this.m_myRank.ranking = this.RankingData.self_ranking;
    }

    /// <summary>
    /// 自分のランキング情報
    /// </summary>
    public int GetMyRankIdx()
    {
        int idx = -1;

        var len = this.m_searchs.Count;

        for ( var i = 0 ; i < len ; i ++ )
        {
            EventRankingData data = this.m_searchs[ i ];

            if ( data.myself == true )
            {
                // Returns the entry's index field, which createData sets to its list position; the
                // result is -1 when the user is not in the list.
                idx = data.index;
                break;
            }
        }

        return idx;
    }

    /// <summary>
    /// u_eventから指定のユーザーのイベント情報を取得
    /// </summary>
    private Comm.Core.Api.GenericObjects.User.UEvent.UEventObject getUserEvent( int eventId_ )
    {
        if ( SysUser.Instance.u_event == null )
        {
            return null;
        }

        var len = SysUser.Instance.u_event.Length;

        if ( len < 1 )
        {
            return null;
        }

        // Returns the first record whose event_id matches; the result is null when the array is
        // null, empty or has no match.
        for ( var i = 0 ; i < len; ++ i )
        {
            var e = SysUser.Instance.u_event[ i ];
            if ( e.event_id == eventId_ )
            {
                return e;
            }
        }

        return null;
    }

    /// <summary>
    /// 更新時間取得
    /// </summary>
    public void SetUpdateTIme()
    {
        if ( this.m_updateTime == null )
        {
            this.m_updateTime = new UpdateTimeData();
        }

        // Stores AppUser.Date at the moment the response is handled.
        this.m_updateTime.time = AppUser.Date;
    }

    int m_eventId = 0;
    public void SetEvent( int eventId_ )
    {
        m_eventId = eventId_;
    }

    public void LoadingRequest( System.Collections.IEnumerator enumerator )
    {
        // Goes through the singleton Instance rather than this, wrapping the enumerator in a
        // LoadingRequest for the component added in onAwake.
        MonoSingleton<EventRankingDataManager>.Instance.LoadingRequestObj.LoadRequest( new LoadingRequest( enumerator ) );
    }
}
