/*
 * Builds MessagePack request bodies, parses MessagePack replies into one shared DataStore, and
 * supplies the device, revision and identity values that the overridden base members ask for. A
 * reply goes through ParseRespBodyAsMsgPack, which does four things: it unpacks the reply into the
 * store slot for its API type, reads its status code, records its execute date and dialog message,
 * and, on OK, merges selected parts of the body into user, master or friend data. The InfoLow body
 * is also written to a file, and its MD5 is kept in save data; startTask compares the two so that
 * a matching file can stand in for the server reply. Parsing can happen off the main thread, so
 * save-data and file writes are queued onto m_actionListAtMainThread. The parsing thread then
 * sleeps in a loop on a locked volatile flag until the queued action sets that flag back to true.
 */
using LitJson;
using MsgPack.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using UnityEngine;

namespace Comm
{
	/// <summary>
	/// A singleton subclass of ApiCommManagerBase. m_dataStore is created only in coAwake, so every
	/// member that reads the store or DataStoreReader expects coAwake to have run first.
	/// </summary>
	class ApiCommManager : ApiCommManagerBase
	{		
		/// <summary>
		/// Keys into AppSaveDataManager. Lookups go by exact key, so changing any of these strings
		/// makes existing installs read the default value instead of what they saved.
		/// SAVE_KEY_REVISION_TERMS is used as a prefix with the Uuid appended, not as a key on its
		/// own.
		/// </summary>
		public const string SAVE_KEY_UUID = "uuid";
		public const string SAVE_KEY_REVISION_LOW = "revison_low";
        public const string SAVE_KEY_REVISION_TERMS = "revison_terms";
		public const string SAVE_KEY_PLAYER_ID = "player_id";
		public const string SAVE_KEY_HASH_REVISION_LOW = "hash_revision_low";

		public const string DEFAULT_VALUE_UUID = "00000000-0000-0000-0000-000000000000";
		/// <summary>
		/// Fallbacks used when save data holds nothing under the matching key, or when a lazily
		/// filled field is empty. DEFAULT_VALUE_PLAYER_ID is also the reset value for the
		/// request-id properties in ResetRequestId and the value RequestId returns on its first
		/// call.
		/// </summary>
		public const string DEFAULT_VALUE_REVISION_LOW = "1";
        public const string DEFAULT_VALUE_REVISION_TERMS = "0";
        public const string DEFAULT_VALUE_PLAYER_ID = "0";
        public const string DEFAULT_VALUE_REVISION_BASIC = "1";
        /// <summary>
        /// InitializeHashRevisonLow and initializeHashInfoLowInSubThread write this value as the
        /// saved InfoLow hash. startTask uses the cached file only when the file's digest equals
        /// the saved hash, so restoring this value makes the next comparison fail unless the file's
        /// digest happens to equal it.
        /// </summary>
        public const string DEFAULT_VALUE_HASH_REVISION_LOW = "0123456789ABCDEF";

		public const string SAVE_DATA_DIR_PATH = "System/SaveData/";
		public const string INFO_LOW_FILE_NAME = "info_low.dat";
		/// <summary>
		/// Repeats SAVE_DATA_DIR_PATH and INFO_LOW_FILE_NAME as one literal instead of joining
		/// them, so a change to either must be copied here by hand. The file holds only the packed
		/// InfoLow body; its digest is kept in save data under SAVE_KEY_HASH_REVISION_LOW.
		/// </summary>
		public const string INFO_LOW_SAVE_FILE_PATH = "System/SaveData/info_low.dat";

		/// <summary>
		/// Holds every parsed reply together with the merged user, master and friend data. It is
		/// created in coAwake and exposed through DataStoreReader.
		/// </summary>
		DataStore m_dataStore;

		/// <summary>
		/// Cached identity and revision values. The revision and platform getters refill their
		/// field when it is null or empty, so setting a field to null, as coAwake does, forces a
		/// fresh read on the next access.
		/// </summary>
		string m_uuid = DEFAULT_VALUE_UUID;
		string m_revsionLow;
		string m_revsionTerms;
        string m_revsionBasic;
		string m_platformVersion;
		string m_platformId;
		string m_model;

		/// <summary>
		/// Both PlayerId accessors take this lock. The value is written while replies are parsed
		/// (InfoBasic, TransferRegister, RequiredPlayerInfo), and ParseRespBodyAsMsgPack can run on
		/// a thread other than the main one.
		/// </summary>
		object m_lockerPlayerId = new object();
		string m_playerId = DEFAULT_VALUE_PLAYER_ID;

		/// <summary>
		/// Carries the all_flag of the last InfoFriend request over to the parsing of its reply. It
		/// is set when the request body is packed and cleared after an OK reply that had it set.
		/// Only the most recent request's value is held, so two overlapping InfoFriend calls share
		/// this one field.
		/// </summary>
		bool m_infoFriendGetAll;

		/// <summary>
		/// Completion flags for the actions queued for the main thread. Each queuing method sets
		/// its flag to false under m_lockerActionAtMainThread, and the queued action sets it back
		/// to true after its save-data or file work. The caller sleeps 1 ms per pass until it reads
		/// true. Besides being volatile, each flag is read and written only under its own lock
		/// object.
		/// </summary>
		volatile bool m_isSuccessUpdateInfoLow;
		object m_lockerIsSuccessUpdateInfoLow = new object();

		/// <summary>
		/// Starts true, unlike m_isSuccessUpdateInfoLow. An OK InfoBasic reply waits on this flag
		/// whether or not it queued the hash reset, so a false start would make that wait spin
		/// forever whenever low_revision_flag is 0.
		/// </summary>
		volatile bool m_isSuccessInitializeHashRevisionLow = true;
		object m_lockerIsSuccessInitializeHashRevisionLow = new object();

		/// <summary>
		/// Starts true. Only the non-main-thread branch of the RevLow setter sets it to false and
		/// then waits on it.
		/// </summary>
		volatile bool m_isSuccessUpdateRevisionLow = true;
		object m_lockerIsSuccessUpdateRevisionLow = new object();

		/// <summary>
		/// Starts true for the same reason as m_isSuccessInitializeHashRevisionLow: InfoBasic waits
		/// on it even when manifesto_revision_flag is 0 and nothing was queued.
		/// </summary>
		volatile bool m_isSuccessDeleteManifesto = true;
		object m_lockerIsSuccessDeleteManifesto = new object();
        
		/// <summary>
		/// State kept between RequestId reads: the AppUser.Date seen last time, and the last
		/// returned id as a number. A read that finds the same AppUser.Date returns that number
		/// plus one.
		/// </summary>
		DateTime m_prevDateAppUser;
		long m_prevRequestIdAsLong;

		/// <summary>
		/// Locked wrappers around the volatile flags. All reads and writes of the flags in this
		/// class go through these four properties, never through the fields directly.
		/// </summary>
		bool isSuccessUpdateInfoLow
		{
			get { lock (m_lockerIsSuccessUpdateInfoLow) { return m_isSuccessUpdateInfoLow; } }
			set { lock (m_lockerIsSuccessUpdateInfoLow) { m_isSuccessUpdateInfoLow = value; } }
		}

		bool isSuccessInitializeHashRevisionLow
		{
			get { lock (m_lockerIsSuccessInitializeHashRevisionLow) { return m_isSuccessInitializeHashRevisionLow; } }
			set { lock (m_lockerIsSuccessInitializeHashRevisionLow) { m_isSuccessInitializeHashRevisionLow = value; } }
		}

		bool isSuccessUpdateRevisionLow
		{
			get { lock (m_lockerIsSuccessUpdateRevisionLow) { return m_isSuccessUpdateRevisionLow; } }
			set { lock (m_lockerIsSuccessUpdateRevisionLow) { m_isSuccessUpdateRevisionLow = value; } }
		}

		bool isSuccessDeleteManifesto
		{
			get { lock (m_lockerIsSuccessDeleteManifesto) { return m_isSuccessDeleteManifesto; } }
			set { lock (m_lockerIsSuccessDeleteManifesto) { m_isSuccessDeleteManifesto = value; } }
		}
        
		/// <summary>
		/// Hides the base Instance by casting s_Instance. The cast throws InvalidCastException if
		/// s_Instance holds a different ApiCommManagerBase subclass, and yields null if s_Instance
		/// is unset.
		/// </summary>
		public static new ApiCommManager Instance
		{
			get { return (ApiCommManager)s_Instance; }
		}

		/// <summary>
		/// Returns the live store object, not a copy, so callers see every later merge and can set
		/// its properties; it is null until coAwake runs.
		/// </summary>
		public DataStore DataStoreReader
		{
			get { return m_dataStore; }
		}

		/// <summary>
		/// Creates the store, clears the cached identity fields so their getters reload from save
		/// data or the platform, and adds InfoBasic, BoxGet, ScoutPlay and LessonEnd to
		/// m_commpressApiTargets.
		/// </summary>
		protected override void coAwake()
		{
			m_dataStore = new DataStore();

			// These fields are set to null, not to the defaults, because the lazy getters read
			// save data only when a field is null or empty. m_revsionTerms is not cleared here, so
			// a terms revision that was already read stays cached.
			m_uuid = null;
			m_revsionLow = null;
            m_revsionBasic = null;
			m_platformVersion = null;
			m_platformId = null;
			m_model = null;

			m_commpressApiTargets.Add(Api.enApiType.InfoBasic);
			m_commpressApiTargets.Add(Api.enApiType.BoxGet);
			m_commpressApiTargets.Add(Api.enApiType.ScoutPlay);
			m_commpressApiTargets.Add(Api.enApiType.LessonEnd);
		}

		protected override void coStart()
		{
		}

		/// <summary>
		/// Resets both identifiers to their defaults. The Uuid setter writes and saves to
		/// AppSaveDataManager at once, while the PlayerId setter changes only the in-memory field
		/// under its lock.
		/// </summary>
		public void CleanUserInfo()
		{
			Uuid = DEFAULT_VALUE_UUID;
			PlayerId = DEFAULT_VALUE_PLAYER_ID;
		}

		/// <summary>
		/// Raises m_firstReq so that the next RequestId read returns "0", and sets the base's
		/// CacheRequestId and RequestId2 to "0" as well. m_prevDateAppUser is left as it was, so
		/// the read after that first "0" still compares against the date recorded before the reset.
		/// </summary>
		public void ResetRequestId()
		{
			m_firstReq = true;
			CacheRequestId = DEFAULT_VALUE_PLAYER_ID;
			RequestId2 = DEFAULT_VALUE_PLAYER_ID;
		}

		/// <summary>
		/// Called for m_execTask before its request is handled. It calls m_dataStore.Purge for the
		/// API type on every path. For InfoLow it then tries the file cache, which is used only
		/// when the file's MD5 equals the hash saved when the file was written. On a match, the
		/// packed body is unpacked into a new response root marked 200 "OK", its master data is
		/// merged, and the method returns true. Every other case returns false.
		/// </summary>
		protected override bool startTask()
		{
			bool isLoadedFromCache = false;

			m_dataStore.Purge(m_execTask.apiType);

			if (m_execTask.apiType == Api.enApiType.InfoLow)
			{
				var appFileInfo = new AppFileInfo(INFO_LOW_SAVE_FILE_PATH);
				string fileHash = null;

				// ReadMD5 returns both the stream and the digest. A null digest skips the cache.
				// The using block disposes the stream on every path, including when unpacking
				// throws.
				using (var fileStream = appFileInfo.ReadMD5(out fileHash))
				{
					if (fileHash != null)
					{
						string savedHash = AppSaveDataManager.GetString(SAVE_KEY_HASH_REVISION_LOW, DEFAULT_VALUE_HASH_REVISION_LOW);

						if (fileHash == savedHash)
						{
							// The unpacker reads one body object from the start of the buffer.
							byte[] buffer = fileStream.GetBuffer();

							using (var bodyStream = new MemoryStream(buffer))
							{
								// The file stores only the body, not the reply envelope, so the
								// envelope fields are filled in by hand to look like a successful
								// reply. dialog_message is not assigned and keeps whatever the
								// Root constructor gives it.
								m_dataStore.InfoLow = new Comm.Core.Api.Info.Low.Response.Root();
								m_dataStore.InfoLow.body = Comm.MsgPackCustomSerializer.Info.Low.MsgPackSerializer_InfoLowBody.GetSerializer().Unpack(bodyStream);
								m_dataStore.InfoLow.error_message = null;
								m_dataStore.InfoLow.exception_file = null;
								m_dataStore.InfoLow.exception_line = 0;
								m_dataStore.InfoLow.execute_date = null;
								m_dataStore.InfoLow.reason_phrase = "OK";
								m_dataStore.InfoLow.status_code = 200;

								// Merges the cached master data as the network path does after an
								// OK InfoLow reply. RevLow, LatestExecuteDate and
								// LatestDialogMessage are not touched here.
								m_dataStore.MergeMasterData(m_dataStore.InfoLow.body.master);

								isLoadedFromCache = true;
							}
						}
					}
				}
			}

			return isLoadedFromCache;
		}

