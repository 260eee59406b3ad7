/*
 * Runs one embedded web view (a UniWebView added to this object's first child) for in-game pages.
 * It loads configured pages with identifying request headers and other sites without them, turns
 * links tapped inside the page into screen changes or external browser launches, and fits the
 * native view inside an NGUI UIPanel by turning the panel's size and position into pixel insets.
 * The static wrappers forward to the instance registered in Awake. WebViewInit must fill the URL
 * properties from the server config before host matching can succeed. On Android, pausing the app
 * destroys the view, resuming rebuilds it and replays the last load, and insets are reapplied
 * every tenth frame.
 */
using UnityEngine;

using System;

using Comm;

// WebViewを管理。
public class AppWebViewManager : MonoBehaviour
{
	/// <summary>
	/// Only the first instance to wake is registered; later ones never replace it. The static
	/// wrappers read Instance without a null check, so a registered instance must exist before any
	/// of them are called.
	/// </summary>
	private static AppWebViewManager s_instance = null;
	public static AppWebViewManager Instance {
		get	{
			return s_instance;
		}
	}

    /// <summary>
    /// Reference width that panel coordinates are measured against; the inset math divides panel
    /// width by it and scales the screen height to match.
    /// </summary>
    private const float RATIO_VIEW_WIDTH = 1136f;
    
	/// <summary>
	/// Each member matches one of the URL properties below.
	/// </summary>
	public enum webViewType : int {
		Store = 0,              // ストア
		Mainte = 1,             // メンテナンス
		NewsAll = 2,            // お知らせ（すべて）
		NewsEvent = 3,          // お知らせ（イベント）
		NewsTrouble = 4,        // お知らせ（不具合）
		Scout = 5,              // 部員補充
		Specified = 6,          // 特商法
		Settlement = 7,         // 収納代行ID決済
		BeforeInquiry = 8,      // ログイン前メニュー最下部
        Terms = 9,              // 配布利用規約
        Privacypolicy = 10,     // 配布プライバシーポリシー
        Right = 11,             // 配布権利表示
        Help = 12,              // 配布ヘルプ
        TermsOnly = 13,         // 利用規約
        TransferTwitter = 14,   // データ移行ツイッターシェア
        BackupTwitter = 15      // データ連携ツイッターシェア
    };


    // WebView表示用のGameObject.
    // BGで使われる可能性が無くもないのでFindもしくはSTaticで参照しない。
    private UnityEngine.GameObject m_webViewGameObject;
    /// <summary>
    /// Assigned in Start from child 0. Every UniWebView component is added to this object, and its
    /// name is passed to the plugin when insets change.
    /// </summary>
    public UnityEngine.GameObject webViewGameObject {
        get { return m_webViewGameObject; }
        private set { m_webViewGameObject = value; }
    }

    // URLの上書き。ストア.
    private string m_storeURL;
	/// <summary>
	/// This and the other URL properties are set only by _webViewInit and stay null until it runs.
	/// </summary>
	public string storeURL {
        get { return m_storeURL; }
        private set { m_storeURL = value; }
    }
    
    // URLの上書き。メンテ.
    private string m_mainteURL;
    public string mainteURL {
        get { return m_mainteURL; }
        private set { m_mainteURL = value; }
    }
    
    // URLの上書き。ニュース.
    private string m_newsAllURL;
    public string newsAllURL {
        get { return m_newsAllURL; }
        private set { m_newsAllURL = value; }
    }
    
    // URLの上書き。ニュース.
    private string m_newsEventURL;
    public string newsEventURL {
        get { return m_newsEventURL; }
        private set { m_newsEventURL = value; }
    }
    
    // URLの上書き。ニュース.
    private string m_newsTroubleURL;
    public string newsTroubleURL {
        get { return m_newsTroubleURL; }
        private set { m_newsTroubleURL = value; }
    }
    
    // URLの上書き。スカウト.
    private string m_scoutURL;
    public string scoutURL {
        get { return m_scoutURL; }
        private set { m_scoutURL = value; }
    }
    
    // URLの上書き。特商法.
    private string m_specifiedURL;
    public string specifiedURL {
        get { return m_specifiedURL; }
        private set { m_specifiedURL = value; }
    }
    
    // URLの上書き。収納代行ID決済.
    private string m_settlementURL;
    public string settlementURL {
        get { return m_settlementURL; }
        private set { m_settlementURL = value; }
    }

