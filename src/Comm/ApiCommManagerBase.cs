/*
 * Queues API calls and runs them one at a time through a step machine that Unity's Update drives.
 * Request enqueues a Task. CheckQueue takes it, StartComm builds a BestHTTP POST, and AwaitComm
 * polls until the request completes or a manual per-line timeout fires. ParseResp hands the body
 * to a worker thread, Finish chooses between retrying (possibly on the next server line) and
 * reporting to the caller, and CleanUp releases everything and returns to CheckQueue. Subclasses
 * supply body serialization, parsing and header values, while the worker thread shares only two
 * lock-guarded fields with the main loop.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Text;
using UnityEngine;
using System.Threading;
using System.Runtime.InteropServices;
using BestHTTP;
using LitJson;
using Comm.Api;

namespace Comm
{
	/// <summary>
	/// Meant to exist once per scene: Awake registers the first instance in s_Instance and only
	/// that instance initializes its queue and main-thread reference; a MonoBehaviour is required
	/// because Update is the engine of the whole request cycle.
	/// </summary>
	internal abstract class ApiCommManagerBase : MonoBehaviour
	{
		/// <summary>
		/// リクエストに含むヘッダーのキー、ボディの長さ
		/// </summary>
		public const string REQ_HEADER_KEY_CONTENT_LENGTH = "Content-Length";
		/// <summary>
		/// リクエストボディのコンテントタイプ
		/// </summary>
		public const string REQ_HEADER_KEY_CONTENT_TYPE = "Content-Type";
		/// <summary>
		/// Header names sent on every request; createReqHeader pairs each with a value taken from
		/// the virtual properties below or from other singletons.
		/// </summary>
		public const string REQ_HEADER_KEY_APP_VER = "X-App-Version";
		public const string REQ_HEADER_KEY_REV_LOW = "X-Revision-Low";
		public const string REQ_HEADER_KEY_REV_BASIC = "X-Revision-Basic";
		public const string REQ_HEADER_KEY_PLATFORM_ID = "X-Platform-Id";
		public const string REQ_HEADER_KEY_PLATFORM_VER = "X-Platform-Version";
		public const string REQ_HEADER_KEY_SERVER_ID = "X-Server-Id";
		public const string REQ_HEADER_KEY_GAME_ID = "X-Game-Id";
		public const string REQ_HEADER_KEY_MODEL = "X-Model";
		public const string REQ_HEADER_KEY_UUID = "X-Uuid";
		public const string REQ_HEADER_KEY_PLAYER_ID = "X-Player-Id";
		public const string REQ_HEADER_KEY_BLACCESS_TOKEN = "X-Access-Token";
		public const string REQ_HEADER_KEY_REQ_ID = "x-request-id";
		public const string REQ_HEADER_KEY_REQ_ID2 = "x-request-id2";
		public const string REQ_HEADER_KEY_CNONCE = "X-Cnonce";
		public const string REQ_HEADER_KEY_REV_MANIFEST = "X-Revision-Manifest";
		public const string REQ_HEADER_ACCEPT_ENCODING = "Accept-Encoding";
		public const string REQ_HEADER_KEY_CHANNEL = "X-Channel";
		public const string REQ_HEADER_KEY_DEVICE_INFO = "X-Device-Info";

		/// <summary>
		/// 必要なリクエストのヘッダー数
		/// 変えるたびにここを変える
		/// </summary>
		public const int REQ_HEADER_ELEMENT_COUNT = 20;

		/// <summary>
		/// サーバサイドで投げられるエラーのステータスコードのレスポンスにのみ含まれる
		/// その他の通信状態のステータスコードにはない
		/// </summary>
		public const string RESP_HEADER_STATUS_CODE = "x-status-code";

		/// <summary>
		/// Appended to the API path by GetApiUri; the choice follows the task's response format,
		/// not its request format.
		/// </summary>
		private const string API_SERIALIZE_FORMAT_SUFFIX_MSGPACK = ".msgpack";
		private const string API_SERIALIZE_FORMAT_SUFFIX_JSON = ".json";

		/// <summary>
		/// Format arguments are the HTTP status code, the response message and the body text,
		/// filled in when the library reports the request as not successful.
		/// </summary>
		private const string IS_NOT_SUCCESS_RESPONSE_LOG = "Request finished Successfully, but the server sent an error. Status Code: {0}-{1} Message: {2}";

		/// <summary>
		/// EMT-1773_PHASE4対応
		/// 10秒から25秒に変更
		/// </summary>
		private const int REQ_PROC_TIMEOUT_SECOND = 25;
		/// <summary>
		/// EMT-1773_PHASE4対応
		/// 10秒から25秒に変更
		/// </summary>
		private const int CONNECTION_TIMEOUT_SECOND = 25;
		/// <summary>
		/// Applied to HTTPManager.MaxConnectionIdleTime after a failure or certain server errors so
		/// idle connections are not kept; the standard 20 seconds is set again when the next task
		/// starts.
		/// </summary>
		private readonly TimeSpan MAX_CONNECTION_IDLE_TIME_ZERO = TimeSpan.FromSeconds(0);
		private readonly TimeSpan MAX_CONNECTION_IDLE_TIME_STANDARD = TimeSpan.FromSeconds(20);

		/// <summary>
		/// Library-level limits of 25 seconds; for the first attempts they are longer than the
		/// manual per-line limit, so the manual check in AwaitComm normally ends a stalled request
		/// first.
		/// </summary>
		private readonly TimeSpan REQ_PROC_TIMEOUT_SECOND_AS_TIMESPAN = new TimeSpan(0, 0, REQ_PROC_TIMEOUT_SECOND);
		private readonly TimeSpan CONNECTION_TIMEOUT_SECOND_AS_TIMESPAN = new TimeSpan(0, 0, CONNECTION_TIMEOUT_SECOND);

		/// <summary>
		/// Unixエポック
		/// </summary>
		protected static readonly DateTime UNIX_EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, 0);

		/// <summary>
		/// Set only by the first Awake and cleared in OnDestroy, so a later instance can register
		/// after the first is destroyed.
		/// </summary>
		protected static ApiCommManagerBase s_Instance = null;

		/// <summary>
		/// 回線毎のリトライ回数
		/// </summary>
		private static int MaxRetryCount = 1;

		/// <summary>
		/// 回線毎の手動タイムアウト秒数
		/// </summary>
		private float TIMEOUT_SECOND_MANUAL
		{
			// Keyed on the total retry count: attempts while the total is 0, 1 or 2 get 10
			// seconds, and from the fourth attempt on (total 3 or more) 20 seconds.
			get
			{
				switch (mTotalRetryCount)
				{
				case 0:
					return 10f;
				case 1:
					return 10f;
				case 2:
					return 10f;
				default:
					return 20f;
				}
			}
		}

		/// <summary>
		/// 通信リトライ制限値
		/// </summary>
		private int MaxTotalRetryCount
		{
			get
			{
				// One retry per line times the number of lines in ServerProduct; for example with
				// 3 lines, Finish allows at most 3 automatic retries before giving up and
				// resetting the counter.
				return MaxRetryCount * ApiType.ServerProduct.Count;
			}
		}

		/// <summary>
		/// Write-only; lets outside code seed or reset the cached request ID that sendRequest
		/// compares against.
		/// </summary>
		public string CacheRequestId
		{
			set{ m_cacheRequestId = value;}
		}

		/// <summary>
		/// Locks make the flag handoff between the parsing thread and Update explicit in addition
		/// to the volatile backing field.
		/// </summary>
		private object m_lockerFinishedParsing = new object();

		/// <summary>
		/// Set false on the main thread before the worker starts and true by the worker once
		/// parseResponse returns; Update polls it in the Parsing step.
		/// </summary>
		protected bool finishedParsing
		{
			get
			{
				lock (m_lockerFinishedParsing)
				{
					return m_finishedParsing;
				}
			}
			set
			{
				lock (m_lockerFinishedParsing)
				{
					m_finishedParsing = value;
				}
			}
		}

		/// <summary>
		/// Written by the worker before it sets finishedParsing, so Update reads a final value once
		/// it sees the flag true.
		/// </summary>
		private object m_lockerStatusCodeParsingResult = new object();

		protected Api.enStatusCode statusCodeParsingResult
		{
			get
			{
				lock (m_lockerStatusCodeParsingResult)
				{
					return m_statusCodeParsingResult;
				}
			}
			set
			{
				lock (m_lockerStatusCodeParsingResult)
				{
					m_statusCodeParsingResult = value;
				}
			}
		}

		/// <summary>
		/// サーバURL
		/// </summary>
		public string ServerUrl {
			get {
				return m_serverUrl;
			}
			set {
				m_serverUrl = value;
			}
		}

		/// <summary>
		/// 環境のホスト名
		/// </summary>
		public string HostName
		{
			get {
				if ( !string.IsNullOrEmpty( ServerUrl ) )
				{
					// new Uri throws if ServerUrl is not an absolute URI; an empty or null URL
					// returns null instead.
					var target = new Uri( ServerUrl );
					return target.Host;
				}
				return null;
			}
		}

		/// <summary>
		/// EMT-2116 環境判定
		/// </summary>
		public enEnv Environment
		{
			get
			{
				// Checks host substrings in a fixed order and the first match wins, so a host
				// containing both "dev" and "stg" is Dev; any host with none of the tokens is
				// treated as Pro, and no host at all as None.
				var hostName = HostName;

				if (string.IsNullOrEmpty(hostName))
				{
					return enEnv.None;
				}

				if (hostName.Contains("dev"))
				{
					return enEnv.Dev;
				}
				if (hostName.Contains("dbg"))
				{
					return enEnv.Dbg;
				}
				if (hostName.Contains("tst"))
				{
					return enEnv.Tst;
				}
				if (hostName.Contains("stg"))
				{
					return enEnv.Stg;
				}
				if (hostName.Contains("jdg"))
				{
					return enEnv.Jdg;
				}
				if (hostName.Contains("fix"))
				{
					return enEnv.Fix;
				}
				return enEnv.Pro;
			}
		}

		//--------------------------------------------------------------------------
		// メンバ変数
		//--------------------------------------------------------------------------

		/// <summary>
		/// 通信するステップ管理
		/// </summary>
		public enum enStep {
			/// <summary>
			/// Normal path is CheckQueue → StartComm → AwaitComm → ParseResp → Parsing → Finish →
			/// CleanUp → CheckQueue; RetryComm and AwaitRetry loop back to AwaitComm from Finish.
			/// </summary>
			CheckQueue,
			StartComm,
			RetryComm,
			AwaitComm,
			ParseResp,
			Parsing,
			Finish,
			AwaitRetry,
			CleanUp,
		}
		/// <summary>
		/// データを組み込む形式
		/// </summary>
		public enum enSerializeType {
			MsgPack,
			Json,
		}
		/// <summary>
		/// 送信するデータの状態
		/// </summary>
		protected class Task
		{
			/// <summary>
			/// Request format picks the body serializer and Content-Type header; response format
			/// picks the URL suffix and the parser.
			/// </summary>
			public readonly enSerializeType  serializeTypeReq;
			public readonly enSerializeType  serializeTypeResp;
			public readonly Api.enApiType    apiType;
			public readonly object           reqBody;
			/// <summary>
			/// Status codes that, when they are the final result, stop cleanUpStep from emptying
			/// the rest of the queue; null means none.
			/// </summary>
			public readonly List<Api.enStatusCode> expectedErrorCodes;
			/// <summary>
			/// Not readonly so cleanUpStep can drop it after the task ends, releasing the caller's
			/// closure.
			/// </summary>
			private System.Action<Result>    m_finishedCommAction;

			public Task(
				enSerializeType  serializeTypeReq,
				enSerializeType  serializeTypeResp,
				Api.enApiType    apiType,
				object           reqBody,
				System.Action<Result> finishedCallback,
				List<Api.enStatusCode> expectedErrorCodes = null
			)
			{
				this.serializeTypeReq 		= serializeTypeReq;
				this.serializeTypeResp 	= serializeTypeResp;
				this.apiType 						= apiType;
				this.reqBody 						= reqBody;
				this.m_finishedCommAction 		= finishedCallback;
				this.expectedErrorCodes = expectedErrorCodes;
			}

			public System.Action<Result> finishedCommAction
			{
				get
				{
					return m_finishedCommAction;
				}
			}

			public void RemoveFinishedCommAction()
			{
				m_finishedCommAction = null;
			}
		}
		/// <summary>
		/// 通信結果
		/// </summary>
		public class Result
		{
			/// <summary>
			/// Constructor
			/// </summary>
			public Result()
			{
			}

			/// <summary>
			/// 通信先から受け取ったもしくはクラアントで決めたエラーコード
			/// </summary>
			/// <value>The status code.</value>
			public Api.enStatusCode StatusCode {set;get;}

			/// <summary>
			/// サーバから来るエラーコード
			/// </summary>
			/// <value>The server status code.</value>
			public Api.enStatusCode ServerStatusCode {set;get;}

			/// <summary>
			/// エラー時のリトライ処理用。nullだとリトライ処理なし。
			/// 引数はリトライするならtrue、リトライしないならfalse。
			/// </summary>
			/// <value>The retry.</value>
			public System.Action<bool> Retry {set;get;}

			/// <summary>
			/// Called before each retry so the status starts at Unknown again, and during cleanup;
			/// ServerStatusCode is left untouched.
			/// </summary>
			public void Init()
			{
				StatusCode = Api.enStatusCode.Unknown;
				Retry = null;
			}
		}
		/// <summary>
		/// 送信・受信に使われるリソース
		/// </summary>
		protected HTTPRequest			m_httpReq = null;
		/// <summary>
		/// Attempts beyond the first across all lines for the current task; compared with
		/// MaxTotalRetryCount in Finish and reset after a successful response or when the limit is
		/// reached.
		/// </summary>
		private int mTotalRetryCount;
		/// <summary>
		/// Retries on the current line; when it reaches MaxRetryCount, retryRequest moves to the
		/// next line and starts counting again.
		/// </summary>
		private int mRetryCount;
		protected Uri 					m_uri = null;
		protected HTTPResponse			m_response = null;
		protected bool 					m_isDoneHttpReq = false;
		protected object				m_tagHttpReq = null;
		protected System.Exception		m_exceptionHttpReq = null;
		/// <summary>
		/// Touched only on the main thread: Request enqueues, CheckQueue dequeues, and cleanUpStep
		/// may clear it after an error.
		/// </summary>
		protected Queue<Task>				m_taskQueue = null;
		protected Task			 			m_execTask = null;
		protected Result					m_result = null;
		protected Dictionary<string, string>
											m_reqHeaderTable = null;
		/// <summary>
		/// Set in the Parsing step when the server returns a non-OK status; consumed and reset in
		/// cleanUpStep.
		/// </summary>
		protected bool 					m_clearTaskQueue = false;
		protected Thread					m_threadParsing = null;
		private string m_serverUrl;
		/// <summary>
		/// Volatile plus the property's lock; the worker thread writes it and Update reads it.
		/// </summary>
		private volatile bool 		m_finishedParsing = false;
		private volatile Api.enStatusCode m_statusCodeParsingResult = Api.enStatusCode.Unknown;
		protected enStep 					m_step = enStep.CheckQueue;
		/// <summary>
		/// Actions added here run at the start of the next Update on the main thread and are then
		/// removed.
		/// </summary>
		protected List<Action> 		m_actionListAtMainThread = new List<Action>();
		protected object 					m_lockerActionAtMainThread = new object();
		/// <summary>
		/// Captured in Awake so IsMainThread can tell whether a caller is on Unity's thread.
		/// </summary>
		protected Thread					m_mainThread = null;
		/// <summary>
		/// 回線切り替わり対応
		/// 途中で末尾回線へ切り替わる場合のリクエストIDを退避する用
		/// リクエストIDが異なると切り替わり時に減ったリクエストIDが送信されエラーになる。回線アクセス中のリクエストIDをキャッシュしておくことで回避する用
		/// </summary>
		protected string m_cacheRequestId;
		//-----------------------------
		//ガーベジ抑止
		//-----------------------------
		private volatile byte[] m_reserved = null;

		//実質の通信時間, start は通信の始め, per はタイムアウトチェック回線毎
		protected float m_commStartTime = 0f;
		/// <summary>
		/// Restarted for every retry, so the manual timeout measures each attempt separately, while
		/// m_commStartTime marks when the current task first started waiting.
		/// </summary>
		protected float m_perLinecommStartTime = 0f;

		/// <summary>
		/// 圧縮を実施するAPI群
		/// </summary>
		protected List<enApiType> m_commpressApiTargets = new List<enApiType>();

////////////////////////////////////////////////////////////////////
/////////// Abstract functions.                      ///////////////
////////////////////////////////////////////////////////////////////

		/// <summary>
		/// リクエスト実行時のラッパー関数
		/// </summary>
		/// <param name="apiType">Api type.</param>
		/// <param name="finished">Finished.</param>
		/// <param name="reqBody">Req body.</param>
		/// <param name="serializeTypeReq">Serialize type req.</param>
		/// <param name="serializeTypeResp">Serialize type resp.</param>
		/// <param name="expectedErrorCodes">各APIによって望まれているエラー。リトライダイアログで利用</param>
		public void Request
		(
			Api.enApiType apiType,
			System.Action<Result> finished,
			object reqBody = null,
			enSerializeType  serializeTypeReq  = enSerializeType.MsgPack,
			enSerializeType  serializeTypeResp = enSerializeType.MsgPack,
			List<Api.enStatusCode> expectedErrorCodes = null
		)
		{
			// Only enqueues; nothing is sent until a later Update dequeues the task, and tasks are
			// processed strictly in order.
			m_taskQueue.Enqueue(
				new Task
				(
					serializeTypeReq,
					serializeTypeResp,
					apiType,
					reqBody,
					finished,
					expectedErrorCodes
				)
			);
		}

		/// <summary>
		/// リクエスト実行時のラッパー関数
		/// </summary>
		/// <param name="apiType">Api type.</param>
		/// <param name="finished">Finished.</param>
		/// <param name="reqBody">Req body.</param>
		/// <param name="expectedErrorCodes">各APIによって望まれているエラー。リトライダイアログで利用</param>
		public void Request
		(
			Api.enApiType apiType,
			System.Action<Result> finished,
			object reqBody,
			List<Api.enStatusCode> expectedErrorCodes
		)
		{
			// Same as the other overload with MessagePack for both directions, for callers that
			// pass expected error codes without formats.
			m_taskQueue.Enqueue(
				new Task
				(
					enSerializeType.MsgPack,
					enSerializeType.MsgPack,
					apiType,
					reqBody,
					finished,
					expectedErrorCodes
				)
			);
		}

		//----------------------------
		//独自シリアライズ
		//----------------------------
		public abstract byte[] CreateReqBodyAsMsgPack(Api.enApiType apiType, object target);
		public abstract byte[] CreateReqBodyAsJson(Api.enApiType apiType, object target);

		//----------------------------
		//MsgPackデシリアライズ
		//----------------------------
		public abstract Api.enStatusCode ParseRespBodyAsMsgPack(Api.enApiType apiType, byte[] target);

		//----------------------------
		//Jsonデシリアライズ
		//----------------------------
		public abstract bool ParseRespBodyAsJson(Api.enApiType apiType, string target);

////////////////////////////////////////////////////////////////////
/////////// Virtual functions.                       ///////////////
////////////////////////////////////////////////////////////////////

		//-----------------------------
		//リクエストヘッダ作成
		//-----------------------------
		public virtual string AppVer {
			get
			{
				return "00.00.00";
			}
			protected set {
			}
		}
		public virtual string RevLow {
			get
			{
				return "1";
			}
			protected set {
			}
		}
		/// <summary>
		/// マスタバージョン(端末→サーバ)用に拡張、互換維持のため旧プロパティは残す
		/// </summary>
		public virtual string RevTerms {
			get
			{
				return "0";
			}
			protected set
			{
			}
		}
		public virtual string RevBasic {
			get
			{
				return "1";
			}
			protected set {
			}
		}
		public virtual string RevManifest {
			get
			{
				return "1";
			}
			protected set {
			}
		}
		public virtual string PlatformId {
			get
			{
				return "1";
			}
			protected set {
			}
		}
		public virtual string PlatformVer {
			get
			{
				return "1";
			}
			protected set {
			}
		}
		private string mDeviceInfo;
		public virtual string DeviceInfo
		{
			get
			{
				// Built once from Unity device information and the bundle identity as
				// "uuid;os;model;bundle" and cached; an empty result is rebuilt on the next read.
				if (string.IsNullOrEmpty(mDeviceInfo))
				{
					var model = SystemInfo.deviceModel;
					var os = SystemInfo.operatingSystem;
					var uuid = SystemInfo.deviceUniqueIdentifier;
					var id = App.BundleIdentity;
					mDeviceInfo = string.Format("{0};{1};{2};{3}", uuid, os, model, id);
				}

				return mDeviceInfo;
			}
		}
		public virtual string Model {
			get
			{
				return "0";
			}
			protected set {
			}
		}
		public virtual string Uuid {
			get
			{
				return "00000000-0000-0000-0000-000000000000";
			}
			set{
			}
		}
		public virtual string ServerId {
			get
			{
				return "10000";
			}
		}
		public virtual string PlayerId {
			get
			{
				return "1";
			}
			set{
			}
		}
		public virtual string BLAccessToken {
			get
			{
				return "1";
			}
			protected set {
			}
		}
		public virtual string RequestId {
			get
			{
				return "0";
			}
			protected set {
			}
		}
		/// <summary>
		/// Replaced by the value of the response's x-request-id2 header in
		/// getXStatusCodeInResponse; only its MD5 is sent back.
		/// </summary>
		private string mRequestId2 = "0";
		public virtual string RequestId2
		{
			get
			{
				return mRequestId2;
			}
			set
			{
				mRequestId2 = value;
			}
		}


////////////////////////////////////////////////////////////////////
/////////// Private functions.                       ///////////////
////////////////////////////////////////////////////////////////////

		//-----------------------------
		//リクエストヘッダ作成
		//-----------------------------
		private Dictionary<string, string> createReqHeader(int bodyLength)
		{
			// Overload for APIs not listed in m_commpressApiTargets; asks for an uncompressed
			// response.
			return createReqHeader(bodyLength, false);
		}
		public static string MD5(string source)
		{
			// Hashes the UTF-8 bytes and renders each of the 16 hash bytes as two lowercase hex
			// digits, giving 32 characters; for example a byte of 10 becomes "0a".
			var byteConvert = Encoding.UTF8.GetBytes(source);
			var md5CSP = System.Security.Cryptography.MD5.Create();

			var md5 = md5CSP.ComputeHash(byteConvert);

			string hex = string.Empty;
			for (int i=0;i<md5.Length;++i)
			{
				hex += md5[i].ToString("x2");
			}
			return hex;
		}

		private Dictionary<string, string> createReqHeader(int bodyLength, bool gzip)
		{
			// Dictionary.Add throws on a duplicate key, so each header must appear once; 18 fixed
			// headers plus Accept-Encoding plus Content-Type give the 20 that
			// REQ_HEADER_ELEMENT_COUNT sizes the table for.
			Dictionary<string, string> result = new Dictionary<string, string>(REQ_HEADER_ELEMENT_COUNT);
			result.Add( REQ_HEADER_KEY_CONTENT_LENGTH, bodyLength.ToString() );
			result.Add( REQ_HEADER_KEY_APP_VER, AppVer );
			result.Add( REQ_HEADER_KEY_REV_LOW, RevLow );
			result.Add( REQ_HEADER_KEY_REV_BASIC, RevBasic );
			result.Add( REQ_HEADER_KEY_REV_MANIFEST, RevManifest );
			result.Add( REQ_HEADER_KEY_PLATFORM_ID, PlatformId );
			result.Add( REQ_HEADER_KEY_GAME_ID, BSCallbackListerner.Instance.AppId);
			result.Add( REQ_HEADER_KEY_PLATFORM_VER, PlatformVer );
			result.Add( REQ_HEADER_KEY_SERVER_ID, ServerId );
			result.Add( REQ_HEADER_KEY_MODEL, Model );
			result.Add( REQ_HEADER_KEY_REQ_ID, RequestId );
			result.Add( REQ_HEADER_KEY_REQ_ID2, MD5(RequestId2) );
			// double.Parse throws unless RequestId is numeric; the default "0" parses.
			result.Add( REQ_HEADER_KEY_CNONCE, ProtectionSorceryDouble.Encrypt(double.Parse(RequestId)).ToString() );
			result.Add( REQ_HEADER_KEY_UUID, Uuid );
			result.Add( REQ_HEADER_KEY_PLAYER_ID, PlayerId );
			result.Add( REQ_HEADER_KEY_BLACCESS_TOKEN, BLAccessToken );
			result.Add( REQ_HEADER_KEY_CHANNEL, BSCallbackListerner.Instance.Channel);
			result.Add( REQ_HEADER_KEY_DEVICE_INFO, DeviceInfo);
			// Accept-Encoding is always present: gzip for APIs in m_commpressApiTargets, identity
			// otherwise.
			if (gzip)
			{
				App.Log("*** gzip request ***");
				result.Add( REQ_HEADER_ACCEPT_ENCODING, "gzip" );
			}
			else
			{
				result.Add( REQ_HEADER_ACCEPT_ENCODING, "identity" );
			}
			// Reads m_execTask, so this must only run while a task is being executed.
			switch( m_execTask.serializeTypeReq ) {
				case enSerializeType.MsgPack:
					result.Add( REQ_HEADER_KEY_CONTENT_TYPE, "application/x-msgpack" );
					break;
				case enSerializeType.Json:
					result.Add( REQ_HEADER_KEY_CONTENT_TYPE, "application/x-json" );
					break;
			}
			// Logs a copy with the access token masked; the returned table still carries the real
			// token.
			var logHeader = new Dictionary<string, string>(result);
			logHeader[REQ_HEADER_KEY_BLACCESS_TOKEN] = "***";
			App.Log("header: {0}",LitJson.JsonMapper.ToJson(logHeader));
			return result;
		}
		

		/// <summary>
		/// 通信待機開始
		/// </summary>
		private void stopwatchStart()
		{
			// Both clocks use real time since startup, which keeps running when time scale is
			// changed.
			m_commStartTime = UnityEngine.Time.realtimeSinceStartup;
			m_perLinecommStartTime = UnityEngine.Time.realtimeSinceStartup;
		}

		/// <summary>
		/// Called for each retry so the per-line timeout starts from the new attempt.
		/// </summary>
		private void perLineStopwatchReset()
		{
			m_perLinecommStartTime = UnityEngine.Time.realtimeSinceStartup;
		}

		/// <summary>
		/// 通信待機終了
		/// </summary>
		private void stopwatchReset()
		{
			// Zero marks "not running"; AwaitComm restarts the clock on its next pass.
			m_commStartTime = 0f;
		}

		/// <summary>
		/// 通信経過時間取得
		/// </summary>
		private float elapsedTimeStopwatch
		{
			get
			{
				// Clamped at zero so a reset or unset start time never yields a negative duration.
				float result = UnityEngine.Time.realtimeSinceStartup - m_commStartTime;
				if (result <= 0f)
				{
					result = 0f;
				}
				return result;
			}
		}

		/// <summary>
		/// 回線通信経過時間取得
		/// </summary>
		private float perLineElapsedTimeStopwatch
		{
			get
			{
				float result = UnityEngine.Time.realtimeSinceStartup - m_perLinecommStartTime;
				if (result <= 0f)
				{
					result = 0f;
				}
				return result;
			}
		}

		/// <summary>
		/// 通信中判定
		/// </summary>
		private bool isRunningStopwatch
		{
			get
			{
				// Also false when the clock was started at time zero exactly, which AwaitComm then
				// treats as not yet running and starts again.
				return m_commStartTime > 0f;
			}
		}

		/// <summary>
		/// サーバで発生したエラーを知らせるヘッダーからレスポンスのステータスコードを取り出す.
		/// このエラーはクライアント側の処理とは直接的に関係しない流れにしたい.
		/// </summary>
		private int getXStatusCodeInResponse()
		{
			// Also records the server's x-request-id2 value into RequestId2 so the next request
			// sends its hash; when the header is absent RequestId2 is left as it was.
			var h = m_response.Headers;
			List<string> reqValList;
			if(h.TryGetValue(REQ_HEADER_KEY_REQ_ID2, out reqValList)){
				RequestId2 = reqValList[0];
				App.Log("<color=red>{0}:{1}</color>", REQ_HEADER_KEY_REQ_ID2, RequestId2);
			}else{
				App.Log("{0}", REQ_HEADER_KEY_REQ_ID2);
			}
			int result = 0;
			List<string> valList = null;
			// Compares header names exactly with the lowercase key; the first match is used.
			foreach( var item in m_response.Headers) {
				if( item.Key == RESP_HEADER_STATUS_CODE) {
					valList = item.Value;
					break;
				}
			}
			if (valList != null)
			{
				// Returns 0 when the header is absent or its first value is not an integer.
				int.TryParse( valList[0], out result );
			}
			return result;
		}

		//-----------------------------
		//リクエストボディ作成
		//-----------------------------
		private byte[] createReqBody()
		{
			// Stays null if the serializer returns null; createReq then sends a Content-Length of
			// 0.
			byte[] result = null;
			switch( m_execTask.serializeTypeReq ) {
				case enSerializeType.MsgPack:
					result = CreateReqBodyAsMsgPack( m_execTask.apiType, m_execTask.reqBody );
					break;
				case enSerializeType.Json:
					result = CreateReqBodyAsJson( m_execTask.apiType, m_execTask.reqBody );
					break;
			}
			return result;
		}

		/// <summary>
		/// A second instance only logs an error and does not get a queue or main-thread reference,
		/// but coAwake still runs for it.
		/// </summary>
		private void Awake()
		{
			//シングルトンの設定。
			//既にインスタンスが設定されていたらエラーログを出す。
			if( s_Instance == null ) {
				s_Instance = this;
				//変数の設定
				m_taskQueue = new Queue<Task>();
				m_step = enStep.CheckQueue;
				m_mainThread = Thread.CurrentThread;
				
			}
			else {
				App.LogError( "ApiCommManager のインスタンスを複数作ろうとしています！！" );
			}
			// Subclass hook, run after the singleton check.
			coAwake();
		}
		virtual protected void coAwake(){}

		private void Start()
		{
			//変数作成など初期化類
			coStart();

			// The 12 MiB buffer is dropped right after allocation and a full collection is forced
			// once subclass setup in coStart has finished.
			m_reserved = new byte[12 * 1024 * 1024];
			m_reserved = null;

			GC.Collect();
		}

		virtual protected void coStart(){}

		/// <summary>
		/// 通信前に実行するタスク。trueならここで通信を終了させる
		/// </summary>
		virtual protected bool startTask()
		{
			// Subclasses return true to finish the task at once with OK, skipping the network
			// entirely.
			return false;
		}

		/// <summary>
		/// シーン離れる時にインスタンス削除
		/// </summary>
		private void OnDestroy()
		{
			// Frees the slot so a new instance in a later scene can become the singleton.
			s_Instance = null;
		}

		// 通信の始まる前にそのスレッドがメインスレッドだったらtrue返す
		protected bool IsMainThread(Thread tar)
		{
			// Compares against the thread captured in Awake; on a non-registered instance that
			// reference is null, so this returns true only for a null argument.
			return m_mainThread == tar;
		}

		private Uri GetApiUri(Api.enApiType type,bool nextLine = false)
		{
			// Advancing the line permanently changes ServerUrl, so later tasks also use the new
			// line.
			if(nextLine){
				ServerUrl = ApiType.ServerProduct.Next();
			}
			string address = ServerUrl + ApiType.GetApiPath(type);

			//シリアライズタイプのサフィックスを追加
			switch( m_execTask.serializeTypeResp ) {
				case enSerializeType.MsgPack:
					return new Uri(address + API_SERIALIZE_FORMAT_SUFFIX_MSGPACK);
				default:
					return new Uri(address + API_SERIALIZE_FORMAT_SUFFIX_JSON);
			}
		}

		/// <summary>
		/// 通信リクエスト組み立て
		/// </summary>
		private bool createReq()
		{
			//リクエストURL設定
			m_uri = GetApiUri(m_execTask.apiType);

			// reqFin is the completion callback; it only records the outcome for Update to
			// inspect.
			m_httpReq = new HTTPRequest( m_uri, HTTPMethods.Post, reqFin );
			m_httpReq.Timeout = REQ_PROC_TIMEOUT_SECOND_AS_TIMESPAN;
			m_httpReq.ConnectTimeout = CONNECTION_TIMEOUT_SECOND_AS_TIMESPAN;
			//リクエスト組み立て
			//ボディはここで終了
			var rawData = createReqBody();

			//EMT-2213
			m_httpReq.RawData = rawData;

			// Null body means a Content-Length of 0.
			int length = 0;
			if( rawData != null ) {
				length = rawData.Length;
			}

			// APIs in this list ask the server for a gzip response.
			if( m_commpressApiTargets.Contains( m_execTask.apiType ) )
			{
				m_reqHeaderTable = createReqHeader( length, true );
			}
			else
			{
				m_reqHeaderTable = createReqHeader( length );
			}

			// The header table is kept in m_reqHeaderTable so retryRequest can resend the same
			// headers, including the same request ID.
			foreach( var item in m_reqHeaderTable ) {
				m_httpReq.AddHeader( item.Key, item.Value );
			}


			//リクエストフラグの初期化
			m_isDoneHttpReq = false;


			//リクエスト処理送信
			return sendRequest();
		}

		/// <summary>
		/// リトライ処理
		/// retryするのみのためタイムアウト用の設定のみを修正しています
		/// </summary>
		private bool retryRequest()
		{
			// Reuses the body already built for the failed request rather than serializing again.
			byte[] rawData = m_httpReq.RawData;

			// Example with MaxRetryCount 1: the first retry stays on the current line, and from
			// the second retry on each retry moves to the next line, so the first line gets two
			// attempts and later lines one each.
			if(mRetryCount >= MaxRetryCount){
				mRetryCount = 0;
				m_uri = GetApiUri(m_execTask.apiType,true);
			}
			// Incremented before logging so the log and TIMEOUT_SECOND_MANUAL see this attempt's
			// number.
			mRetryCount++;
			mTotalRetryCount++;

			App.Log("<Color=green>retryRequest:{0}</Color>{1}", mTotalRetryCount ,m_uri);

			// A new request object is built each time; the previous one is replaced without being
			// disposed here.
			m_httpReq = new HTTPRequest( m_uri, HTTPMethods.Post, reqFin );
			m_httpReq.Timeout = REQ_PROC_TIMEOUT_SECOND_AS_TIMESPAN;
			m_httpReq.ConnectTimeout = CONNECTION_TIMEOUT_SECOND_AS_TIMESPAN;
			// The new request uses m_uri, which the line switch above may have changed.
			m_httpReq.RawData = rawData;

			foreach( var item in m_reqHeaderTable ) {
				m_httpReq.AddHeader( item.Key, item.Value );
			}


			//リクエストフラグの初期化
			m_isDoneHttpReq = false;
			
			//リクエスト処理送信
			return sendRequest();
		}

		/// <summary>
		/// リクエスト送信
		/// </summary>
		private bool sendRequest()
		{
			//ネットワーク接続中か確認する
			//NetworkReachability.NotReachable
			//	ネットワークに接続中でない（モバイルネットワークにもWIFIにも繋がってない）
			//NetworkReachability.ReachableViaCarrierDataNetwork
			//	モバイルネットワーク経由で接続している
			//NetworkReachability.ReachableViaLocalAreaNetwork
			//	WIFIかLANに繋がっている
			var rechabilty = Application.internetReachability;

			// Fails fast without touching the library; CanNotConnectNetwork is one of the statuses
			// Finish treats as retryable.
			if (rechabilty == NetworkReachability.NotReachable)
			{
				m_result.StatusCode = Api.enStatusCode.CanNotConnectNetwork;
				App.LogWarning( "You don't connect to the network." );
				return false;
			}

			//
			// 回線切り替わり対応
			// requestIdの値比較
			// 途中で末尾回線へ切り替わる場合のリクエストIDを退避している回避
			// リクエストIDが異なると切り替わり時に減ったリクエストIDが送信されエラーになる
			// 回線アクセス中のリクエストIDをキャッシュしておくことで回避する
			//
			string reqIdNow = String.Empty;
			try
			{
				// Convert.ToInt64 returns 0 for null and throws on an empty or non-numeric string,
				// and any throw ends in the catch below.
				m_reqHeaderTable.TryGetValue( REQ_HEADER_KEY_REQ_ID,out reqIdNow);
				Int64 reqId = System.Convert.ToInt64(m_cacheRequestId);
				Int64 reqIdAccess	= System.Convert.ToInt64(reqIdNow);
				// Example: cached 12 and outgoing 11 fails with
				// PhysicalError_RequestIdDifferenceSmall; cached 12 and outgoing 12 or 13 passes
				// and the outgoing value becomes the new cache, so retries that reuse the header
				// always pass.
				if(reqId > reqIdAccess)
				{
					throw new Exception("Required requestId is small "+reqId+" > "+reqIdAccess);
				}
				else
				{
					if( reqIdNow != string.Empty )
					{
						m_cacheRequestId = reqIdNow;
					}	
				}
			}
			catch(Exception e)
			{
				// Reports through the error-report manager as well as the log, then fails the send
				// so StartComm goes to Finish.
				m_result.StatusCode = Api.enStatusCode.PhysicalError_RequestIdDifferenceSmall;
				string botnStep = Enum.GetName(typeof(enStep), m_step);
				AppErrorReportManager.Write( "Non Clash " + e.Message + " : "+ botnStep +" : "+ m_httpReq.Uri.ToString() +" : "+ Sys.GetLastScene(), true );
				App.LogError("" + e.Message );
				return false;
			}
			
			// Library-side caching and automatic retry are turned off because retries and line
			// switching are managed by this class.
			m_httpReq.IsCookiesEnabled = false;
			m_httpReq.DisableCache = true;
			m_httpReq.DisableRetry = true;
			m_httpReq.Priority = 1;
			// Asynchronous; completion arrives in reqFin and is polled in AwaitComm.
			m_httpReq.Send();
			App.Log("<Color=yellow>request: {0}</Color>", m_httpReq.Uri);
			
			return true;
		}
		
		/// <summary>
		/// リクエスト終了
		/// </summary>
		private void reqFin( HTTPRequest originalRequest, HTTPResponse response )
		{
			//Task情報書き換え
			m_isDoneHttpReq 	= true;
			// The exception is null when the request did not fail with one; it is only logged in
			// the Error branch.
			m_exceptionHttpReq 	= originalRequest.Exception;
			m_tagHttpReq 		= originalRequest.Tag;
			m_response 			= response;
		}

		
		/// <summary>
		/// 返信を解析する
		/// 別スレッドでメインスレッド停止防ぐ
		/// </summary>
		private bool parseResponse( Api.enApiType apiType, enSerializeType serializeType, byte[] rawRespData, bool isGzip)
		{
			// Reset first so a body that no parse branch accepts ends as Unknown.
			statusCodeParsingResult = Api.enStatusCode.Unknown;

			byte[] body = null;
			body = rawRespData;
			
			//レスポンスデータ解析
			if( serializeType == enSerializeType.MsgPack ) {
				// MsgPack bodies return their status directly. A JSON body that fails to parse
				// leaves the status Unknown, so the task finishes as an error and the queue is cleared.
				statusCodeParsingResult = ParseRespBodyAsMsgPack( apiType, body );
			}
			else if( ParseRespBodyAsJson( apiType, Encoding.UTF8.GetString( body ) ) ) {
				// A JSON parser reports only success or failure, so success maps to OK and failure
				// leaves Unknown.
				statusCodeParsingResult = Api.enStatusCode.OK;
			}

			// Always true; finishedParsing turns true as soon as this returns, whatever the parse
			// result.
			return true;
		}

		/// <summary>
		/// 解析開始
		/// </summary>
		private void startSubThreadParsing()
		{
			// Cleared before the thread exists so Update cannot see a stale true from the previous
			// task.
			finishedParsing = false;
			// Values are copied into locals so the worker never reads m_execTask or m_response,
			// which cleanUpStep later nulls on the main thread.
			var apiType = m_execTask.apiType;
			var respType = m_execTask.serializeTypeResp;
			var data = m_response.Data;
			var gzipflag = isRespBodyGzip();

			// A new thread per response; it writes only the two lock-guarded fields.
			m_threadParsing = new Thread ( () =>
				{
					finishedParsing = parseResponse( apiType, respType, data, gzipflag );
				}
			);
			m_threadParsing.Start();
		}

		/// <summary>
		/// 通信後の片付け
		/// </summary>
		private void cleanUpStep()
		{
			// Clears, disposes and drops the request, then resets every per-request field so the
			// next task starts clean.
			if( m_httpReq != null )
			{
				m_httpReq.Clear();
				m_httpReq.Dispose();
				m_httpReq = null;
			}
			
			m_uri 					= null;
			m_isDoneHttpReq 		= false;
			m_tagHttpReq 			= null;
			m_exceptionHttpReq 		= null;
			
			if( m_response != null ) {
				m_response.Dispose();
				m_response 					= null;
			}
			
			//EMT-500 合い言葉不一致等でエラーが起こった場合はキューをシャッフルしない
			if( m_clearTaskQueue ) {
				// After a server error the remaining queued tasks are dropped, unless the task
				// listed that exact status among its expected errors.
				if(m_execTask.expectedErrorCodes ==null || !m_execTask.expectedErrorCodes.Exists(errorCode => errorCode == m_result.StatusCode))
				{
					m_taskQueue.Clear();
				}
			}
			
			// The callback is removed before the task is released, so it cannot run again for this
			// task.
			if( m_execTask != null ) {
				m_execTask.RemoveFinishedCommAction();
				m_execTask = null;
			}
			m_clearTaskQueue 			= false;
			m_reqHeaderTable = null;
			if( m_result != null ) {
				// Resets and drops the result object; the callback had its chance to copy values
				// out in Finish.
				m_result.Init();
				m_result = null;
			}
			// Next Update takes the next queued task.
			m_step = enStep.CheckQueue;
		}

		/// <summary>
		/// gzip判定
		/// </summary>
		private bool isRespBodyGzip()
		{
			// Reads the first value of content-encoding; true only for exactly "gzip".
			string contentEncoding = string.Empty;
			List<string> valList = null;
			if( m_response.Headers.TryGetValue( "content-encoding", out valList )) {
				contentEncoding = valList[0];
			}
			return contentEncoding == "gzip";
		}
		
		private void Update()
		{
			//作業予約のアクションを実行させる
			lock (m_lockerActionAtMainThread)
			{
				//-------------------------------
				//アクションはメインスレッドで実行
				//-------------------------------
				int cnt = m_actionListAtMainThread.Count;
				// Runs actions queued from other threads while holding the lock, so adders wait
				// until the list has run and been cleared.
				if (cnt > 0)
				{
					for (int i = 0; i < cnt; ++i	)
					{
						m_actionListAtMainThread[i]();
					}
					//リストのクリア
					m_actionListAtMainThread.Clear();
				}
			}

			// At most one step runs per frame, except AwaitComm, which jumps straight into Finish
			// when the request ends.
			switch( m_step ) {
				case enStep.CheckQueue:
					if(m_taskQueue.Count > 0)
					{
						// A fresh Result per task; it is reused across that task's retries.
						m_execTask 		= m_taskQueue.Dequeue();
						m_result 			= new Result();

						//EMT-2769 末尾更新時に次通信が入ってこないようにする。
						bool isStartTask = startTask();
						// Skips StartComm and goes straight to Finish with OK, so the callback
						// still runs.
						if(isStartTask)
						{
							//dataCheckの場合はここで終了させる
							m_result.StatusCode = Api.enStatusCode.OK;
							m_step = enStep.Finish;
							break;
						}

						//コネクション設定
						BestHTTP.HTTPManager.MaxConnectionIdleTime = this.MAX_CONNECTION_IDLE_TIME_STANDARD;
						// Restores normal connection reuse, which failure paths may have set to
						// zero.
						m_step = enStep.StartComm;
					}
					break;
				case enStep.StartComm:
					//通信開始
					App.Log("===StartComm===");
					// A failure here comes from the network check or the request-ID check, each of
					// which sets its own status; any other failure is reported as a processing
					// timeout.
					if( createReq() ) {
						m_step = enStep.AwaitComm;
					}
					else {
						if( m_result.StatusCode == Api.enStatusCode.Unknown ) {
							m_result.StatusCode = Api.enStatusCode.PhysicalError_RequestProcessingTimedOut;
						}
						m_step = enStep.Finish;
					}
					break;
				// Reached from Finish automatically or via the retry dialog; clearing the result
				// lets the new attempt report its own status.
				case enStep.RetryComm:
					App.Log("=====RetryComm=====");
					//Result初期化
					m_result.Init();

					//リクエストやりなおし
					retryRequest();
					// Only the per-line clock is restarted; the total clock keeps measuring from
					// the first attempt.
					perLineStopwatchReset();

					m_step = enStep.AwaitComm;
					break;
				case enStep.AwaitComm:
					//通信経過取得
					if( isRunningStopwatch == false ) {
						// Starts both clocks on the first poll of a task, or again after a
						// Finished, Error or timeout state reset them.
						stopwatchStart();
					}

					//回線やりなおしはここよりも先に。タイムアウトが短くてフォールバックできない
					if(isRunningStopwatch && (perLineElapsedTimeStopwatch > this.TIMEOUT_SECOND_MANUAL))
					{	
						// Manual timeout: abort the request if still running and finish with a
						// processing timeout, which Finish treats as retryable.
						App.Log ("<Color=red>Line {0}</Color>: time out {1}", ApiType.ServerProduct.Idx, perLineElapsedTimeStopwatch);
						
						//タイムアウト時間
						perLineStopwatchReset();
						
						// Aborting only an unfinished request; a request already in a final state
						// is left as it is.
						if(m_httpReq.State < HTTPRequestStates.Finished)
						{
							m_httpReq.Abort();
						}
						
						// Finish is set but the switch below still inspects m_isDoneHttpReq in the
						// same pass, so a result that has just arrived can override this status.
						m_result.StatusCode = Api.enStatusCode.PhysicalError_RequestProcessingTimedOut;
						
						m_step = enStep.Finish;
					}

					//待機中
					if( m_isDoneHttpReq ) {
						//試行終了
						switch( m_httpReq.State ) {
							//リクエスト送信終了後のエラー処理
							case HTTPRequestStates.Finished:

								//response.DataAsTextをふくむすべてのリクエストボディの取得は、期待しないエラーハンドリングや、
								//解析クラスでのJsonTypable型・Json型が絡むと復号化できない仕様のため、実施しない

								//EMT-2177
								stopwatchReset();

								// Only a 200 response is parsed; any other success code such as
								// 204 is passed to the caller as its numeric status.
								if( m_response.IsSuccess ) {
									// Read for logging and to capture x-request-id2; the server
									// status itself is taken from the body when parsing.
									int xStatus = getXStatusCodeInResponse();
									App.Log("x-status-code: " + xStatus);
									App.Log ("HTTPRequestStates.Finished Physical status code : " + m_response.StatusCode);
									//成功したらブレイク
									if( m_response.StatusCode == 200 ) {
										m_step = enStep.ParseResp;
									}
									//それ以外はステータスエラー
									else {
										// The numeric HTTP code is cast straight into
										// enStatusCode.
										m_result.StatusCode = ( Api.enStatusCode )m_response.StatusCode;
										m_step = enStep.Finish;
									}
								}
								//なんだて成功扱いなのに中身がエラー
								else {
									App.LogWarning( string.Format( IS_NOT_SUCCESS_RESPONSE_LOG, m_response.StatusCode, m_response.Message, m_response.DataAsText ) );
									// Non-success HTTP codes also become the status by cast; they
									// are not in the retryable list, so they go straight to the
									// caller.
									m_result.StatusCode = ( Api.enStatusCode )m_response.StatusCode;
									m_step = enStep.Finish;
								}

								break;
							// Library-level failures become physical errors, all retryable in
							// Finish.
							case HTTPRequestStates.Error:
								App.LogWarning("Request Finished with Error! " + (m_exceptionHttpReq != null ? (m_exceptionHttpReq.Message + "\n" + m_exceptionHttpReq.StackTrace) : "No Exception"));
								//EMT-2177
								stopwatchReset();
								m_result.StatusCode = Api.enStatusCode.PhysicalError_UnexpectedError;
								m_step = enStep.Finish;
								break;
							// Reached after the manual timeout aborts; the clock is not reset
							// here, so the total time keeps accumulating.
							case HTTPRequestStates.Aborted:
								App.LogWarning("Request Aborted!");
								m_result.StatusCode = Api.enStatusCode.PhysicalError_RequestAbortedForced;
								m_step = enStep.Finish;
								break;
							// Library connect timeout of 25 seconds, reported separately from the
							// processing timeout.
							case HTTPRequestStates.ConnectionTimedOut:
								App.LogWarning("Connection Timed Out!");
								//EMT-2177
								stopwatchReset();
								m_result.StatusCode = Api.enStatusCode.PhysicalError_ConnectionTimedOut;
								m_step = enStep.Finish;
								break;
							case HTTPRequestStates.TimedOut:
								App.LogWarning("Processing the request Timed Out!");
								//EMT-2177
								stopwatchReset();
								m_result.StatusCode = Api.enStatusCode.PhysicalError_RequestProcessingTimedOut;
								m_step = enStep.Finish;
								break;
						}

						// Drops idle connections before retrying or reporting, so a retry does not
						// reuse a connection that just failed.
						if(m_step == enStep.Finish)
						{
							//コネクション再設定
							BestHTTP.HTTPManager.MaxConnectionIdleTime = this.MAX_CONNECTION_IDLE_TIME_ZERO;
							// Runs Finish in this same frame instead of waiting for the next
							// Update.
							goto case enStep.Finish;
						}
					}


					break;
				case enStep.ParseResp:

					// A 200 response ends the retry sequence, so both counters start fresh for the
					// next task.
					mRetryCount = 0;
					mTotalRetryCount = 0;
					//解析開始
					startSubThreadParsing();
					m_step = enStep.Parsing;

					break;
				case enStep.Parsing:
					//解析が終わったら先に進む
					if( finishedParsing ) {
						// Both fields get the parsed code; StatusCode may be changed later, while
						// ServerStatusCode keeps what the server said.
						m_result.StatusCode = statusCodeParsingResult;
						m_result.ServerStatusCode = statusCodeParsingResult;

						if( m_result.StatusCode != Api.enStatusCode.OK ) {
							//EMT-500 合い言葉不一致等でエラーが起こった場合はキューをシャッフルしない
							m_clearTaskQueue = true;

							// EMT-2210
							if(	m_result.StatusCode == enStatusCode.Forbidden ||
								m_result.StatusCode == enStatusCode.NotFound ||
								m_result.StatusCode == enStatusCode.GatewayTimeout ||
								m_result.StatusCode == enStatusCode.ChangeAppleJudgeEnv)
							{
								// For these server statuses connections are also dropped, so the
								// next request opens a new one.
								BestHTTP.HTTPManager.MaxConnectionIdleTime = this.MAX_CONNECTION_IDLE_TIME_ZERO;
							}
						}
						m_step = enStep.Finish;
					}
					break;
				// Decides between an automatic retry, a user-confirmed retry and handing the
				// result to the caller.
				case enStep.Finish:
					App.Log("===Finish==="+ m_result.StatusCode);
				    
				    // Waits while the library still has queued requests, so a retry or the next
				    // task does not overlap them.
				    if (HTTPManager.CountQueue() > 0)
						break;

				// Retry only when someone is waiting for the result, the status is a physical or
				// network error, and the total limit is not reached; server statuses from a parsed
				// body never retry.
				var retryable = (m_execTask.finishedCommAction != null && (
						    	m_result.StatusCode == Api.enStatusCode.PhysicalError ||
						    	m_result.StatusCode == Api.enStatusCode.PhysicalError_UnexpectedError ||
						    	m_result.StatusCode == Api.enStatusCode.PhysicalError_ConnectionTimedOut ||
						    	m_result.StatusCode == Api.enStatusCode.PhysicalError_RequestProcessingTimedOut ||
						    	m_result.StatusCode == Api.enStatusCode.PhysicalError_RequestAborted ||
						    	m_result.StatusCode == Api.enStatusCode.PhysicalError_RequestAbortedForced ||
						    	m_result.StatusCode == Api.enStatusCode.CanNotConnectNetwork ) &&
								mTotalRetryCount < MaxTotalRetryCount);

				// When the limit is hit the counter and clock are reset, so a later task, or a
				// later physical error, starts a new retry budget.
				if(mTotalRetryCount >= MaxTotalRetryCount){
					App.Log("<color=red>mTotalRetryCount={0},elapsedTimeStopwatch={1}</color>", mTotalRetryCount, elapsedTimeStopwatch);
					mTotalRetryCount = 0;
					stopwatchReset();
				}

				if( m_result.StatusCode != Api.enStatusCode.OK ) {
					// Records the last non-OK status on the current line.
					ApiType.ServerProduct.CurrentLineErrNo = (int)m_result.StatusCode;
				}

						if(	retryable	)
						{
							//EMT-833
							if (m_execTask.apiType != Api.enApiType.ScoutChange
								&& m_execTask.apiType != Api.enApiType.ScoutChangelist
								&& m_execTask.apiType != Api.enApiType.ScoutHistory
								&& m_execTask.apiType != Api.enApiType.ScoutPlay
								&& m_execTask.apiType != Api.enApiType.ScoutKamepon
								&& m_execTask.apiType != Api.enApiType.PlayerRegister
							)
							{
								// Most APIs retry automatically on the next Update.
								m_step = enStep.RetryComm;
							}
							else
							{
								// These APIs wait in AwaitRetry until the network error dialog's
								// retry action moves the step to RetryComm; until then the queue
								// is not processed.
								m_step = enStep.AwaitRetry;
								DialogNetworkError.OpenRetry(m_result.StatusCode,()=>{m_step = enStep.RetryComm;});
							}

							break;
						}
						else //回線リトライしないようなエラーだったら普通のfinished処理
						{
							// Set before the callback runs, so a callback that calls Request only
							// enqueues and cannot disturb the current step.
							m_step = enStep.CleanUp;
							// Without a callback the task ends silently and goes straight to
							// cleanup.
							if( m_execTask.finishedCommAction != null ) {
								m_execTask.finishedCommAction( m_result );
							}
						}


				    break;

				// Idle until the dialog callback changes the step.
				case enStep.AwaitRetry:
					//何もしない
					break;

				// Cleanup returns to CheckQueue, so the next task starts on the following frame.
				case enStep.CleanUp:
					//後始末
					App.Log("===CleanUp===");
					cleanUpStep();
					App.Log("MaxConnectionIdleTime: " + BestHTTP.HTTPManager.MaxConnectionIdleTime.TotalSeconds + "(sec)");
					break;
			}
				
		}
	}
}