		public override string AppVer
		{
			get { return App.Version; }
		}

		/// <summary>
		/// Read lazily from save data, with "1" as the default. The setter stores the new value in
		/// memory at once and then persists it by one of two routes. On the main thread it writes
		/// and saves directly. Otherwise it queues the write for the main thread and sleeps until
		/// isSuccessUpdateRevisionLow turns true, so the setter returns only after the save has
		/// happened.
		/// </summary>
		public override string RevLow
		{
			get
			{
				if (string.IsNullOrEmpty(m_revsionLow))
				{
					m_revsionLow = AppSaveDataManager.GetString(SAVE_KEY_REVISION_LOW, DEFAULT_VALUE_REVISION_LOW);
				}

				return m_revsionLow;
			}
			protected set
			{
				if (IsMainThread(Thread.CurrentThread))
				{
					m_revsionLow = value;
					AppSaveDataManager.SetString(SAVE_KEY_REVISION_LOW, m_revsionLow);
					AppSaveDataManager.Save();
				}
				else
				{
					m_revsionLow = value;
					updateRevisonInfoLowInSubThread(m_revsionLow);
					// There is no timeout. The loop ends only when the queued action has run on
					// the thread that drains m_actionListAtMainThread.
					while (!isSuccessUpdateRevisionLow)
					{
						Thread.Sleep(1);
					}
				}
			}
		}

        /// <summary>
        /// Cached per Uuid: the save key is SAVE_KEY_REVISION_TERMS with the Uuid appended, so a
        /// Uuid of "abc" gives the key "revison_termsabc". Once filled, the field is not reread
        /// when Uuid changes. The setter keeps the value in memory only; InfoConfig sets it from
        /// terms_revision, and nothing in this class writes that key.
        /// </summary>
        public override string RevTerms
        {
            get
            {
                if ( string.IsNullOrEmpty( m_revsionTerms ) )
                {
                    m_revsionTerms = AppSaveDataManager.GetString( SAVE_KEY_REVISION_TERMS + Uuid, DEFAULT_VALUE_REVISION_TERMS );
                }

                return m_revsionTerms;
            }
            protected set
            {
                m_revsionTerms = value;
            }
        }

        /// <summary>
        /// Not persisted. It reports "1" until an OK InfoBasic reply sets it from
        /// master.basic_revision, and it falls back to "1" again if set to null or empty.
        /// </summary>
        public override string RevBasic
        {
            get
            {
                if (string.IsNullOrEmpty(m_revsionBasic))
                {
                    m_revsionBasic = DEFAULT_VALUE_REVISION_BASIC;
                }

                return m_revsionBasic;
            }
            protected set
            {
                m_revsionBasic = value;
            }
        }

		/// <summary>
		/// Picks an id from the build's channel, testing App.A3Channnel through A3ChannelExtension
		/// first and then the flags App.isIosTw, App.isAndroidTwMycard and App.isAndroidTwGoogle;
		/// the first match wins. With no match it returns the text "channel server id not configed"
		/// instead of a number. The initial "1" is always replaced by one of the branches, and the
		/// result is cached after the first read, so later channel changes are not seen.
		/// </summary>
		public override string PlatformId
		{
			get
			{
				if (string.IsNullOrEmpty(m_platformId))
				{
					string platformId = "1";

					if ( A3ChannelExtension.isIOSBili( App.A3Channnel ) )
					{
						platformId = "1";
					}
					else
					if ( A3ChannelExtension.isAndroidBili( App.A3Channnel ) )
					{
						platformId = "2";
					}
					else
					if( A3ChannelExtension.isAndroidCps( App.A3Channnel ) )
					{
						platformId = "3";
					}
					else if(A3ChannelExtension.isAndroidUo(App.A3Channnel))
					{
						platformId = "4";
					}
					else if (App.isIosTw)
					{
						platformId = "91";
					}
					else if (App.isAndroidTwMycard)
					{
						platformId = "93";
					}
					else if (App.isAndroidTwGoogle)
					{
						platformId = "92";
					}
					else
					{
						platformId = "channel server id not configed";
					}
					
					m_platformId = platformId;
				}

				return m_platformId;
			}
		}

		/// <summary>
		/// Derives an OS version string by splitting SystemInfo.operatingSystem on spaces, with one
		/// rule per platform. Windows takes the second token, macOS and iOS take the last, and
		/// Android takes the token that starts with "API", minus its first four characters. Other
		/// platforms report "1". The result is cached, but a null result (Android with no "API"
		/// token) is worked out again on each read.
		/// </summary>
		public override string PlatformVer
		{
			get
			{
				if (string.IsNullOrEmpty(m_platformVersion))
				{
					string platformVer = null;
					string[] arrayOsInfo = null;

					switch (Application.platform)
					{
						case RuntimePlatform.WindowsPlayer:
						case RuntimePlatform.WindowsEditor:
							// Expects at least two space-separated tokens; for "Windows 10
							// (10.0.0) 64bit" this yields "10".
							arrayOsInfo = SystemInfo.operatingSystem.Split(' ');
							platformVer = arrayOsInfo[1];
							break;
						case RuntimePlatform.OSXEditor:
						case RuntimePlatform.OSXPlayer:
						case RuntimePlatform.OSXDashboardPlayer:
							arrayOsInfo = SystemInfo.operatingSystem.Split(' ');
							platformVer = arrayOsInfo[arrayOsInfo.Length - 1];
							break;
						case RuntimePlatform.Android:
							arrayOsInfo = SystemInfo.operatingSystem.Split(' ');
							foreach (string value in arrayOsInfo)
							{
								if (value.StartsWith("API"))
								{
									// Substring(4) drops a four-character prefix such as "API-",
									// so "API-28" gives "28". This break leaves only the foreach;
									// the switch's own break follows.
									platformVer = value.Substring(4);
									break;
								}
							}

							break;
						case RuntimePlatform.IPhonePlayer:
							arrayOsInfo = SystemInfo.operatingSystem.Split(' ');
							platformVer = arrayOsInfo[arrayOsInfo.Length - 1];
							break;
						default:
							// Reuses DEFAULT_VALUE_REVISION_BASIC, so every unlisted platform,
							// including WebGL and consoles, reports "1".
							platformVer = DEFAULT_VALUE_REVISION_BASIC;
							break;
					}

					m_platformVersion = platformVer;
				}

				return m_platformVersion;
			}
		}

		/// <summary>
		/// Device model from SystemInfo.deviceModel, cached after the first non-empty read.
		/// </summary>
		public override string Model
		{
			get
			{
				if (string.IsNullOrEmpty(m_model))
				{
					m_model = SystemInfo.deviceModel.ToString();
				}

				return m_model;
			}
		}

		/// <summary>
		/// Runs the same channel tests in the same order as PlatformId, but the result is worked
		/// out on every read and never cached. isIosTw and both Android Tw flags map to the same
		/// id. Unmatched builds get the text "channel server id not configed".
		/// </summary>
		public override string ServerId
		{
			get
			{
				string serverId = "10001";

				if( A3ChannelExtension.isIOSBili( App.A3Channnel ) )
				{
					serverId = "10001";
				}
				else
				if( A3ChannelExtension.isAndroidBili( App.A3Channnel ) )
				{
					serverId = "20001";
				}
				else
				if( A3ChannelExtension.isAndroidCps( App.A3Channnel ) )
				{
					serverId = "30001";
				}
				else if(A3ChannelExtension.isAndroidUo(App.A3Channnel))
				{
					serverId = "40001";
				}
				else if (App.isIosTw)
				{
					serverId = "910001";
				}
				else if (App.isAndroidTwMycard)
				{
					serverId = "910001";
				}
				else if (App.isAndroidTwGoogle)
				{
					serverId = "910001";
				}
				else
				{
					serverId = "channel server id not configed";
				}

				return serverId;
			}
		}

		public override string Uuid
		{
			get
			{
				if (m_uuid == null)
				{
					m_uuid = DEFAULT_VALUE_UUID;
				}

				// Every read passes BSCallbackListerner's Uid through the setter. The value
				// returned is therefore that Uid, and each read also logs it and writes and saves
				// it to AppSaveDataManager.
				Uuid = MonoSingleton<BSCallbackListerner>.Instance.Uid;
				App.Log( "<color=red>guid:{0}</color>", m_uuid );

				return m_uuid;
			}
			// Writes to save data and saves at once on every assignment, whether it comes from
			// CleanUserInfo or from the getter above.
			set
			{
				m_uuid = value;
				AppSaveDataManager.SetString( SAVE_KEY_UUID, m_uuid );
				AppSaveDataManager.Save();
				App.Log( "<color=red>save guid:{0}</color>", m_uuid );
			}
		}

		public override string PlayerId
		{
			get
			{
				lock (m_lockerPlayerId)
				{
					return m_playerId;
				}
			}
			set
			{
				lock (m_lockerPlayerId)
				{
					m_playerId = value;
				}
			}
		}

		/// <summary>
		/// State for RequestId: m_firstReq marks that the next read should return "0", and reqId
		/// holds the string last returned.
		/// </summary>
		private bool m_firstReq = true;
		private string reqId = DEFAULT_VALUE_PLAYER_ID;
		/// <summary>
		/// Produces a per-request id. The first read after construction or after ResetRequestId
		/// returns "0". Later reads look at AppUser.Date. If it equals the date seen last time, the
		/// id is the previous one plus one. Otherwise it is the whole number of milliseconds from
		/// UNIX_EPOCH to that date. The first-call branch does not record the date.
		/// </summary>
		public override string RequestId
		{
			get
			{
				if (m_firstReq) {
					m_firstReq = false;
					reqId = DEFAULT_VALUE_PLAYER_ID;
				} else {
					DateTime date = AppUser.Date;
					// For example, after an id of 1000, two reads in the same AppUser.Date return
					// "1001" and then "1002", since m_prevRequestIdAsLong moves forward on each
					// read. A date earlier than UNIX_EPOCH gives a negative id.
					if (m_prevDateAppUser == date)
					{
						reqId = (m_prevRequestIdAsLong + 1).ToString();
					}
					else
					{
						// TotalMilliseconds is a double. Formatting with the invariant culture
						// puts a '.' before any fraction, which the next lines cut off: 1500.75 ms
						// formats as "1500.75" and becomes "1500".
						TimeSpan unixEpoch = date - UNIX_EPOCH;
						reqId = unixEpoch.TotalMilliseconds.ToString(System.Globalization.CultureInfo.InvariantCulture);
						int idxWFloatingPoint = reqId.IndexOf('.');
						if (idxWFloatingPoint >= 0)
						{
							reqId = reqId.Remove(idxWFloatingPoint);
						}
					}

					m_prevDateAppUser = date;
				}

				// The numeric value is kept so that the next call can increment it. long.Parse
				// throws if the double ever formats in exponent form, which happens for very large
				// values.
				m_prevRequestIdAsLong = long.Parse(reqId);

				return reqId;
			}
		}
		/// <summary>
		/// Always read from BSCallbackListerner; the setter discards whatever is assigned.
		/// </summary>
		public override string BLAccessToken
		{
			get { return MonoSingleton<BSCallbackListerner>.Instance.AccessToken; }
			protected set { }
		}

		/// <summary>
		/// AppResourceManager.Version is unsigned, so the &lt;= 0 test catches only 0, which is
		/// reported as "1". Any other version is returned as its decimal text, and every read logs
		/// it.
		/// </summary>
		public override string RevManifest
		{
			get
			{
				uint version = AppResourceManager.Version;
				App.Log("AppResourceManager.Version: " + version);
				if (version <= 0)
				{
					return DEFAULT_VALUE_REVISION_BASIC;
				}

				return version.ToString();
			}
		}

		/// <summary>
		/// Main-thread counterpart of initializeHashInfoLowInSubThread. It puts the default hash
		/// back under SAVE_KEY_HASH_REVISION_LOW and saves at once, so startTask's next InfoLow
		/// check no longer matches the hash that was saved with the file.
		/// </summary>
		public void InitializeHashRevisonLow()
		{
			AppSaveDataManager.SetString(SAVE_KEY_HASH_REVISION_LOW, DEFAULT_VALUE_HASH_REVISION_LOW);
			AppSaveDataManager.Save();
		}

		/// <summary>
		/// Queues the same hash reset for the main thread; the InfoBasic branch of
		/// ParseRespBodyAsMsgPack then waits on isSuccessInitializeHashRevisionLow. The flag is set
		/// to false before the action is added, so the action cannot set it to true before it has
		/// been set to false.
		/// </summary>
		private void initializeHashInfoLowInSubThread()
		{
			lock (m_lockerActionAtMainThread)
			{
				isSuccessInitializeHashRevisionLow = false;

				m_actionListAtMainThread.Add(() =>
				{
					AppSaveDataManager.SetString(SAVE_KEY_HASH_REVISION_LOW, DEFAULT_VALUE_HASH_REVISION_LOW);
					AppSaveDataManager.Save();

					isSuccessInitializeHashRevisionLow = true;
				});
			}
		}