	// URLの上書き。ログイン前用.
	private string m_beforeInquiryURL;
	public string beforeInquiryURL {
        get { return m_beforeInquiryURL; }
        private set { m_beforeInquiryURL = value; }
    }

    // URLの上書き。配布規約用.
    private string m_termsURL;
    public string termsURL {
        get { return m_termsURL; }
        private set { m_termsURL = value; }
    }

    // URLの上書き。配布プライバシーポリシー用.
    private string m_privacypolicyURL;
    public string privacypolicyURL {
        get { return m_privacypolicyURL; }
        private set { m_privacypolicyURL = value; }
    }

    // URLの上書き。配布権利表示.
    private string m_rightURL;
    public string rightURL {
        get { return m_rightURL; }
        private set { m_rightURL = value; }
    }

    // URLの上書き。配布ヘルプ.
    private string m_helpURL;
    public string helpURL {
        get { return m_helpURL; }
        private set { m_helpURL = value; }
    }

    // URLの上書き。データ移行ツイッターシェア.
    private string m_transferTwitterURL;
    public string transferTwitterURL {
        get { return m_transferTwitterURL; }
        private set { m_transferTwitterURL = value; }
    }

    // URLの上書き。データ連携ツイッターシェア.
    private string m_backupTwitterURL;
    public string backupTwitterURL {
        get { return m_backupTwitterURL; }
        private set { m_backupTwitterURL = value; }
    }

    // 業務側メソッド登録.
	private System.Action<ulong, string, object> m_onPressCallBack = null;
	/// <summary>
	/// Read-only here; SetOnPressCallBack sets it and _reset clears it. It is invoked only for
	/// change-scene messages.
	/// </summary>
	public System.Action<ulong, string, object> OnPressCallBack {
		get { return m_onPressCallBack; }
	}

	// UniWebViewが保持しているウェブビュークラス
	private UniWebView m_webview;

	// WebViewのだす場所.
	private UIPanel m_panel;

	/// <summary>
	/// Set only when a pause hid a showing view; resume acts only while this is true, so a view
	/// hidden on purpose is not brought back.
	/// </summary>
	private bool m_hidingForSuspending = false; // suspendしている場合、WebViewを消しているかどうか。
	private bool m_showing = false; // WebViewを表示しているかどうか。
	/// <summary>
	/// Together with the next flag, lets resume replay the last load the same way: through _urlLoad
	/// with headers, or as a plain load with headers cleared.
	/// </summary>
	private string m_lastUrl = null; // 最後にロードしたURL。
	private bool m_lastUrlWithHeader = false; // 最後のロードでヘッダーを設定したかどうか。

	// Use this for initialization
	void Awake()
	{
		if (s_instance == null) {
			s_instance = this;
		}
	}
	
	// 終了.
	void OnDestroy()
	{
		// _reset also drops the callback and panel, so a destroyed manager leaves nothing for the
		// inset refresh to use.
		_reset();
		// The singleton is cleared only if this object is the one registered.
		if (s_instance == this) {
			s_instance = null;
		}
	}

	// Use this for initialization
	void Start () 
	{
		// Needs at least one child; GetChild(0) throws if there is none.
		webViewGameObject = this.transform.GetChild(0).gameObject;
		createWebView();
	}

	// 更新
	// NGUI(UIPanel)だと、フレーム処理に挟み込んで配置を変更しないとWebView与えると位置がずれてしまう為、
	// _webviewReSizeのタイミングではWebViewのInsetが変更できない。
	// 毎フレーム実行しに行く処理は処理負荷になるので、10フレーム毎に変更しに行くように対処
	void Update() {
		if(isAndroid) {
			// Runs on frames 10, 20, 30 and so on. Only Android refreshes here; on iOS insets
			// change only when _webviewReSize is called.
			if (Time.frameCount % 10 == 0) {
				changeInsetsWebView ();
			}
		}		
	}

	// サスペンド時処理.
	void OnApplicationPause(bool isPause) 
	{
		// Other platforms ignore pause and resume entirely.
		if(isAndroid) {
			// WebViewのライフサイクルがActivityと一致しない為、Activityを一時停止した場合にWebViewを消す
			if (isPause)
				OnApplicationSuspendDoing ();
			else
				OnApplicationResumeDoing ();
		}
	}

	// サスペンド開始時.
	private void OnApplicationSuspendDoing()
	{
		if (m_showing) {
			// Hiding destroys the component, so resume has to build a new one before it can
			// reload.
			_webviewHide(true);
		}
	}

	// サスペンド解除時.
	private void OnApplicationResumeDoing()
	{
		if (m_hidingForSuspending) {
			_webviewShow();
			// _webviewShow creates the component when it is missing, so m_webview is normally set
			// again by this point.
			if (m_lastUrl != null && m_webview != null) {
				if (m_lastUrlWithHeader) {
					_urlLoad(m_lastUrl);
				} else {
					// Mirrors the original header-less load so a non-configured site never
					// receives identifying headers after resume.
					clearRequestHeader();
					m_webview.Load(m_lastUrl);
					toggleCircleLoading(true);
				}
			}
		}
	}

	// WebView生成
	private void createWebView()
	{
		// Each call adds a fresh component. Alpha 0 keeps the view invisible until a load
		// completes or a message arrives.
		m_webview = webViewGameObject.AddComponent<UniWebView>();
		m_webview.toolBarShow = true;                                                    // ツールバー(戻るボタン・進むボタン)表示。
		m_webview.insets = new UniWebViewEdgeInsets (0, 0, 0, 0);						 // 全画面表示にする
		m_webview.SetShowSpinnerWhenLoading (false);									 // ロード時にくるくる回っているのを非表示
		m_webview.backButtonEnable = false;												 // AndroidのBackKey無効化
		m_webview.OnReceivedMessage += OnReceivedMessage;								 // 他アプリ起動時に呼ばれるEvent
		m_webview.alpha = 0;

		// Runs whether or not the load succeeded. Re-adding http and https after each load means a
		// link tapped on the finished page comes back as a message; OnReceivedMessageMain removes
		// the two schemes before loading that link and they return on the next completion.
		m_webview.OnLoadComplete += (wv, success, errMes)=>{
			App.Log("m_webview.OnLoadComplete");    
			m_webview.AddUrlScheme("https");                                 // URLスキーム登録
			m_webview.AddUrlScheme("http");
			m_webview.alpha = 1;
			toggleCircleLoading(false);
		};
	}

    /// <summary>
    /// Optional; while no dialog is set, toggleCircleLoading does nothing.
    /// </summary>
    public static void SetUIDialogWebView(UIDialogWebView webView)
    {
        Instance.dialogWebView = webView;
    }

    UIDialogWebView dialogWebView;

    private void toggleCircleLoading(bool v)
    {
        if(dialogWebView != null)
        {
            dialogWebView.toggleCircleLoadingVisible(v);
        }
    }
    

    // ヘッダー情報の設定
    private void setupRequestHeader()
	{
        // Every header is rebuilt on each call, so values always reflect the communication
        // manager's state at load time.
        var cm = Comm.ApiCommManager.Instance;


        // ヘッダの初期化
        string p_uuid = string.Empty;
		p_uuid = cm.Uuid;
		
        string p_player_id = string.Empty;
        // A player id of "0" is sent as an empty header.
        if(!playerIdIsDefault)
        {
			p_player_id	= cm.PlayerId;
		}
		
		m_webview.SetHeaderField ("X-Uuid"		, p_uuid);						// UUID（不変）
		m_webview.SetHeaderField ("X-Player-Id"	, p_player_id);					// プレイヤーID（不変）
		m_webview.SetHeaderField ("X-Platform-Id"	, cm.PlatformId);				// プラットフォームID
		m_webview.SetHeaderField ("X-Model"		, cm.Model);					// マシンモデル（不変）
		m_webview.SetHeaderField ("X-Server-Id"	, cm.ServerId);					// サーバーID（不変）
        m_webview.SetHeaderField ("X-Channel"   , MonoSingleton<BSCallbackListerner>.Instance.Channel);
    }

    // ヘッダー情報を空にする（設定URL以外のサイトへの遷移用）
    private void clearRequestHeader()
    {
        // Blanks all six headers that setupRequestHeader fills, so later loads to other hosts
        // carry empty values.
        m_webview.SetHeaderField ("X-Uuid"        , string.Empty);
        m_webview.SetHeaderField ("X-Player-Id"   , string.Empty);
        m_webview.SetHeaderField ("X-Platform-Id" , string.Empty);
        m_webview.SetHeaderField ("X-Model"       , string.Empty);
        m_webview.SetHeaderField ("X-Server-Id"   , string.Empty);
        m_webview.SetHeaderField ("X-Channel"     , string.Empty);
    }