		/// <summary>
		/// Queues the save of the given revision. The lambda writes the captured revision argument,
		/// not m_revsionLow, so a later change to the field does not change the queued write.
		/// </summary>
		private void updateRevisonInfoLowInSubThread(string revision)
		{
			lock (m_lockerActionAtMainThread)
			{
				isSuccessUpdateRevisionLow = false;

				m_actionListAtMainThread.Add(() =>
				{
					AppSaveDataManager.SetString(SAVE_KEY_REVISION_LOW, revision);
					AppSaveDataManager.Save();

					isSuccessUpdateRevisionLow = true;
				});
			}
		}

		/// <summary>
		/// Queues writing the packed InfoLow body to INFO_LOW_SAVE_FILE_PATH. The hash is saved
		/// only when AppFileInfo.Write reports success; a failed write logs a warning and leaves
		/// the previous hash in place. The flag is set to true either way, so the waiting parser
		/// does not hang on a failed write. The lambda captures the stream, so the caller must keep
		/// it open until the flag turns true.
		/// </summary>
		private void updateInfoLowInSubThread(MemoryStream infoLow, string hashAsString)
		{
			lock (m_lockerActionAtMainThread)
			{
				isSuccessUpdateInfoLow = false;

				m_actionListAtMainThread.Add(() =>
				{
					var appFileInfo = new AppFileInfo(INFO_LOW_SAVE_FILE_PATH);

					if (appFileInfo.Write(infoLow))
					{
						AppSaveDataManager.SetString(SAVE_KEY_HASH_REVISION_LOW, hashAsString);
						AppSaveDataManager.Save();
					}
					else
					{
						App.LogWarning("Save Error: InfoLow");
					}

					isSuccessUpdateInfoLow = true;
				});
			}
		}

		/// <summary>
		/// Queues AppResourceManager.DeleteSaveData for the main thread and keeps
		/// isSuccessDeleteManifesto false until that has run. It is called when an OK InfoBasic
		/// reply has manifesto_revision_flag above 0.
		/// </summary>
		private void deleteManifestoInSubThread()
		{
            lock ( m_lockerActionAtMainThread )
            {
                isSuccessDeleteManifesto = false;

                m_actionListAtMainThread.Add(() =>
                {
                    AppResourceManager.DeleteSaveData();

                    isSuccessDeleteManifesto = true;
                });
            }

		}
        
		/// <summary>
		/// Builds the MessagePack request body in two passes over apiType. The first switch decides
		/// whether a stream is created. The second casts target to that type's request Main class,
		/// which throws InvalidCastException for a non-null object of another type, and packs it.
		/// Types absent from the first switch return null. Types in the first switch that have no
		/// packing case, such as DeckGet, EventGet, TitleGet, NetworkConfig and GmtoolMakemaster,
		/// return a zero-length array.
		/// </summary>
		public override byte[] CreateReqBodyAsMsgPack(Api.enApiType apiType, object target)
		{
			// LitJson writes no value outside an array or object, so a request without a body logs "null".
			App.Log("<color=red>body:</color>\n{0}", target == null ? "null" : JsonMapper.ToJson(target));

			MemoryStream memory = null;

			// The two lists must be kept in step. A type listed here but missing from the second
			// switch sends an empty body. A type missing here has memory null, so a packing case
			// for it would hand null to Pack.
			switch (apiType)
			{
				case Api.enApiType.AnnounceDown:
				case Api.enApiType.BoxGet:
				case Api.enApiType.CardAlbum:
				case Api.enApiType.CardBloom:
				case Api.enApiType.CardIntimacy:
				case Api.enApiType.CardLock:
				case Api.enApiType.CardSelftraining:
				case Api.enApiType.CardSell:
				case Api.enApiType.CardSpecialtraining:
				case Api.enApiType.CardalbumRead:
				case Api.enApiType.DeckBattle:
				case Api.enApiType.DeckFavorite:
				case Api.enApiType.DeckGet:
				case Api.enApiType.DeckLesson:
				case Api.enApiType.DeckNamechange:
				case Api.enApiType.DeckPerformance:
				case Api.enApiType.EtudeStart:
				case Api.enApiType.EtudeRetire:
				case Api.enApiType.EventGet:
				case Api.enApiType.ExchangeChange:
				case Api.enApiType.ExchangeGet:
				case Api.enApiType.FriendAcceptlistread:
				case Api.enApiType.FriendAgree:
				case Api.enApiType.FriendCancel:
				case Api.enApiType.FriendDelete:
				case Api.enApiType.FriendDeny:
				case Api.enApiType.FriendGood:
				case Api.enApiType.FriendListread:
				case Api.enApiType.FriendRequest:
				case Api.enApiType.FriendSearch:
				case Api.enApiType.IllustalbumRead:
				case Api.enApiType.IllustalbumGet:
                case Api.enApiType.InfoFriend:
				case Api.enApiType.LessonAdvend:
				case Api.enApiType.LessonEnd:
				case Api.enApiType.LessonGet:
				case Api.enApiType.LessonSweep:
				case Api.enApiType.LessonResume:
				case Api.enApiType.LessonStart:
				case Api.enApiType.LessonStep:
				case Api.enApiType.MusicRead:
				case Api.enApiType.MusicGet:
				case Api.enApiType.OptionUpdate:
				case Api.enApiType.PerformanceStart:
				case Api.enApiType.PlayerRegister:
                case Api.enApiType.PlayerUpdate:
				case Api.enApiType.ProgramSelect:
				case Api.enApiType.ReportCrashreport:
				case Api.enApiType.ScoutChange:
				case Api.enApiType.ScoutChangelist:
				case Api.enApiType.ScoutPlay:
                case Api.enApiType.ScoutKamepon:
				case Api.enApiType.ShopAndroidcheck:
				case Api.enApiType.ShopAndroidverify:
				case Api.enApiType.ShopCardmax:
				case Api.enApiType.ShopExp:
				case Api.enApiType.ShopIoscheck:
				case Api.enApiType.ShopIosverify:
				case Api.enApiType.ShopLp:
				case Api.enApiType.ShopSp:
					case Api.enApiType.ShopZalrivancreateorder:
					case Api.enApiType.ShopCheckGameServerPayResule:
				case Api.enApiType.StoryBackstage:
				case Api.enApiType.StoryCrossbackstage:
				case Api.enApiType.StoryEventopen:
				case Api.enApiType.StoryMain:
				case Api.enApiType.TheaterStart:
				case Api.enApiType.TitleEquipment:
				case Api.enApiType.TitleGet:
				case Api.enApiType.TitleReward:
				case Api.enApiType.TippingChange:
				case Api.enApiType.TransferChange:
				case Api.enApiType.TransferCheck:
				case Api.enApiType.TransferRegister:
				case Api.enApiType.TutorialProgress:
				case Api.enApiType.WorkDeck:
				case Api.enApiType.WorkEnd:
				case Api.enApiType.WorkStart:
				case Api.enApiType.TaskDaily:
				case Api.enApiType.TaskWeekly:
				case Api.enApiType.TaskLimited:
			    case Api.enApiType.MypageEventperformance:
                case Api.enApiType.MypageEventranking:
                case Api.enApiType.StoryEvent:
                case Api.enApiType.PerformanceRetire:

				case Api.enApiType.VersionResource:
				case Api.enApiType.NetworkConfig:

                case Api.enApiType.GmtoolMakemaster:
					memory = new MemoryStream();

					break;

				default:

					break;
			}



			switch (apiType)
			{
				case Api.enApiType.AnnounceDown:
					Comm.MsgPackCustomSerializer.Announce.Down.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Announce.Down.Request.Main)target);
					break;