    // 遷移先が設定されたURLのホストかどうか
    private bool isConfiguredHost(string url)
    {
        Uri target;
        // Null, empty, relative or unparsable targets are never treated as configured.
        if (string.IsNullOrEmpty(url) || !Uri.TryCreate(url, UriKind.Absolute, out target)) {
            return false;
        }
        // Thirteen properties are checked; the two Twitter share URLs are not, so links to their
        // hosts load without headers unless another entry has the same host.
        string[] urls = {
            storeURL, mainteURL, newsAllURL, newsEventURL, newsTroubleURL, scoutURL,
            specifiedURL, settlementURL, beforeInquiryURL, termsURL, privacypolicyURL,
            rightURL, helpURL
        };
        foreach (var u in urls) {
            Uri known;
            // Only hosts are compared, ignoring case; scheme, port and path are ignored, so an
            // http link to a host that appears in an https config entry still matches. Empty or
            // unparsable entries are skipped.
            if (!string.IsNullOrEmpty(u) && Uri.TryCreate(u, UriKind.Absolute, out known)
                && string.Equals(known.Host, target.Host, StringComparison.OrdinalIgnoreCase)) {
                return true;
            }
        }
        return false;
    }

    private bool uuidIsDefault
    {
        get
        {
            return Comm.ApiCommManager.Instance.Uuid == "00000000-0000-0000-0000-000000000000";
        }
    }

    private bool playerIdIsDefault
    {
        get
        {
            return Comm.ApiCommManager.Instance.PlayerId == "0";
        }
    }

    // コールバック機能
    public static void SetOnPressCallBack(System.Action<ulong, string, object> action) // onPress遷移先メソッド登録
	{
		// Replaces any earlier callback; there is one slot.
		Instance.m_onPressCallBack = action;
	}

    /// <summary>
    /// WebviewのURL情報を更新
    /// </summary>
    public static void WebViewInit()
    {
        Instance._webViewInit();
    }

    private void _webViewInit()
    {
        // The config body must already be loaded; each URL is copied as is, including null.
        Comm.Core.Api.Info.Config.Response.Main info = ApiCommManager.Instance.DataStoreReader.InfoConfig.body;

        storeURL = info.url_store ;
        mainteURL = info.url_mainte ;
        newsAllURL = info.url_news_all ;
        newsEventURL = info.url_news_event ;
        newsTroubleURL = info.url_news_trouble ;
        scoutURL = info.url_scout ;
        specifiedURL = info.url_specified ;
        settlementURL = info.url_settlement ;
        beforeInquiryURL = info.url_before_inquiry ;
        termsURL = info.url_terms ;
        privacypolicyURL = info.url_privacypolicy ;
        rightURL = info.url_right ;
        helpURL = info.url_help ;
        transferTwitterURL = info.url_transfer_twitter ;
        backupTwitterURL = info.url_backup_twitter ;
    }



    // webview.Show(true)をしても、Webviewが表示される事が保証できない為、リセットメソッドを通る様にして、Flagの管理を厳密にする
    public static void Reset()
    {
        // Only clears flags, the callback and the panel; it does not hide or destroy the view.
        // Until a panel is passed again, changeInsetsWebView does nothing.
        Instance._reset();
    }    

	// リセット処理.
	private void _reset()
	{
		m_onPressCallBack = null;
		m_panel = null;
		m_hidingForSuspending = false;
		m_showing = false;
	}

    // WebView遷移時のハンドル処理
    private void OnReceivedMessage(UniWebView webView, UniWebViewMessage message)
    {
		App.Log("OnReceivedMessage");
		// Messages are handled only on Android or iOS while no error dialog is open, but the view
		// is made visible and the spinner stopped in every case.
		if(isAvailablePlatform && ! errorDialogIsActive) {
			OnReceivedMessageMain(message);
		}

		// 黒画面からの表示に切り替え
		m_webview.alpha = 1;
		toggleCircleLoading(false);


    }

	private void OnReceivedMessageMain(UniWebViewMessage message)    
	{
		var scheme = message.scheme;
		// Pages trigger these actions through links in the uniwebview scheme. Paths other than the
		// three below are ignored.
		if (scheme == "uniwebview") {
			switch(message.path) {
				case "change-scene":
					// 画面遷移
					bool isChanged = false;
					ulong screenId = 0;
					string screenIdStr;
					// A screen change needs a screen_id that parses as ulong and a registered
					// callback. For example, args screen_id=12 and type=a, with no param, call the
					// callback with 12, "a" and null.
					if (message.args.TryGetValue("screen_id", out screenIdStr)) {
						if (ulong.TryParse(screenIdStr, out screenId)) {
							if (OnPressCallBack != null) {
								isChanged = true;
							}
						}
					}
					
					if (isChanged) {
						string key = null;
						string param = null;
						message.args.TryGetValue ("type", out key);   // 第二引数種別判別ID
						message.args.TryGetValue ("param", out param);// 第二引数種別
						OnPressCallBack(screenId,key,param);
					}
					break;
				case "open_browser_ssl":
					string httpssl;
					if (message.args.TryGetValue("url", out httpssl)) {
						UnityEngine.Application.OpenURL("https://" + httpssl);
					}
					break;
				case "open_browser":
					string http;
					if (message.args.TryGetValue("url", out http)) {
						UnityEngine.Application.OpenURL("http://" + http);
					}
					break;
			}
		} else if (scheme == "http" || scheme == "https") {
			// Removing both schemes lets the next load navigate inside the view instead of coming
			// back as a message.
			m_webview.RemoveUrlScheme("https"); 								// 指定したスキームを無効にします
			m_webview.RemoveUrlScheme("http");
			if (isConfiguredHost(message.rawMessage)) {
		        _urlLoad(message.rawMessage);
			} else {
				// Headers are cleared before loading another site, and the load is recorded as
				// header-less so a resume repeats it the same way.
				clearRequestHeader();
				m_lastUrl = message.rawMessage;
				m_lastUrlWithHeader = false;
				m_webview.Load(message.rawMessage);
				toggleCircleLoading(true);
			}
		}
    }

	/// <summary>
	/// Web View 背景色
	/// </summary>
	/// <value>The background color.</value>
	private Color bgColor {
		get {
			// Fully transparent white.
			var bgColor = Color.white;
			bgColor.a = 0f;
			return bgColor;
		}
	}
    
	// AndroidのWebView出力サイズを算出する
	private void outputWebviewSizeOfAndroid(UIPanel panel, out int top, out int left, out int bottom, out int right)
	{
		// Android sizes come from Screen.width and Screen.height.
		int width = Screen.width;
		int height = Screen.height;

		// 最大公約数を設定
		// UIRootを作ってスクリーンサイズをとってくる方法だと、スクリーンの比率に依存してしまうため厳密には不採用
		int t_maxNDCWidth = width;
		int t_maxNDCHeight = height;
		int t_tmp = t_maxNDCWidth;
		int t_mod;
		// Euclid's algorithm: the greatest common divisor ends up in t_maxNDCHeight. For 1920x1080
		// it goes 840, 240, 120, giving 120. Height must be non-zero.
		while(true){
			t_mod = t_tmp % t_maxNDCHeight;
			if (t_mod == 0) {
				break;
			}
			t_tmp = t_maxNDCHeight;
			t_maxNDCHeight = t_mod;
		}
		
		// 基準画像との比率計算
		var screenWidth = width / (float) t_maxNDCHeight;	// スクリーン幅
		// The divisor cancels out, so ndcViewHeight equals RATIO_VIEW_WIDTH times height over
		// width. For 1920x1080 the ratio is 16:9, ndcWidthRatio is 71 and ndcViewHeight is 639.
		var screenHeight = height / (float)t_maxNDCHeight;	// スクリーンハイト
		var ndcWidthRatio = RATIO_VIEW_WIDTH / screenWidth;	// ネイティブ座標での比率（WidthをRATIO_VIEW_WIDTHだとしたときのスクリーン幅）
		var ndcViewHeight = ndcWidthRatio * screenHeight;	// ネイティブ座標での比率（WidthをRATIO_VIEW_WIDTHだとしたときのスクリーンハイト）
		
		// 比率関数
		var scaledRatio = 1f;                               // Widgetの比率（Panelで16:9だと派手になるので範囲調整を行う為のスケール）
		var dangerousRatio = 1f * Screen.width / Screen.height; // 16:9を100としたときのボーダー値
		// Screens wider than 1.8:1 shrink the view by the 0.80001 factor. A 1920x1080 screen is
		// about 1.78:1 and keeps 1.
		if(Application.isPlaying && dangerousRatio > 1.8f) {
			scaledRatio = 0.80001f;
		}
		
		// サイズ計算式
		var xsize = panel.width * scaledRatio / RATIO_VIEW_WIDTH;
		var ysize = panel.height * scaledRatio / ndcViewHeight;
		var ypos = panel.transform.localPosition.y * scaledRatio / ndcViewHeight;
		
		// ネイティブ座標で計算
		var hWidth = (int)(width * xsize);
		// Example: a panel 1000 wide on a 1920 screen gives hWidth 1690 and side insets of 115
		// each. The panel's y offset moves space from bottom to top or back, so a positive y
		// raises the view.
		var hHeight = (int)(height * ysize);
		var hY = (int)(height * ypos);
		var forefactCh = width - hWidth;
		var forefactCw = height - hHeight;
		// The shift rounds down; the iOS version's division by two rounds toward zero. The two
		// differ only when the panel is larger than the screen.
		var wEdge = forefactCh >> 1;
		var hEdge = forefactCw >> 1;		
		
		top = hEdge - hY;
		left = wEdge;
		bottom = hEdge + hY;
		right = wEdge;
	}
	