				case Api.enApiType.BoxGet:
					Comm.MsgPackCustomSerializer.Box.Get.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Box.Get.Request.Main)target);
					break;

				case Api.enApiType.CardBloom:
					Comm.MsgPackCustomSerializer.Card.Bloom.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Card.Bloom.Request.Main)target);
					break;

				case Api.enApiType.CardLock:
					Comm.MsgPackCustomSerializer.Card.Lock.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Card.Lock.Request.Main)target);
					break;

				case Api.enApiType.CardSelftraining:
					Comm.MsgPackCustomSerializer.Card.Selftraining.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Card.Selftraining.Request.Main)target);
					break;

				case Api.enApiType.CardSell:
					Comm.MsgPackCustomSerializer.Card.Sell.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Card.Sell.Request.Main)target);
					break;

				case Api.enApiType.CardSpecialtraining:
					Comm.MsgPackCustomSerializer.Card.Specialtraining.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Card.Specialtraining.Request.Main)target);
					break;

				case Api.enApiType.CardalbumRead:
					Comm.MsgPackCustomSerializer.Cardalbum.Read.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Cardalbum.Read.Request.Main)target);
					break;

				case Api.enApiType.DeckBattle:
					Comm.MsgPackCustomSerializer.Deck.Battle.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Deck.Battle.Request.Main)target);
					break;

				case Api.enApiType.DeckFavorite:
					Comm.MsgPackCustomSerializer.Deck.Favorite.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Deck.Favorite.Request.Main)target);
					break;

				case Api.enApiType.DeckLesson:
					Comm.MsgPackCustomSerializer.Deck.Lesson.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Deck.Lesson.Request.Main)target);
					break;

				case Api.enApiType.DeckNamechange:
					Comm.MsgPackCustomSerializer.Deck.Namechange.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Deck.Namechange.Request.Main)target);
					break;

				case Api.enApiType.DeckPerformance:
					Comm.MsgPackCustomSerializer.Deck.Performance.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Deck.Performance.Request.Main)target);
					break;

				case Api.enApiType.EtudeStart:
					Comm.MsgPackCustomSerializer.Etude.Start.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Etude.Start.Request.Main)target);
					break;

				case Api.enApiType.EtudeRetire:
					Comm.MsgPackCustomSerializer.Etude.Retire.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Etude.Retire.Request.Main)target);
					break;

				case Api.enApiType.ExchangeChange:
					Comm.MsgPackCustomSerializer.Exchange.Change.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Exchange.Change.Request.Main)target);
					break;

				case Api.enApiType.FriendAcceptlistread:
					Comm.MsgPackCustomSerializer.Friend.Acceptlistread.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Friend.Acceptlistread.Request.Main)target);
					break;

				case Api.enApiType.FriendAgree:
					Comm.MsgPackCustomSerializer.Friend.Agree.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Friend.Agree.Request.Main)target);
					break;

				case Api.enApiType.FriendCancel:
					Comm.MsgPackCustomSerializer.Friend.Cancel.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Friend.Cancel.Request.Main)target);
					break;

				case Api.enApiType.FriendDelete:
					Comm.MsgPackCustomSerializer.Friend.Delete.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Friend.Delete.Request.Main)target);
					break;

				case Api.enApiType.FriendDeny:
					Comm.MsgPackCustomSerializer.Friend.Deny.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Friend.Deny.Request.Main)target);
					break;

				case Api.enApiType.FriendGood:
					Comm.MsgPackCustomSerializer.Friend.Good.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Friend.Good.Request.Main)target);
					break;

				case Api.enApiType.FriendListread:
					Comm.MsgPackCustomSerializer.Friend.Listread.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Friend.Listread.Request.Main)target);
					break;

				case Api.enApiType.FriendRequest:
					Comm.MsgPackCustomSerializer.Friend.Request.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Friend.Request.Request.Main)target);
					break;

				case Api.enApiType.FriendSearch:
					Comm.MsgPackCustomSerializer.Friend.Search.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Friend.Search.Request.Main)target);
					break;

				case Api.enApiType.IllustalbumRead:
					Comm.MsgPackCustomSerializer.Illustalbum.Read.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Illustalbum.Read.Request.Main)target);
					break;

                // InfoFriend is the only request that leaves state behind. all_flag equal to 1
                // tells the parser of the reply to merge the full friend, request and accept
                // lists.
                case Api.enApiType.InfoFriend:
                    {
                        var requestMain = (Comm.Core.Api.Info.Friend.Request.Main)target;

                        Comm.MsgPackCustomSerializer.Info.Friend.Request.MsgPackSerializer.GetSerializer().Pack(memory, requestMain);

                        // Set after Pack returns, so a request that fails to pack leaves the flag
                        // from the previous InfoFriend request.
                        m_infoFriendGetAll = (requestMain.all_flag == 1);
                    }
                    break;

				case Api.enApiType.LessonAdvend:
					Comm.MsgPackCustomSerializer.Lesson.Advend.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Lesson.Advend.Request.Main)target);
					break;

				case Api.enApiType.LessonEnd:
					Comm.MsgPackCustomSerializer.Lesson.End.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Lesson.End.Request.Main)target);
					break;

				case Api.enApiType.LessonSweep:
					Comm.MsgPackCustomSerializer.Lesson.Sweep.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Lesson.Sweep.Request.Main)target);
					break;

				case Api.enApiType.LessonResume:
					Comm.MsgPackCustomSerializer.Lesson.Resume.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Lesson.Resume.Request.Main)target);
					break;

				case Api.enApiType.LessonStart:
					Comm.MsgPackCustomSerializer.Lesson.Start.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Lesson.Start.Request.Main)target);
					break;

				case Api.enApiType.LessonStep:
					Comm.MsgPackCustomSerializer.Lesson.Step.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Lesson.Step.Request.Main)target);
					break;

				case Api.enApiType.MusicRead:
					Comm.MsgPackCustomSerializer.Music.Read.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Music.Read.Request.Main)target);
					break;

				case Api.enApiType.OptionUpdate:
					Comm.MsgPackCustomSerializer.Option.Update.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Option.Update.Request.Main)target);
					break;

				case Api.enApiType.PerformanceStart:
					Comm.MsgPackCustomSerializer.Performance.Start.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Performance.Start.Request.Main)target);
					break;

				case Api.enApiType.PlayerRegister:
					Comm.MsgPackCustomSerializer.Player.Register.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Player.Register.Request.Main)target);
					break;

                case Api.enApiType.PlayerUpdate:
                    Comm.MsgPackCustomSerializer.Player.Update.Request.MsgPackSerializer.GetSerializer().Pack(memory,
                        (Comm.Core.Api.Player.Update.Request.Main)target);
                    break;

				case Api.enApiType.ProgramSelect:
					Comm.MsgPackCustomSerializer.Program.Select.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Program.Select.Request.Main)target);
					break;

				case Api.enApiType.ReportCrashreport:
					Comm.MsgPackCustomSerializer.Report.Crashreport.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Report.Crashreport.Request.Main)target);
					break;

				case Api.enApiType.ScoutChange:
					Comm.MsgPackCustomSerializer.Scout.Change.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Scout.Change.Request.Main)target);
					break;

				case Api.enApiType.ScoutChangelist:
					Comm.MsgPackCustomSerializer.Scout.Changelist.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Scout.Changelist.Request.Main)target);
					break;

				case Api.enApiType.ScoutPlay:
					Comm.MsgPackCustomSerializer.Scout.Play.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Scout.Play.Request.Main)target);
					break;

				case Api.enApiType.ScoutKamepon:
					Comm.MsgPackCustomSerializer.Scout.Kamepon.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Scout.Kamepon.Request.Main)target);
					break;
					
				case Api.enApiType.ShopAndroidcheck:
					Comm.MsgPackCustomSerializer.Shop.Androidcheck.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Shop.Androidcheck.Request.Main)target);
					break;

				case Api.enApiType.ShopAndroidverify:
					Comm.MsgPackCustomSerializer.Shop.Androidverify.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Shop.Androidverify.Request.Main)target);
					break;

				case Api.enApiType.ShopCardmax:
					Comm.MsgPackCustomSerializer.Shop.Cardmax.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Shop.Cardmax.Request.Main)target);
					break;

				case Api.enApiType.ShopExp:
					Comm.MsgPackCustomSerializer.Shop.Exp.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Shop.Exp.Request.Main)target);
					break;

				case Api.enApiType.ShopIoscheck:
					Comm.MsgPackCustomSerializer.Shop.Ioscheck.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Shop.Ioscheck.Request.Main)target);
					break;

				case Api.enApiType.ShopIosverify:
					Comm.MsgPackCustomSerializer.Shop.Iosverify.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Shop.Iosverify.Request.Main)target);
					break;

				case Api.enApiType.ShopLp:
					Comm.MsgPackCustomSerializer.Shop.Lp.Request.MsgPackSerializer.GetSerializer().Pack(memory, (Comm.Core.Api.Shop.Lp.Request.Main)target);
					break;

				case Api.enApiType.ShopSp:

					Comm.MsgPackCustomSerializer.Shop.Sp.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Shop.Sp.Request.Main)target);
					break;

					case Api.enApiType.ShopZalrivancreateorder:
					Comm.MsgPackCustomSerializer.Shop.Zalrivancreateorder.Request.MsgPackSerializer.GetSerializer().Pack (memory, (Comm.Core.Api.Shop.Zalrivancreateorder.Request.Main)target);
					break;

					case Api.enApiType.ShopCheckGameServerPayResule:
					Comm.MsgPackCustomSerializer.Shop.CheckGameServerPayResule.Request.MsgPackSerializer.GetSerializer().Pack (memory, (Comm.Core.Api.Shop.CheckGameServerPayResule.Request.Main)target);
					break;

				case Api.enApiType.StoryBackstage:
					Comm.MsgPackCustomSerializer.Story.Backstage.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Story.Backstage.Request.Main)target);
					break;

				case Api.enApiType.StoryCrossbackstage:
					Comm.MsgPackCustomSerializer.Story.Crossbackstage.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Story.Crossbackstage.Request.Main)target);
					break;

				case Api.enApiType.StoryEventopen:

					Comm.MsgPackCustomSerializer.Story.Eventopen.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Story.Eventopen.Request.Main)target);
					break;

				case Api.enApiType.StoryMain:
					Comm.MsgPackCustomSerializer.Story.Main.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Story.Main.Request.Main)target);
					break;

				case Api.enApiType.TheaterStart:
					Comm.MsgPackCustomSerializer.Theater.Start.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Theater.Start.Request.Main)target);
					break;

				case Api.enApiType.TitleEquipment:
					Comm.MsgPackCustomSerializer.Title.Equipment.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Title.Equipment.Request.Main)target);
					break;

				case Api.enApiType.TitleReward:
					Comm.MsgPackCustomSerializer.Title.Reward.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Title.Reward.Request.Main)target);
					break;

				case Api.enApiType.TippingChange:
					Comm.MsgPackCustomSerializer.Tipping.Change.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Tipping.Change.Request.Main)target);
					break;

				case Api.enApiType.TransferCheck:
					Comm.MsgPackCustomSerializer.Transfer.Check.Request.MsgPackSerializer.GetSerializer().Pack(memory, (Comm.Core.Api.Transfer.Check.Request.Main)target);
					break;

				case Api.enApiType.TransferChange:
					Comm.MsgPackCustomSerializer.Transfer.Change.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Transfer.Change.Request.Main)target);
					break;

				case Api.enApiType.TransferRegister:
					Comm.MsgPackCustomSerializer.Transfer.Register.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Transfer.Register.Request.Main)target);
					break;

				case Api.enApiType.TutorialProgress:
					Comm.MsgPackCustomSerializer.Tutorial.Progress.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Tutorial.Progress.Request.Main)target);
					break;

				case Api.enApiType.WorkDeck:
					Comm.MsgPackCustomSerializer.Work.Deck.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Work.Deck.Request.Main)target);
					break;

				case Api.enApiType.WorkEnd:
					Comm.MsgPackCustomSerializer.Work.End.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Work.End.Request.Main)target);
					break;

				case Api.enApiType.WorkStart:
					Comm.MsgPackCustomSerializer.Work.Start.Request.MsgPackSerializer.GetSerializer().Pack(memory,
						(Comm.Core.Api.Work.Start.Request.Main)target);
					break;

				case Api.enApiType.TaskDaily:
					Comm.MsgPackCustomSerializer.Task.Daily.Request.MsgPackSerializer.GetSerializer().Pack(memory,
					    (Comm.Core.Api.Task.Daily.Request.Main)target);
					break;
				case Api.enApiType.TaskWeekly:
					Comm.MsgPackCustomSerializer.Task.Weekly.Request.MsgPackSerializer.GetSerializer().Pack(memory,
					    (Comm.Core.Api.Task.Weekly.Request.Main)target);
					break;
				
				case Api.enApiType.TaskLimited:
					Comm.MsgPackCustomSerializer.Task.Limited.Request.MsgPackSerializer.GetSerializer().Pack(memory,
					    (Comm.Core.Api.Task.Limited.Request.Main)target);
					break;

                case Api.enApiType.MypageEventperformance:
                    Comm.MsgPackCustomSerializer.Mypage.Eventperformance.Request.MsgPackSerializer.GetSerializer().Pack(memory,
                      (Comm.Core.Api.Mypage.Eventperformance.Request.Main)target);
                    break;

                case Api.enApiType.MypageEventranking:
                    Comm.MsgPackCustomSerializer.Mypage.Eventranking.Request.MsgPackSerializer.GetSerializer().Pack(memory,
                      (Comm.Core.Api.Mypage.Eventranking.Request.Main)target);
                    break;
                case Api.enApiType.StoryEvent:
                    Comm.MsgPackCustomSerializer.Story.Event.Request.MsgPackSerializer.GetSerializer().Pack(memory,
                      (Comm.Core.Api.Story.Event.Request.Main)target);
                    break;

                case Api.enApiType.PerformanceRetire:
                    Comm.MsgPackCustomSerializer.Performance.Retire.Request.MsgPackSerializer.GetSerializer().Pack(memory,
                      (Comm.Core.Api.Performance.Retire.Request.Main)target);
                    break;

				case Api.enApiType.VersionResource:
					Comm.MsgPackCustomSerializer.Version.Resource.Request.MsgPackSerializer.GetSerializer().Pack(memory,
                      (Comm.Core.Api.Version.Resource.Request.Main)target);
					break;
			}

			// For types in the first switch this stream exists even when nothing was packed,
			// giving a zero-length array; ToArray copies the whole content regardless of Position.
			if (memory != null)
			{
				memory.Position = 0;
				return memory.ToArray();
			}

			return null;
		}

		public override byte[] CreateReqBodyAsJson(Api.enApiType apiType, object target)
		{
			var jsonAsString = (string)null;

			switch (apiType)
			{
				default:
					break;
			}

			return Encoding.UTF8.GetBytes(jsonAsString);
		}

		/// <summary>
		/// Turns a reply body into a status code and updates the store. Types not in the first
		/// switch return Unknown without touching the store. For the rest, the matching case
		/// unpacks the reply into the store slot for that type, casts status_code to enStatusCode,
		/// and records the execute date and dialog message. Only when the status is OK and the body
		/// is non-null does it merge the parts of the body that the type carries. Any exception
		/// while unpacking or merging is logged and reported as ClientParseError.
		/// </summary>
		public override Api.enStatusCode ParseRespBodyAsMsgPack(Api.enApiType apiType, byte[] target)
		{
			var statusCode = Api.enStatusCode.Unknown;
			MemoryStream memory = null;
			Debug.Log ("<color=red>APIType:" + apiType.ToString () + "</color>");
			switch (apiType)
			{
				case Api.enApiType.AnnounceDown:
				case Api.enApiType.BoxGet:
				case Api.enApiType.BoxHistory:
				case Api.enApiType.BoxList:
				case Api.enApiType.CardAlbum:
				case Api.enApiType.CardBloom:
				case Api.enApiType.CardIntimacy:
				case Api.enApiType.CardLock:
				case Api.enApiType.CardSelftraining:
				case Api.enApiType.CardSell:
				case Api.enApiType.CardSpecialtraining:
				case Api.enApiType.CardalbumRead:
				case Api.enApiType.DeckBattle:
				case Api.enApiType.DeckFavorite:
				case Api.enApiType.DeckGet:
				case Api.enApiType.DeckLesson:
				case Api.enApiType.DeckNamechange:
				case Api.enApiType.DeckPerformance:
				case Api.enApiType.EtudeStart:
                case Api.enApiType.EtudeRetire:
				case Api.enApiType.EventGet:
				case Api.enApiType.ExchangeChange:
				case Api.enApiType.ExchangeGet:
				case Api.enApiType.FriendAcceptlistread:
				case Api.enApiType.FriendAgree:
				case Api.enApiType.FriendCancel:
				case Api.enApiType.FriendDelete:
				case Api.enApiType.FriendDeny:
				case Api.enApiType.FriendGood:
				case Api.enApiType.FriendListread:
				case Api.enApiType.FriendRequest:
				case Api.enApiType.FriendSearch:
				case Api.enApiType.IllustalbumRead:
				case Api.enApiType.IllustalbumGet:
				case Api.enApiType.InfoBasic:
				case Api.enApiType.InfoConfig:
				case Api.enApiType.InfoFriend:
				case Api.enApiType.InfoLow:
				case Api.enApiType.LessonAdvend:
				case Api.enApiType.LessonDestruction:
				case Api.enApiType.LessonEnd:
				case Api.enApiType.LessonGet:
				case Api.enApiType.LessonSweep:
				case Api.enApiType.LessonResume:
				case Api.enApiType.LessonStart:
				case Api.enApiType.LessonStep:
				case Api.enApiType.MusicRead:
				case Api.enApiType.MusicGet:
				case Api.enApiType.MypageMypage:
				case Api.enApiType.OptionUpdate:
				case Api.enApiType.PerformanceStart:
				case Api.enApiType.PerformanceSupport:
				case Api.enApiType.PlayerRegister:
				case Api.enApiType.PlayerUpdate:
				case Api.enApiType.ProgramSelect:
				case Api.enApiType.ReportCrashreport:
				case Api.enApiType.ScoutChange:
				case Api.enApiType.ScoutChangelist:
				case Api.enApiType.ScoutHistory:
				case Api.enApiType.ScoutPlay:
                case Api.enApiType.ScoutKamepon:
				case Api.enApiType.ShopAndroidcheck:
				case Api.enApiType.ShopAndroidverify:
				case Api.enApiType.ShopCardmax:
				case Api.enApiType.ShopExp:
				case Api.enApiType.ShopIoscheck:
				case Api.enApiType.ShopIosverify:
				case Api.enApiType.ShopLp:
				case Api.enApiType.ShopSp:
				case Api.enApiType.ShopSupport:
					case Api.enApiType.ShopZalrivancreateorder:
					case Api.enApiType.ShopCheckGameServerPayResule:
				case Api.enApiType.StoryBackstage:
				case Api.enApiType.StoryCrossbackstage:
				case Api.enApiType.StoryEventopen:
				case Api.enApiType.StoryMain:
				case Api.enApiType.TaskRookie:
				case Api.enApiType.TheaterStart:
				case Api.enApiType.TitleEquipment:
				case Api.enApiType.TitleGet:
				case Api.enApiType.TitleReward:
				case Api.enApiType.TippingChange:
				case Api.enApiType.TransferChange:
				case Api.enApiType.TransferCheck:
				case Api.enApiType.TransferRegister:
				case Api.enApiType.TransferSnschange:
				case Api.enApiType.TransferSnscancel:
				case Api.enApiType.TransferSnsregister:
				case Api.enApiType.TutorialProgress:
				case Api.enApiType.WorkDeck:
				case Api.enApiType.WorkEnd:
				case Api.enApiType.WorkStart:

				case Api.enApiType.TaskDaily:
				case Api.enApiType.TaskWeekly:
				case Api.enApiType.TaskLimited:
                case Api.enApiType.MypageEventperformance:
                case Api.enApiType.MypageEventranking:
                case Api.enApiType.StoryEvent:
                case Api.enApiType.PerformanceRetire:
				case Api.enApiType.VersionResource:
				case Api.enApiType.NetworkConfig:

                case Api.enApiType.GmtoolMakemaster:
					// Wraps the received array without copying it, so the unpackers below read
					// target directly.
					memory = new MemoryStream(target);

					break;

				// Returning here also skips the ExistNewVerApp and RequiredPlayerInfo handling at
				// the end, so an unknown type leaves both unchanged.
				default:
					return Api.enStatusCode.Unknown;
			}
                
			// A reply with a non-OK status still replaces the type's slot in m_dataStore but
			// merges nothing into user, master or friend data.
			try
			{
				switch (apiType)
				{
					case Api.enApiType.AnnounceDown:
						m_dataStore.AnnounceDown = Comm.MsgPackCustomSerializer.Announce.Down.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						// status_code is cast straight to enStatusCode. Numbers with no named
						// member pass through unchanged and simply fail the OK comparison.
						statusCode = (Api.enStatusCode)m_dataStore.AnnounceDown.status_code;
						// The execute date is taken only for statuses 1 through 899, while the
						// dialog message is overwritten on every reply; the two helpers after
						// ParseRespBodyAsJson hold those rules.
						updateDataStoreLatestExecuteDate(m_dataStore.AnnounceDown.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.AnnounceDown.dialog_message, statusCode);
                        
						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.AnnounceDown.body;

							if (bodyMain != null)
							{
								// AnnounceDown merges only item_save_info. Most cases below follow
								// the same shape with a different set of body parts.
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}

						break;

					case Api.enApiType.BoxGet:
						m_dataStore.BoxGet = Comm.MsgPackCustomSerializer.Box.Get.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.BoxGet.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.BoxGet.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.BoxGet.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.BoxGet.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}

						break;

					case Api.enApiType.BoxHistory:
						// BoxHistory has no case in CreateReqBodyAsMsgPack, so its request body is
						// null. An OK reply merges only the u_box_history list.
						m_dataStore.BoxHistory = Comm.MsgPackCustomSerializer.Box.History.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.BoxHistory.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.BoxHistory.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.BoxHistory.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.BoxHistory.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.u_box_history);
							}
						}

						break;

					case Api.enApiType.BoxList:
						m_dataStore.BoxList = Comm.MsgPackCustomSerializer.Box.List.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.BoxList.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.BoxList.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.BoxList.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.BoxList.body;

							if (bodyMain != null)
							{
								// BoxList is also sent with a null body. An OK reply merges the
								// box contents first and then item_save_info.
								m_dataStore.MergeUserData(bodyMain.u_box);
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}

						break;

					case Api.enApiType.CardBloom:
						m_dataStore.CardBloom = Comm.MsgPackCustomSerializer.Card.Bloom.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.CardBloom.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.CardBloom.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.CardBloom.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.CardBloom.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
								// Besides item_save_info, CardBloom merges the theater deck, as
								// CardSelftraining and CardSell do.
								m_dataStore.MergeUserData(bodyMain.u_deck_theater);
							}
						}

						break;

					case Api.enApiType.CardAlbum:
						m_dataStore.CardAlbum = Comm.MsgPackCustomSerializer.Card.Album.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.CardAlbum.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.CardAlbum.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.CardAlbum.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.CardAlbum.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}

						break;

					case Api.enApiType.CardIntimacy:
						m_dataStore.CardIntimacy = Comm.MsgPackCustomSerializer.Card.Intymacy.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.CardIntimacy.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.CardIntimacy.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.CardIntimacy.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.CardIntimacy.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}

						break;

					case Api.enApiType.CardLock:
						m_dataStore.CardLock = Comm.MsgPackCustomSerializer.Card.Lock.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.CardLock.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.CardLock.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.CardLock.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.CardLock.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}

						break;

					case Api.enApiType.CardSelftraining:
						m_dataStore.CardSelftraining = Comm.MsgPackCustomSerializer.Card.Selftraining.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.CardSelftraining.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.CardSelftraining.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.CardSelftraining.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.CardSelftraining.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
								m_dataStore.MergeUserData(bodyMain.u_deck_theater);
							}
						}

						break;

					case Api.enApiType.CardSell:
						m_dataStore.CardSell = Comm.MsgPackCustomSerializer.Card.Sell.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.CardSell.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.CardSell.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.CardSell.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.CardSell.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
								m_dataStore.MergeUserData(bodyMain.u_deck_theater);
							}
						}

						break;

					case Api.enApiType.CardSpecialtraining:
						m_dataStore.CardSpecialtraining = Comm.MsgPackCustomSerializer.Card.Specialtraining.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.CardSpecialtraining.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.CardSpecialtraining.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.CardSpecialtraining.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.CardSpecialtraining.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}

						break;

					case Api.enApiType.CardalbumRead:
						m_dataStore.CardalbumRead = Comm.MsgPackCustomSerializer.Cardalbum.Read.Response.MsgPackSerializer.GetSerializer().Unpack(memory);
	
						statusCode = (Api.enStatusCode)m_dataStore.CardalbumRead.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.CardalbumRead.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.CardalbumRead.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.CardalbumRead.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}

						break;

					case Api.enApiType.DeckBattle:
						m_dataStore.DeckBattle = Comm.MsgPackCustomSerializer.Deck.Battle.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.DeckBattle.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.DeckBattle.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.DeckBattle.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.DeckBattle.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.u_deck_battle);
							}
						}

						break;

					case Api.enApiType.DeckFavorite:
						m_dataStore.DeckFavorite = Comm.MsgPackCustomSerializer.Deck.Favorite.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.DeckFavorite.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.DeckFavorite.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.DeckFavorite.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.DeckFavorite.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.u_deck_favorite);
							}
						}

						break;

					case Api.enApiType.DeckGet:
						m_dataStore.DeckGet = Comm.MsgPackCustomSerializer.Deck.Get.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.DeckGet.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.DeckGet.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.DeckGet.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.DeckGet.body;

							if (bodyMain != null)
							{
								// DeckGet, sent with a zero-length body, refreshes all five deck
								// kinds at once. Each list is merged without its own null check,
								// unlike DeckNamechange.
								m_dataStore.MergeUserData(bodyMain.u_deck_battle);
								m_dataStore.MergeUserData(bodyMain.u_deck_lesson);
								m_dataStore.MergeUserData(bodyMain.u_deck_performance);
								m_dataStore.MergeUserData(bodyMain.u_deck_theater);
								m_dataStore.MergeUserData(bodyMain.u_deck_workspot);
							}
						}

						break;

					case Api.enApiType.DeckLesson:
						m_dataStore.DeckLesson = Comm.MsgPackCustomSerializer.Deck.Lesson.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.DeckLesson.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.DeckLesson.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.DeckLesson.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.DeckLesson.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.u_deck_lesson);
							}
						}

						break;

					case Api.enApiType.DeckNamechange:
						m_dataStore.DeckNamechange = Comm.MsgPackCustomSerializer.Deck.Namechange.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.DeckNamechange.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.DeckNamechange.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.DeckNamechange.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.DeckNamechange.body;

							if (bodyMain != null)
							{
								// Each deck list is checked for null and merged on its own, so
								// only the kinds present in the reply change. u_deck_theater and
								// u_deck_workspot are not merged in this case.
								if (bodyMain.u_deck_battle != null)
								{
									m_dataStore.MergeUserData(bodyMain.u_deck_battle);
								}

								if (bodyMain.u_deck_favorite != null)
								{
									m_dataStore.MergeUserData(bodyMain.u_deck_favorite);
								}

								if (bodyMain.u_deck_lesson != null)
								{
									m_dataStore.MergeUserData(bodyMain.u_deck_lesson);
								}

								if (bodyMain.u_deck_performance != null)
								{
									m_dataStore.MergeUserData(bodyMain.u_deck_performance);
								}
							}
						}

						break;

					case Api.enApiType.DeckPerformance:
						m_dataStore.DeckPerformance = Comm.MsgPackCustomSerializer.Deck.Performance.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.DeckPerformance.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.DeckPerformance.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.DeckPerformance.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.DeckPerformance.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.u_deck_performance);
							}
						}

						break;

					case Api.enApiType.EtudeStart:
						m_dataStore.EtudeStart = Comm.MsgPackCustomSerializer.Etude.Start.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.EtudeStart.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.EtudeStart.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.EtudeStart.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.EtudeStart.body;

							if (bodyMain != null)
							{
								// A nonzero injustice_flag leaves item and deck data unmerged
								// while the status stays OK. Callers then see OK with nothing
								// merged, and the flag is only in m_dataStore.EtudeStart.body.
								if(bodyMain.injustice_flag==0)
								{
									m_dataStore.MergeUserData(bodyMain.item_save_info);
									m_dataStore.MergeUserData(bodyMain.u_deck_performance);
									
								}
							}
						}
						break;

					case Api.enApiType.EtudeRetire:
						m_dataStore.EtudeRetire = Comm.MsgPackCustomSerializer.Etude.Retire.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.EtudeRetire.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.EtudeRetire.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.EtudeRetire.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.EtudeRetire.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}
						break;

					case Api.enApiType.EventGet:
						m_dataStore.EventGet = Comm.MsgPackCustomSerializer.Event.Get.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.EventGet.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.EventGet.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.EventGet.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.EventGet.body;

							if (bodyMain != null)
							{
								// EventGet merges three event parts: the event record, the kamepon
								// state and the kamepon sheet.
								m_dataStore.MergeUserData(bodyMain.u_event);
								m_dataStore.MergeUserData(bodyMain.u_event_kamepon);
								m_dataStore.MergeUserData(bodyMain.u_event_kamepon_sheet);
							}
						}

						break;

					case Api.enApiType.ExchangeChange:
						m_dataStore.ExchangeChange = Comm.MsgPackCustomSerializer.Exchange.Change.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.ExchangeChange.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.ExchangeChange.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.ExchangeChange.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.ExchangeChange.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}

						break;

					case Api.enApiType.ExchangeGet:
						m_dataStore.ExchangeGet = Comm.MsgPackCustomSerializer.Exchange.Get.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.ExchangeGet.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.ExchangeGet.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.ExchangeGet.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.ExchangeGet.body;

							if (bodyMain != null)
							{
								// ExchangeGet merges the u_exchange list instead of item data.
								m_dataStore.MergeUserData(bodyMain.u_exchange);
							}
						}

						break;

					case Api.enApiType.FriendAcceptlistread:
						m_dataStore.FriendAcceptlistread = Comm.MsgPackCustomSerializer.Friend.Acceptlistread.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.FriendAcceptlistread.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.FriendAcceptlistread.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.FriendAcceptlistread.dialog_message, statusCode);
						// No merge: the reply stays only in m_dataStore.FriendAcceptlistread.
						// FriendListread, FriendSearch, ScoutChangelist and the shop check cases
						// follow the same store-only pattern.
						break;

					case Api.enApiType.FriendAgree:
						m_dataStore.FriendAgree = Comm.MsgPackCustomSerializer.Friend.Agree.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.FriendAgree.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.FriendAgree.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.FriendAgree.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.FriendAgree.body;

							if (bodyMain != null)
							{
								// An accepted request changes two bundles: the friend list and the
								// remaining accept list, each merged under its own enType.
								m_dataStore.friendBundleData.Merge(DataStore.FriendBundleData.enType.Friend, bodyMain.friend_list);
                                m_dataStore.friendBundleData.Merge(DataStore.FriendBundleData.enType.FriendAccept, bodyMain.friend_accept_list);
							}
						}

						break;

					case Api.enApiType.FriendCancel:
						m_dataStore.FriendCancel = Comm.MsgPackCustomSerializer.Friend.Cancel.Response.MsgPackSerializer.GetSerializer().Unpack(memory);
						
						statusCode = (Api.enStatusCode)m_dataStore.FriendCancel.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.FriendCancel.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.FriendCancel.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.FriendCancel.body;

							if (bodyMain != null)
							{
								// Cancelling touches only the outgoing request bundle.
								m_dataStore.friendBundleData.Merge(DataStore.FriendBundleData.enType.FriendRequest, bodyMain.friend_request_list);
							}
						}

						break;

					case Api.enApiType.FriendDelete:
						m_dataStore.FriendDelete = Comm.MsgPackCustomSerializer.Friend.Delete.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.FriendDelete.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.FriendDelete.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.FriendDelete.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.FriendDelete.body;

							if (bodyMain != null)
							{
								// Deleting a friend merges only the Friend bundle.
								m_dataStore.friendBundleData.Merge(DataStore.FriendBundleData.enType.Friend, bodyMain.friend_list);
							}
						}

						break;

					case Api.enApiType.FriendDeny:
						m_dataStore.FriendDeny = Comm.MsgPackCustomSerializer.Friend.Deny.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.FriendDeny.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.FriendDeny.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.FriendDeny.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.FriendDeny.body;

							if (bodyMain != null)
							{
                                // Denying merges only the FriendAccept bundle.
                                m_dataStore.friendBundleData.Merge(DataStore.FriendBundleData.enType.FriendAccept, bodyMain.friend_accept_list);
							}
						}

						break;

					case Api.enApiType.FriendGood:
						m_dataStore.FriendGood = Comm.MsgPackCustomSerializer.Friend.Good.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.FriendGood.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.FriendGood.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.FriendGood.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.FriendGood.body;

							if (bodyMain != null)
							{
								// FriendGood merges item_save_info before the Friend bundle.
								m_dataStore.MergeUserData(bodyMain.item_save_info);
								m_dataStore.friendBundleData.Merge(DataStore.FriendBundleData.enType.Friend, bodyMain.friend_list);
							}
						}

						break;

					case Api.enApiType.FriendListread:
						m_dataStore.FriendListread = Comm.MsgPackCustomSerializer.Friend.Listread.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.FriendListread.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.FriendListread.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.FriendListread.dialog_message, statusCode);

						break;

					case Api.enApiType.FriendRequest:
						m_dataStore.FriendRequest = Comm.MsgPackCustomSerializer.Friend.Request.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.FriendRequest.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.FriendRequest.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.FriendRequest.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.FriendRequest.body;

							if (bodyMain != null)
							{
								// friend_list_date decides which list is merged. When it is
								// non-null the Friend bundle is updated; otherwise the
								// FriendRequest bundle is. item_save_info is merged in both cases.
								if (bodyMain.friend_list_date != null)
								{
									m_dataStore.friendBundleData.Merge(DataStore.FriendBundleData.enType.Friend, bodyMain.friend_list);
								}
								else
								{
									m_dataStore.friendBundleData.Merge(DataStore.FriendBundleData.enType.FriendRequest, bodyMain.friend_request_list);
								}

								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}

						break;

					case Api.enApiType.FriendSearch:
						m_dataStore.FriendSearch = Comm.MsgPackCustomSerializer.Friend.Search.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.FriendSearch.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.FriendSearch.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.FriendSearch.dialog_message, statusCode);

						break;

					case Api.enApiType.IllustalbumRead:
						m_dataStore.IllustalbumRead = Comm.MsgPackCustomSerializer.Illustalbum.Read.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.IllustalbumRead.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.IllustalbumRead.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.IllustalbumRead.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.IllustalbumRead.body;

							if (bodyMain != null)
							{
								// IllustalbumRead and IllustalbumGet both merge only
								// u_illust_album.
								m_dataStore.MergeUserData(bodyMain.u_illust_album);
							}
						}

						break;

					case Api.enApiType.IllustalbumGet:
						m_dataStore.IllustalbumGet = Comm.MsgPackCustomSerializer.Illustalbum.Get.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.IllustalbumGet.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.IllustalbumGet.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.IllustalbumGet.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.IllustalbumGet.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.u_illust_album);
							}
						}
						break;

					case Api.enApiType.InfoLow:
						// Unpacked with the full reply serializer, whereas startTask uses only the
						// body serializer on the cached file. On OK the revision is stored, master
						// data is merged, and the body is packed again, hashed and written to file
						// before the case ends.
						m_dataStore.InfoLow = Comm.MsgPackCustomSerializer.Info.Low.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.InfoLow.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.InfoLow.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.InfoLow.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							// This assignment runs the RevLow setter, which off the main thread
							// queues the save and blocks until it is done.
							RevLow = m_dataStore.InfoLow.body.low_revision.ToString();

							m_dataStore.MergeMasterData(m_dataStore.InfoLow.body.master);

							string hashAsString;

							using (var memoryBodyInfoLow = new MemoryStream())
							{
								var serializerBodyInfoLow = MsgPackCustomSerializer.Info.Low.MsgPackSerializer_InfoLowBody.GetSerializer();
								// The same stream is then handed to the write action, which writes
								// all of it.
								serializerBodyInfoLow.Pack(memoryBodyInfoLow, m_dataStore.InfoLow.body);

								// The MD5 is taken over the exact bytes that are written to the
								// file, so it matches what startTask's ReadMD5 reports for that
								// file, provided ReadMD5 digests the same bytes and gives the same
								// lowercase hex form.
								var md5 = new MD5CryptoServiceProvider();
								var hash = md5.ComputeHash(memoryBodyInfoLow.ToArray());
								md5.Clear();


								// Two lowercase hex digits per byte: the 16-byte digest gives 32
								// characters, and bytes 0x0A 0xFF give "0aff". The capacity of 16
								// is only a starting size; the builder grows as needed.
								var sb = new StringBuilder(16);
								foreach (var bytValue in hash)
								{
									sb.Append(bytValue.ToString("x2"));
								}

								hashAsString = sb.ToString();

								// The wait must finish inside the using block. The queued action
								// writes memoryBodyInfoLow, and leaving the block disposes it.
								updateInfoLowInSubThread(memoryBodyInfoLow, hashAsString);

								while (!isSuccessUpdateInfoLow)
								{
									Thread.Sleep(1);
								}
							}
						}

						break;

                    case Api.enApiType.InfoBasic:
                        // The serializer is kept in a variable because the branch below reuses it
                        // to unpack the stream from GMTools.
                        var serializerInfoBasic = Comm.MsgPackCustomSerializer.Info.Basic.Response.MsgPackSerializer.GetSerializer();
                        var infoBasic = serializerInfoBasic.Unpack(memory);

                        // On status 200 the store keeps the server response, but its master data
                        // is laid over the master data read from local files. The local file is
                        // merged first so that server values win on overlap. If
                        // GMTools.GetStreamFromFiles returns null, the server response is stored
                        // and only its own master data is merged.
                        if (infoBasic.status_code == 200)
                        {
                            var basicFromFile = GMTools.GetStreamFromFiles();

                            m_dataStore.InfoBasic = infoBasic;

                            if (basicFromFile != null)
                            {
                                var tb = serializerInfoBasic.Unpack(basicFromFile);

                                m_dataStore.InfoBasic = infoBasic;

                                m_dataStore.MergeMasterData(tb.body.master);
                                m_dataStore.MergeMasterData(infoBasic.body.master);
                            }
                            else
                            {
                                m_dataStore.MergeMasterData(infoBasic.body.master);
                            }
                        }
                        else
                        {
                            m_dataStore.InfoBasic = infoBasic;
                        }

						// From here InfoBasic follows the common pattern, reading status from
						// whichever reply object was stored above.
						statusCode = (Api.enStatusCode)m_dataStore.InfoBasic.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.InfoBasic.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.InfoBasic.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							// PlayerId is read from m_dataStore.userData, so it must come after
							// SetUserData.
							m_dataStore.SetUserData(m_dataStore.InfoBasic.body.user);

							RevBasic = m_dataStore.InfoBasic.body.master.basic_revision.ToString();

							PlayerId = m_dataStore.userData.player_id.ToString();

							// A positive low_revision_flag resets the saved InfoLow hash, so
							// startTask's next InfoLow check does not match the cached file. A
							// positive manifesto_revision_flag queues deletion of the resource
							// save data.
							if (m_dataStore.InfoBasic.body.master.low_revision_flag > 0)
							{
								initializeHashInfoLowInSubThread();
							}

							if (m_dataStore.InfoBasic.body.master.manifesto_revision_flag > 0)
							{
								deleteManifestoInSubThread();
							}

							// Both waits end at once when nothing was queued, because the flags
							// start true and only the queuing methods set them to false.
							while (!isSuccessInitializeHashRevisionLow)
							{
								Thread.Sleep(1);
							}
							
							while (!isSuccessDeleteManifesto)
							{
								Thread.Sleep(1);
							}
						}
						break;

                    case Api.enApiType.GmtoolMakemaster:
						// No status is read from this reply. The raw stream goes to
						// GMTools.SaveStreamToFiles, and the result is OK whenever that returns
						// without throwing. The execute date and dialog message stay unchanged.
						GMTools.SaveStreamToFiles((MemoryStream)memory);
						statusCode = Api.enStatusCode.OK;
                        break;

					case Api.enApiType.InfoConfig:
						m_dataStore.InfoConfig = Comm.MsgPackCustomSerializer.Info.Config.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.InfoConfig.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.InfoConfig.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.InfoConfig.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							// An apple_review_change_flag of 1 replaces the base's ServerUrl with
							// base_url_apple_review. Any other value leaves ServerUrl as it was.
							if (m_dataStore.InfoConfig.body.apple_review_change_flag == 1)
							{
								ServerUrl = m_dataStore.InfoConfig.body.base_url_apple_review;
							}


							// Only the in-memory terms revision changes; the key that RevTerms
							// reads is not written by this class.
							RevTerms = m_dataStore.InfoConfig.body.terms_revision.ToString();
						}
						break;

					case Api.enApiType.InfoFriend:
						m_dataStore.InfoFriend = Comm.MsgPackCustomSerializer.Info.Friend.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.InfoFriend.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.InfoFriend.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.InfoFriend.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
                            var bodyMain = m_dataStore.InfoFriend.body;

                            // The full lists are merged only when the matching request had
                            // all_flag 1. The flag is then cleared, so the next InfoFriend reply
                            // is treated as partial unless its own request sets the flag again.
                            if (m_infoFriendGetAll)
                            {
                                m_infoFriendGetAll = false;

                                if (bodyMain != null)
                                {
                                    m_dataStore.friendBundleData.Merge(DataStore.FriendBundleData.enType.Friend, bodyMain.friend_list);
                                    m_dataStore.friendBundleData.Merge(DataStore.FriendBundleData.enType.FriendRequest, bodyMain.friend_request_list);
                                    m_dataStore.friendBundleData.Merge(DataStore.FriendBundleData.enType.FriendAccept, bodyMain.friend_accept_list);

                                }
                            }

                            if( bodyMain != null )
                            {
                                // Guest data is merged on every OK reply that has a body, whether
                                // or not all_flag was set.
                                m_dataStore.friendBundleData.Merge( DataStore.FriendBundleData.enType.Guest, bodyMain.guest_list );
                            }
						}

						break;

					case Api.enApiType.LessonAdvend:
						m_dataStore.LessonAdvend = Comm.MsgPackCustomSerializer.Lesson.Advend.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.LessonAdvend.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.LessonAdvend.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.LessonAdvend.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.LessonAdvend.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}
						break;
                    
                    case Api.enApiType.LessonDestruction:
                        m_dataStore.LessonDestruction = Comm.MsgPackCustomSerializer.Lesson.Destruction.Response.MsgPackSerializer.GetSerializer().Unpack(memory);
						statusCode = (Api.enStatusCode)m_dataStore.LessonDestruction.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.LessonDestruction.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.LessonDestruction.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.LessonDestruction.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}
						break;
					case Api.enApiType.LessonEnd:
						m_dataStore.LessonEnd = Comm.MsgPackCustomSerializer.Lesson.End.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.LessonEnd.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.LessonEnd.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.LessonEnd.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.LessonEnd.body;

							if (bodyMain != null)
							{
                                m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}
						break;

					case Api.enApiType.LessonGet:
						m_dataStore.LessonGet = Comm.MsgPackCustomSerializer.Lesson.Get.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.LessonGet.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.LessonGet.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.LessonGet.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.LessonGet.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}
						break;

					case Api.enApiType.LessonResume:
						m_dataStore.LessonResume = Comm.MsgPackCustomSerializer.Lesson.Resume.Response.MsgPackSerializer.GetSerializer().Unpack(memory);
    
						statusCode = (Api.enStatusCode)m_dataStore.LessonResume.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.LessonResume.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.LessonResume.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.LessonResume.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}

						break;

					case Api.enApiType.LessonStart:
						m_dataStore.LessonStart = Comm.MsgPackCustomSerializer.Lesson.Start.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.LessonStart.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.LessonStart.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.LessonStart.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.LessonStart.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}
						break;

					case Api.enApiType.LessonSweep:
						m_dataStore.LessonSweep = Comm.MsgPackCustomSerializer.Lesson.Sweep.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.LessonSweep.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.LessonSweep.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.LessonSweep.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.LessonSweep.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}
						break;

					case Api.enApiType.LessonStep:
						m_dataStore.LessonStep = Comm.MsgPackCustomSerializer.Lesson.Step.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.LessonStep.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.LessonStep.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.LessonStep.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.LessonStep.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}

						break;

					case Api.enApiType.MypageMypage:
						m_dataStore.MypageMypage = Comm.MsgPackCustomSerializer.Mypage.Mypage.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.MypageMypage.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.MypageMypage.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.MypageMypage.dialog_message, statusCode);

                        if (statusCode == Api.enStatusCode.OK)
                        {
                            var bodyMain = m_dataStore.MypageMypage.body;

                            if (bodyMain != null)
                            {
                                m_dataStore.MergeUserData(bodyMain.item_save_info);

                                // Besides merging item_save_info, MypageMypage pushes the hidden
                                // and already-bought product id lists into UIDialogBuyMain's
                                // static setters.
                                UIDialogBuyMain.setMypageIgnoreProduceIDs(bodyMain.product_hide);
                                UIDialogBuyMain.setAlreadyBuyProduceIDs(bodyMain.product_alreadyBuy);
                            }
                        }
                        break;

					case Api.enApiType.MusicRead:
						m_dataStore.MusicRead = Comm.MsgPackCustomSerializer.Music.Read.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.MusicRead.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.MusicRead.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.MusicRead.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.MusicRead.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}

						break;

					case Api.enApiType.MusicGet:
						m_dataStore.MusicGet = Comm.MsgPackCustomSerializer.Music.Get.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.MusicGet.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.MusicGet.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.MusicGet.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.MusicGet.body;

							if (bodyMain != null)
							{
								// MusicGet merges u_music instead of item data.
								m_dataStore.MergeUserData(bodyMain.u_music);
							}
						}
						break;

					case Api.enApiType.OptionUpdate:
						m_dataStore.OptionUpdate = Comm.MsgPackCustomSerializer.Option.Update.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.OptionUpdate.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.OptionUpdate.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.OptionUpdate.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.OptionUpdate.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}

						break;

					case Api.enApiType.PerformanceStart:
						m_dataStore.PerformanceStart = Comm.MsgPackCustomSerializer.Performance.Start.Response.MsgPackSerializer.GetSerializer().Unpack(memory);
 
						statusCode = (Api.enStatusCode)m_dataStore.PerformanceStart.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.PerformanceStart.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.PerformanceStart.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.PerformanceStart.body;

							if (bodyMain != null)
							{
								if(bodyMain.injustice_flag==0)
								{
									m_dataStore.MergeUserData(bodyMain.item_save_info);
									m_dataStore.MergeUserData(bodyMain.u_deck_performance);
									
								}
							}
						}
						break;

					case Api.enApiType.PerformanceSupport:
						m_dataStore.PerformanceSupport = Comm.MsgPackCustomSerializer.Performance.Support.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.PerformanceSupport.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.PerformanceSupport.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.PerformanceSupport.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.PerformanceSupport.body;

							if (bodyMain != null)
							{
                                // PerformanceSupport has no packing case, so its request body is
                                // null. An OK reply refreshes the Friend and Guest bundles.
                                m_dataStore.friendBundleData.Merge(DataStore.FriendBundleData.enType.Friend, bodyMain.friend_list);
                                m_dataStore.friendBundleData.Merge(DataStore.FriendBundleData.enType.Guest, bodyMain.guest_list);
							}
						}

						break;

					case Api.enApiType.PlayerRegister:
						m_dataStore.PlayerRegister = Comm.MsgPackCustomSerializer.Player.Register.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.PlayerRegister.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.PlayerRegister.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.PlayerRegister.dialog_message, statusCode);

						// No merge and no PlayerId change; after registration, PlayerId is set by
						// the next OK InfoBasic reply.
						break;

                    case Api.enApiType.PlayerUpdate:
                        m_dataStore.PlayerUpdate = Comm.MsgPackCustomSerializer.Player.Update.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.PlayerUpdate.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.PlayerUpdate.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.PlayerUpdate.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.PlayerUpdate.body;

							if (bodyMain != null)
							{
                                // PlayerUpdate merges the returned user record.
                                m_dataStore.MergeUserData(bodyMain.user);
							}
						}

						break;

					case Api.enApiType.ProgramSelect:
						m_dataStore.ProgramSelect = Comm.MsgPackCustomSerializer.Program.Select.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.ProgramSelect.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.ProgramSelect.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.ProgramSelect.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.ProgramSelect.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}

						break;

					case Api.enApiType.ReportCrashreport:
						m_dataStore.ReportCrashreport = Comm.MsgPackCustomSerializer.Report.Crashreport.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.ReportCrashreport.status_code;
						// ReportCrashreport skips updateDataStoreLatestExecuteDate, so
						// LatestExecuteDate keeps the value from an earlier reply.
						updateDataStoreLatestDialogMessage(m_dataStore.ReportCrashreport.dialog_message, statusCode);

						break;

					case Api.enApiType.ScoutChange:
						m_dataStore.ScoutChange = Comm.MsgPackCustomSerializer.Scout.Change.Response.MsgPackSerializer.GetSerializer().Unpack(memory);
		
						statusCode = (Api.enStatusCode)m_dataStore.ScoutChange.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.ScoutChange.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.ScoutChange.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.ScoutChange.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
								// ScoutChange and ScoutPlay both merge u_scout_limited after the
								// item data.
								m_dataStore.MergeUserData(bodyMain.u_scout_limited);
							}
						}
						break;

					case Api.enApiType.ScoutChangelist:
						m_dataStore.ScoutChangelist = Comm.MsgPackCustomSerializer.Scout.Changelist.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.ScoutChangelist.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.ScoutChangelist.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.ScoutChangelist.dialog_message, statusCode);

						break;

					case Api.enApiType.ScoutHistory:
						m_dataStore.ScoutHistory = Comm.MsgPackCustomSerializer.Scout.History.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.ScoutHistory.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.ScoutHistory.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.ScoutHistory.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.ScoutHistory.body;

							if (bodyMain != null)
							{
								// ScoutHistory is sent with a null body and merges
								// u_scout_history.
								m_dataStore.MergeUserData(bodyMain.u_scout_history);
							}
						}

						break;

					case Api.enApiType.ScoutPlay:
						m_dataStore.ScoutPlay = Comm.MsgPackCustomSerializer.Scout.Play.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.ScoutPlay.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.ScoutPlay.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.ScoutPlay.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.ScoutPlay.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
								m_dataStore.MergeUserData(bodyMain.u_scout_limited);
							}
						}

						break;
					case Api.enApiType.ScoutKamepon:
						m_dataStore.ScoutKamepon = Comm.MsgPackCustomSerializer.Scout.Kamepon.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.ScoutKamepon.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.ScoutKamepon.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.ScoutKamepon.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.ScoutKamepon.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}
						break;
					case Api.enApiType.ShopAndroidcheck:
						m_dataStore.ShopAndroidcheck = Comm.MsgPackCustomSerializer.Shop.Androidcheck.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.ShopAndroidcheck.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.ShopAndroidcheck.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.ShopAndroidcheck.dialog_message, statusCode);

						// The check replies, for Android and iOS alike, merge nothing; only the
						// verify replies merge item_save_info.
						break;

					case Api.enApiType.ShopAndroidverify:
						m_dataStore.ShopAndroidverify = Comm.MsgPackCustomSerializer.Shop.Androidverify.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.ShopAndroidverify.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.ShopAndroidverify.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.ShopAndroidverify.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.ShopAndroidverify.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}
						break;

					case Api.enApiType.ShopExp:
						m_dataStore.ShopExp = Comm.MsgPackCustomSerializer.Shop.Exp.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.ShopExp.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.ShopExp.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.ShopExp.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.ShopExp.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}

						break;

					case Api.enApiType.ShopCardmax:
						m_dataStore.ShopCardmax = Comm.MsgPackCustomSerializer.Shop.Cardmax.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.ShopCardmax.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.ShopCardmax.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.ShopCardmax.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.ShopCardmax.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}
							
						break;

					case Api.enApiType.ShopIoscheck:
						m_dataStore.ShopIoscheck = Comm.MsgPackCustomSerializer.Shop.Ioscheck.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.ShopIoscheck.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.ShopIoscheck.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.ShopIoscheck.dialog_message, statusCode);

						break;

					case Api.enApiType.ShopIosverify:
						m_dataStore.ShopIosverify = Comm.MsgPackCustomSerializer.Shop.Iosverify.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.ShopIosverify.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.ShopIosverify.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.ShopIosverify.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.ShopIosverify.body;
							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}
							
						break;

					case Api.enApiType.ShopLp:
						m_dataStore.ShopLp = Comm.MsgPackCustomSerializer.Shop.Lp.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.ShopLp.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.ShopLp.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.ShopLp.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.ShopLp.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}

						break;

					case Api.enApiType.ShopSp:
						m_dataStore.ShopSp = Comm.MsgPackCustomSerializer.Shop.Sp.Response.MsgPackSerializer.GetSerializer().Unpack(memory);
	
						statusCode = (Api.enStatusCode)m_dataStore.ShopSp.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.ShopSp.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.ShopSp.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.ShopSp.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}

						break;

					case Api.enApiType.ShopSupport:
						m_dataStore.ShopSupport = Comm.MsgPackCustomSerializer.Shop.Support.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.ShopSupport.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.ShopSupport.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.ShopSupport.dialog_message, statusCode);

						break;
					// Shop order creation and the payment result check are stored only; the caller
					// reads them from m_dataStore.
					case Api.enApiType.ShopZalrivancreateorder:
						m_dataStore.ShopZalrivancreateorder = Comm.MsgPackCustomSerializer.Shop.Zalrivancreateorder.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

					statusCode = (Api.enStatusCode)m_dataStore.ShopZalrivancreateorder.status_code;
					updateDataStoreLatestExecuteDate(m_dataStore.ShopZalrivancreateorder.execute_date, statusCode);
					updateDataStoreLatestDialogMessage(m_dataStore.ShopZalrivancreateorder.dialog_message, statusCode);
						break;
					case Api.enApiType.ShopCheckGameServerPayResule:
						m_dataStore.ShopCheckGameServerPayResule = Comm.MsgPackCustomSerializer.Shop.CheckGameServerPayResule.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.ShopCheckGameServerPayResule.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.ShopCheckGameServerPayResule.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.ShopCheckGameServerPayResule.dialog_message, statusCode);
						break;
					case Api.enApiType.StoryBackstage:
						m_dataStore.StoryBackstage = Comm.MsgPackCustomSerializer.Story.Backstage.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.StoryBackstage.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.StoryBackstage.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.StoryBackstage.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.StoryBackstage.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}

						break;

					case Api.enApiType.StoryCrossbackstage:
						m_dataStore.StoryCrossbackstage = Comm.MsgPackCustomSerializer.Story.Crossbackstage.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.StoryCrossbackstage.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.StoryCrossbackstage.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.StoryCrossbackstage.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.StoryCrossbackstage.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}
						break;

					case Api.enApiType.StoryEventopen:
						m_dataStore.StoryEventopen = Comm.MsgPackCustomSerializer.Story.Eventopen.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.StoryEventopen.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.StoryEventopen.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.StoryEventopen.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.StoryEventopen.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}

						break;

					case Api.enApiType.StoryMain:
						m_dataStore.StoryMain = Comm.MsgPackCustomSerializer.Story.Main.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.StoryMain.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.StoryMain.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.StoryMain.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.StoryMain.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
								m_dataStore.MergeUserData(bodyMain.u_illust_album);
								// StoryMain merges three parts: items, the illustration album and
								// the user record.
								m_dataStore.MergeUserData(bodyMain.user);
							}
						}
						break;

					case Api.enApiType.TaskRookie:
						// TaskRookie has no packing case, so its request body is null; an OK reply
						// merges item_save_info.
						m_dataStore.TaskRookie = Comm.MsgPackCustomSerializer.Task.Rookie.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.TaskRookie.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.TaskRookie.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.TaskRookie.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.TaskRookie.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}
						break;

					case Api.enApiType.TaskDaily:
						m_dataStore.TaskDaily = Comm.MsgPackCustomSerializer.Task.Daily.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.TaskDaily.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.TaskDaily.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.TaskDaily.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.TaskDaily.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}
						break;

					case Api.enApiType.TaskWeekly:
						m_dataStore.TaskWeekly = Comm.MsgPackCustomSerializer.Task.Weekly.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.TaskWeekly.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.TaskWeekly.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.TaskWeekly.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.TaskWeekly.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}
						break;

					case Api.enApiType.TaskLimited:
						m_dataStore.TaskLimited = Comm.MsgPackCustomSerializer.Task.Limited.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.TaskLimited.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.TaskLimited.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.TaskLimited.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.TaskLimited.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}
						break;

					case Api.enApiType.TheaterStart:
						m_dataStore.TheaterStart = Comm.MsgPackCustomSerializer.Theater.Start.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.TheaterStart.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.TheaterStart.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.TheaterStart.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.TheaterStart.body;

							if (bodyMain != null)
							{					
								m_dataStore.MergeUserData(bodyMain.u_deck_theater);
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}

						break;

					case Api.enApiType.TitleEquipment:
						m_dataStore.TitleEquipment = Comm.MsgPackCustomSerializer.Title.Equipment.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.TitleEquipment.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.TitleEquipment.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.TitleEquipment.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.TitleEquipment.body;


							if (bodyMain != null)
							{
								// TitleEquipment merges only the user record.
								m_dataStore.MergeUserData(bodyMain.user);
							}



						}

						break;

					case Api.enApiType.TitleReward:
						m_dataStore.TitleReward = Comm.MsgPackCustomSerializer.Title.Reward.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.TitleReward.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.TitleReward.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.TitleReward.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.TitleReward.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}

						break;

					case Api.enApiType.TitleGet:
						m_dataStore.TitleGet = Comm.MsgPackCustomSerializer.Title.Get.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.TitleGet.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.TitleGet.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.TitleGet.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.TitleGet.body;

							if (bodyMain != null)
							{
								// TitleGet, sent with a zero-length body, merges u_title.
								m_dataStore.MergeUserData(bodyMain.u_title);
							}
						}

						break;

					case Api.enApiType.TippingChange:
						m_dataStore.TippingChange = Comm.MsgPackCustomSerializer.Tipping.Change.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.TippingChange.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.TippingChange.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.TippingChange.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.TippingChange.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}
						break;

					case Api.enApiType.TransferChange:
						m_dataStore.TransferChange = Comm.MsgPackCustomSerializer.Transfer.Change.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.TransferChange.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.TransferChange.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.TransferChange.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.TransferChange.body;

							if (bodyMain != null)
							{
								// TransferChange merges the user record and then item_save_info,
								// as TransferSnschange does.
								m_dataStore.MergeUserData(bodyMain.user);
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}

						break;

					case Api.enApiType.TransferCheck:
						m_dataStore.TransferCheck = Comm.MsgPackCustomSerializer.Transfer.Check.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.TransferCheck.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.TransferCheck.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.TransferCheck.dialog_message, statusCode);

						break;

					case Api.enApiType.TransferRegister:
						m_dataStore.TransferRegister = Comm.MsgPackCustomSerializer.Transfer.Register.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.TransferRegister.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.TransferRegister.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.TransferRegister.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							// A successful TransferRegister sets PlayerId back to "0"; the next OK
							// InfoBasic reply sets it again from the user data.
							PlayerId = DEFAULT_VALUE_PLAYER_ID;
						}
						break;
						

					case Api.enApiType.TransferSnschange:
						m_dataStore.TransferSnschange = Comm.MsgPackCustomSerializer.Transfer.Snschange.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.TransferSnschange.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.TransferSnschange.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.TransferSnschange.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.TransferSnschange.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.user);
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}

						break;

					case Api.enApiType.TransferSnscancel:
						m_dataStore.TransferSnscancel = Comm.MsgPackCustomSerializer.Transfer.Snscancel.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.TransferSnscancel.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.TransferSnscancel.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.TransferSnscancel.dialog_message, statusCode);
						
						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.TransferSnscancel.body;
							
							if (bodyMain != null)
							{
								// TransferSnscancel merges only the user record.
								m_dataStore.MergeUserData(bodyMain.user);
							}
						}
							
						break;

					case Api.enApiType.TransferSnsregister:
						m_dataStore.TransferSnsregister = Comm.MsgPackCustomSerializer.Transfer.Snsregister.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.TransferSnsregister.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.TransferSnsregister.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.TransferSnsregister.dialog_message, statusCode);

						// TransferSnsregister is stored only, and it is sent with a null body.
						break;

					case Api.enApiType.TutorialProgress:
						m_dataStore.TutorialProgress = Comm.MsgPackCustomSerializer.Tutorial.Progress.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.TutorialProgress.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.TutorialProgress.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.TutorialProgress.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.TutorialProgress.body;

							if (bodyMain != null)
							{
								// TutorialProgress merges the user record.
								m_dataStore.MergeUserData(bodyMain.user);
							}
						}
						break;

					case Api.enApiType.WorkDeck:
						m_dataStore.WorkDeck = Comm.MsgPackCustomSerializer.Work.Deck.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.WorkDeck.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.WorkDeck.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.WorkDeck.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.WorkDeck.body;

							if (bodyMain != null)
							{
								// WorkDeck merges u_deck_workspot.
								m_dataStore.MergeUserData(bodyMain.u_deck_workspot);
							}
						}
						break;

					case Api.enApiType.WorkEnd:
						m_dataStore.WorkEnd = Comm.MsgPackCustomSerializer.Work.End.Response.MsgPackSerializer.GetSerializer().Unpack(memory);
    
						statusCode = (Api.enStatusCode)m_dataStore.WorkEnd.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.WorkEnd.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.WorkEnd.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.WorkEnd.body;

							if (bodyMain != null)
							{
								// As with EtudeStart and PerformanceStart, a nonzero
								// injustice_flag leaves items and u_workspot_chara unmerged while
								// the status stays OK.
								if(bodyMain.injustice_flag==0)
								{
									m_dataStore.MergeUserData(bodyMain.item_save_info);
									m_dataStore.MergeUserData(bodyMain.u_workspot_chara);
									
								}
							}
						}

						break;

					case Api.enApiType.WorkStart:
						m_dataStore.WorkStart = Comm.MsgPackCustomSerializer.Work.Start.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.WorkStart.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.WorkStart.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.WorkStart.dialog_message, statusCode);

						// WorkStart is stored only.
						break;
                    case Api.enApiType.MypageEventperformance:
                        // The event mypage and ranking replies are stored only, with no merge.
                        m_dataStore.MypageEventperformance = Comm.MsgPackCustomSerializer.Mypage.Eventperformance.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

                        statusCode = (Api.enStatusCode)m_dataStore.MypageEventperformance.status_code;
                        updateDataStoreLatestExecuteDate(m_dataStore.MypageEventperformance.execute_date, statusCode);
                        updateDataStoreLatestDialogMessage(m_dataStore.MypageEventperformance.dialog_message, statusCode);

                        break;
                    case Api.enApiType.MypageEventranking:
                        m_dataStore.MypageEventranking = Comm.MsgPackCustomSerializer.Mypage.Eventranking.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

                        statusCode = (Api.enStatusCode)m_dataStore.MypageEventranking.status_code;
                        updateDataStoreLatestExecuteDate(m_dataStore.MypageEventranking.execute_date, statusCode);
                        updateDataStoreLatestDialogMessage(m_dataStore.MypageEventranking.dialog_message, statusCode);

                        break;
                    case Api.enApiType.StoryEvent:
                        m_dataStore.StoryEvent = Comm.MsgPackCustomSerializer.Story.Event.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

                        statusCode = (Api.enStatusCode)m_dataStore.StoryEvent.status_code;
                        updateDataStoreLatestExecuteDate(m_dataStore.StoryEvent.execute_date, statusCode);
                        updateDataStoreLatestDialogMessage(m_dataStore.StoryEvent.dialog_message, statusCode);

                        if (statusCode == Api.enStatusCode.OK)
                        {
                            var bodyMain = m_dataStore.StoryEvent.body;

                            if (bodyMain != null)
                            {
                                m_dataStore.MergeUserData(bodyMain.item_save_info);
                                m_dataStore.MergeUserData(bodyMain.u_illust_album);
                            }
                        }

                        break;

                    case Api.enApiType.PerformanceRetire:
                        m_dataStore.PerformanceRetire = Comm.MsgPackCustomSerializer.Performance.Retire.Response.MsgPackSerializer.GetSerializer().Unpack(memory);
                        
                        statusCode = (Api.enStatusCode)m_dataStore.PerformanceRetire.status_code;
                        updateDataStoreLatestExecuteDate(m_dataStore.PerformanceRetire.execute_date, statusCode);
                        updateDataStoreLatestDialogMessage(m_dataStore.PerformanceRetire.dialog_message, statusCode);

						if (statusCode == Api.enStatusCode.OK)
						{
							var bodyMain = m_dataStore.PerformanceRetire.body;

							if (bodyMain != null)
							{
								m_dataStore.MergeUserData(bodyMain.item_save_info);
							}
						}
                        break;

					case Api.enApiType.VersionResource:
						// VersionResource is stored only; its request is the last packing case in
						// CreateReqBodyAsMsgPack.
						m_dataStore.VersionResource = Comm.MsgPackCustomSerializer.Version.Resource.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

                        statusCode = (Api.enStatusCode)m_dataStore.VersionResource.status_code;
                        updateDataStoreLatestExecuteDate(m_dataStore.VersionResource.execute_date, statusCode);
                        updateDataStoreLatestDialogMessage(m_dataStore.VersionResource.dialog_message, statusCode);
						break;

					case Api.enApiType.NetworkConfig:
						// NetworkConfig is sent with a zero-length body.
						m_dataStore.NetworkConfig = Comm.MsgPackCustomSerializer.Network.Config.Response.MsgPackSerializer.GetSerializer().Unpack(memory);

						statusCode = (Api.enStatusCode)m_dataStore.NetworkConfig.status_code;
						updateDataStoreLatestExecuteDate(m_dataStore.NetworkConfig.execute_date, statusCode);
						updateDataStoreLatestDialogMessage(m_dataStore.NetworkConfig.dialog_message, statusCode);

						// Set after any successful unpack, whatever status_code holds. A parse
						// exception skips it and leaves the earlier value.
						DataStoreReader.IsNetworkConfigOk = true;
						break;
				}
			}
			catch (Exception e)
			{
				// Only e.Message is logged. Returning here also skips the checks below, so
				// ExistNewVerApp keeps its previous value.
				App.LogError(e.Message);
				return Api.enStatusCode.ClientParseError;
			}
            
			// ExistNewVerApp is rewritten on every reply that parses: it is true only while the
			// latest reply carries RequiredNewestVersion.
			if(statusCode == Api.enStatusCode.RequiredNewestVersion){
				DataStoreReader.ExistNewVerApp = true;
			}else{
                DataStoreReader.ExistNewVerApp = false;
			}

            // RequiredPlayerInfo calls InitForUserChange on the store and sets PlayerId to "0".
            // This happens after the case above has already stored the reply.
            if (statusCode == Api.enStatusCode.RequiredPlayerInfo)
            {
                m_dataStore.InitForUserChange();

                PlayerId = DEFAULT_VALUE_PLAYER_ID;

                App.Log("RequiredPlayerInfo: DataStore initialized");
            }
            
			return statusCode;
		}

		/// <summary>
		/// No type is handled: every call returns true without reading target.
		/// </summary>
		public override bool ParseRespBodyAsJson(Api.enApiType apiType, string target)
		{
			switch (apiType)
			{
				default:
					return true;
			}
		}

		/// <summary>
		/// Only statuses 1 through 899 update LatestExecuteDate. A status of 200 does; 0, negative
		/// values and 900 or above leave the previous date in place.
		/// </summary>
		private void updateDataStoreLatestExecuteDate(string latestExecuteDate, Api.enStatusCode statusCode)
		{
			if ((int)statusCode > 0 && (int)statusCode < 900)
			{
				m_dataStore.LatestExecuteDate = latestExecuteDate;
			}
		}

		/// <summary>
		/// statusCode is not consulted. Every parsed reply replaces LatestDialogMessage with
		/// whatever the reply holds, null included.
		/// </summary>
		private void updateDataStoreLatestDialogMessage(string latestDialogMessage, Api.enStatusCode statusCode)
		{
			m_dataStore.LatestDialogMessage = latestDialogMessage;
		}

        /// <summary>
        /// Opens url_store from the last InfoConfig reply. It does nothing when no InfoConfig has
        /// been stored, when its body is null, or when url_store is null or empty.
        /// </summary>
        public void Go2Store()
        {
            var aInfoConfig = DataStoreReader.InfoConfig;

            if (aInfoConfig != null)
            {
                var aBody = aInfoConfig.body;

                if (aBody != null && !string.IsNullOrEmpty(aBody.url_store))
                {
                    Application.OpenURL(aBody.url_store);
                }
            }
        }
	}
}