	// IOSのWebView出力サイズを算出する
	private void outputWebviewSizeOfIos(UIPanel panel, out int top, out int left, out int bottom, out int right)
	{
		// Same calculation as the Android version, but using UniWebViewHelper's screen size. The
		// 1.8 threshold still uses Screen.width and Screen.height.
		int width = UniWebViewHelper.screenWidth;
		int height = UniWebViewHelper.screenHeight;

		// 最大公約数を設定
		// UIRootを作ってスクリーンサイズをとってくる方法だと、スクリーンの比率に依存してしまうため厳密には不採用
		var t_maxNDCWidth = width;
		var t_maxNDCHeight = height;
		var t_tmp = t_maxNDCWidth;
		int t_mod;
		while(true){
			t_mod = t_tmp % t_maxNDCHeight;
			if (t_mod == 0) {
				break;
			}
			t_tmp = t_maxNDCHeight;
			t_maxNDCHeight = t_mod;
		}
		
		// 基準画像との比率計算
		var screenWidth = UniWebViewHelper.screenWidth / (float) t_maxNDCHeight;	// スクリーン幅
		var screenHeight = UniWebViewHelper.screenHeight / (float)t_maxNDCHeight;	// スクリーンハイト
		var ndcWidthRatio = RATIO_VIEW_WIDTH / screenWidth;	// ネイティブ座標での比率（WidthをRATIO_VIEW_WIDTHだとしたときのスクリーン幅）
		var ndcViewHeight = ndcWidthRatio * screenHeight;	// ネイティブ座標での比率（WidthをRATIO_VIEW_WIDTHだとしたときのスクリーンハイト）
		
		// 比率関数
		var scaledRatio = 1f;                               // Widgetの比率（Panelで16:9だと派手になるので範囲調整を行う為のスケール）
		var dangerousRatio = 1f * Screen.width / Screen.height; // 16:9を100としたときのボーダー値
		if(Application.isPlaying && dangerousRatio > 1.8f) {
			scaledRatio = 0.80001f;
		}
		
		// サイズ計算式
		var xsize = panel.width * scaledRatio / RATIO_VIEW_WIDTH;
		var ysize = panel.height * scaledRatio / ndcViewHeight;
		var ypos = panel.transform.localPosition.y * scaledRatio / ndcViewHeight;

		// ネイティブ座標で計算
		var hWidth = (int)(UniWebViewHelper.screenWidth * xsize);
		var hHeight = (int)(UniWebViewHelper.screenHeight * ysize);
		var hY = (int)(UniWebViewHelper.screenHeight * ypos);
		var forefactCh = UniWebViewHelper.screenWidth - hWidth;
		var forefactCw = UniWebViewHelper.screenHeight - hHeight;
		var wEdge = forefactCh / 2;
		var hEdge = forefactCw / 2;		
		
		top = hEdge - hY;
		left = wEdge;
		bottom = hEdge + hY;
		right = wEdge;
	}

	// Page再表示
	public static void WebviewReSize(UIPanel uiPanel = null)
	{
        // Passing null keeps the last panel.
        Instance._webviewReSize(uiPanel);
	}

	// Page(WebView)の配置（Parameterの設定）
	private void _webviewReSize(UIPanel uiPanel)
	{
		// Showing first ensures the view exists, then the background is set to transparent.
		_webviewShow();
		m_webview.SetBackgroundColor(bgColor);

        // 配置関係を弄ったらFrame渡しのタイミングで再配置を行う
        if (uiPanel != null) {
            m_panel = uiPanel;
        }

        // Frameのタイミングで再配置しないとパネルをDestroyしたときに使えずエラーになる事の解消
        changeInsetsWebView();
	}
	
	private void changeInsetsWebView()
	{
		// Without a panel the insets stay as they are. Platforms other than Android and iOS get
		// zero insets, so the view fills the screen.
		if (m_panel != null) {
	        int top; int left; int bottom; int right;
	        if(isAndroid) {
	            outputWebviewSizeOfAndroid(m_panel, out top, out left, out bottom, out right);
	        } else if(isIos) {
	            outputWebviewSizeOfIos(m_panel, out top, out left, out bottom, out right);
	        } else {
				top = left = bottom = right = 0;
			}

            UniWebViewPlugin.ChangeInsets(webViewGameObject.name, top, left, bottom, right);
        }
	}

    public static void WebViewHide()
    {
        Instance._webviewHide();
    }

    // WebView縮小
    private void _webviewHide(bool bySuspend = false) 
	{
		// Hiding destroys the component instead of only hiding it; the next show or load builds a
		// fresh one with createWebView.
		if (m_webview != null) {
			if (bySuspend) {
				m_hidingForSuspending = true;
			}

			m_showing = false;
			m_webview.Hide (false, UniWebViewTransitionEdge.None, 0.1f, null);			// 表示非表示を高速化
			m_webview.ClearAllAfterClose();                                             // edge.noneを調節し非表示だと戻りがおかしくなる
            UnityEngine.Object.Destroy(m_webview);
            m_webview  = null;
		}

		// The spinner is stopped even when no view existed.
		toggleCircleLoading(false);
	}
	
	public static void WebViewShow()
    {
        Instance._webviewShow();
	}

	// サイズ計算用に矩形を含んでいるGameObjectを渡してきていたけど計算ルールが決まっているならライブラリいらない。
	private void _webviewShow() 
	{
        if ( m_webview == null ){
            createWebView();
        }
		
		if (m_webview != null) {
			// Every show clears the cache and cookies, including resizes and resumes, so pages
			// start without stored cookies each time.
			m_webview.CleanCache();
			m_webview.CleanCookie(null);
			m_showing = true;
			m_hidingForSuspending = false;
			m_webview.Show (false, UniWebViewTransitionEdge.None, 0.0f, null);
		}
	}

    // ターゲットURLへ遷移し、webviewを表示.
    
    public static bool UrlLoad (string url)
    {
        return Instance._urlLoad(url);
    }

    // ターゲットURLへ遷移し、webviewを表示.
    private bool _urlLoad (string url)
    {
        // Builds the view if needed but does not call _webviewShow itself.
        if ( m_webview == null ){
            createWebView();
        }
		if (m_webview != null) {
			// The return value reports only that a load was issued, not that the page loaded.
			bool result = false;					// 即時エラーページ表示またはOtherプロジェクトへの波及を防止する為にWebViewのロードは強制実行させ、結果を返す
			setupRequestHeader ();
			m_lastUrl = url;
			m_lastUrlWithHeader = true;

			// ローディング開始
			m_webview.Load (url);
			toggleCircleLoading(true);
			result = true;
			return result;
		}
		return false;
    }


	// エラーダイアログを表示しているかどうか？
	private bool errorDialogIsActive {
		// While either error dialog is open, messages from the page are ignored.
		get {
			// エラーページ表示要求を制限
			return DialogNetworkError.IsActive || DialogResourceError.IsActive;
		}
	}

	/// WebView 使っていいプラットフォーム？？
	private static bool isAvailablePlatform {
		get {
			// False in the editor and on other platforms, so messages from the page are not
			// handled there.
			var platform = Application.platform;
			return platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer;
		}
	}

	// Androidでプレイ中？
	private static bool isAndroid {
		get {
			return Application.platform == RuntimePlatform.Android;
		}
	}
	
	// iOSでプレイ中？
	private static bool isIos {
		get {
			return Application.platform == RuntimePlatform.IPhonePlayer;
		}
	}
}
