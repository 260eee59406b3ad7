/*
 * Registers, plays and unregisters the arbeit mode's sound through the app's cue sheet manager:
 * sound effects, background music and one set of voice lines per character. DownloadPaths must run
 * before Regist, because it creates the VoiceManager that Regist and Remove then use. Regist
 * creates the SE and BGM holders and registers their cue sheets, yielding between the SE, BGM and
 * voice steps. The nested classes resolve their sheet names from SysSound and look a sheet up
 * again at each play, doing nothing when it is not registered.
 */
using System.Collections;
using System.Collections.Generic;

public class ArbeitSoundManager : MonoSingleton<ArbeitSoundManager> {
	// Cues of the basic BGM sheet that the arbeit plays.
	public enum eBgm { BGM_STREET }
	// SE
	public SEData SE { get { return m_seData; } }
	// BGM
	public BGMData BGM { get { return m_bgmData; } }
	// Voice
	public VoiceManager Voice { get { return m_voice; } }

	#region Override
	protected override void onAwake()
	{
	}
	#endregion

	#region Public
	/// <summary>
	/// DLパスを取得
	/// </summary>
	/// <returns>DLパス配列</returns>
	/// <param name="charaIds_">キャラIDs</param>
	public string[] DownloadPaths(int[] charaIds_)
	{
		// Static SE paths come first, then BGM, then two per character in the given order; for
		// example two character IDs give 4 + 2 + 4 = 10 paths.
		var list = new List<string>();
		list.AddRange(SEData.DownloadPaths);
		list.AddRange(BGMData.DownloadPaths);

		// Creating the voice manager here is a side effect that Regist and Remove depend on; a
		// second call replaces it without unregistering the earlier manager's sheets.
		m_voice = new VoiceManager(charaIds_);
		list.AddRange(m_voice.DownloadPaths());

		return list.ToArray();
	}

	#endregion

	#region Override
	protected override void onDestroy()
	{
	}
	#endregion

	#region Coroutine
	/// <summary>
	/// 登録
	/// </summary>
	/// <returns>The regist.</returns>
	public IEnumerator Regist()
	{
		// SEデータ初期化
		m_seData = new SEData();
		// BGMデータ初期化
		m_bgmData = new BGMData();
		// SE登録
		m_seData.Regist();
		// Yielding null waits one frame when run as a coroutine, so the three registration steps
		// run on separate frames.
		yield return null;
		// BGM登録
		m_bgmData.Regist();
		yield return null;
		// Voice登録
		m_voice.Regist();
	}
	#endregion

	/// <summary>
	/// Needs Regist to have run, since m_seData and m_bgmData are only created there and m_voice
	/// only in DownloadPaths; otherwise these calls hit null.
	/// </summary>
	public void Remove()
	{
		m_seData.Remove();
		m_bgmData.Remove();
		m_voice.Remove();
	}

	/// <summary>
	/// Set by DownloadPaths; the other two fields are set by Regist.
	/// </summary>
	private VoiceManager m_voice;
	private SEData m_seData;
	private BGMData m_bgmData;

	/// <summary>
	/// Voiceデータ
	/// </summary>
	public class VoiceManager
	{
		/// <summary>
		/// One entry per character ID in the given order; only index 0 speaks the start and end
		/// lines.
		/// </summary>
		List<VoiceData> m_voiceList;

		public VoiceManager(int[] charaIds_)
		{
			m_voiceList = new List<VoiceData>();
			var charaSize = charaIds_.Length;
			for (int i = 0; i < charaSize; ++i)
			{
				var data = new VoiceData(charaIds_[i]);
				m_voiceList.Add(data);
			}
		}

		/// <summary>
		/// DLパスを取得
		/// </summary>
		/// <returns>ダウンロードパス</returns>
		public string[] DownloadPaths()
		{
			var list = new List<string>();
			if (m_voiceList == null) { return list.ToArray(); }
			var size = m_voiceList.Count;
			for (int i = 0; i < size; ++i)
			{
				var data = m_voiceList[i];
				list.AddRange(data.DownloadPaths());
			}

			return list.ToArray();
		}

		/// <summary>
		/// 開始時の台詞を再生する
		/// </summary>
		public void PlayStart()
		{
			// With no characters nothing plays; the start and end lines come from the first
			// character only, while PlayCountDown has every character speak.
			if (m_voiceList.Count < 1) { return; }
			m_voiceList[0].PlayStart();
		}

		/// <summary>
		/// カウントダウン時の台詞を再生する
		/// </summary>
		public void PlayCountDown()
		{
			var size = m_voiceList.Count;
			for (int i = 0; i < size; ++i)
			{
				m_voiceList[i].PlayTime();
			}
		}

		/// <summary>
		/// 終了時の台詞を再生する
		/// </summary>
		public void PlayEnd()
		{
			if (m_voiceList.Count < 1) { return; }
			m_voiceList[0].PlayEnd();
		}

		/// <summary>
		/// 登録
		/// </summary>
		public void Regist()
		{
			var size = m_voiceList.Count;
			for (int i = 0; i < size; ++i)
			{
				var data = m_voiceList[i];
				// Each character's voice sheet is added by its name and path, in list order.
				MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(data.CueSheetName, false, data.CueSheetPath, null);
			}
		}

		public void Remove()
		{
			var count = m_voiceList.Count;
			for (int i = 0; i < count; ++i)
			{
				var data = m_voiceList[i];
				MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(data.CueSheetName);
			}
			// Emptying the list after unregistering makes a later Remove, Regist or play call on
			// this manager do nothing.
			m_voiceList.Clear();
		}

		/// <summary>
		/// ボイスデータ
		/// </summary>
		public class VoiceData
		{
			/// <summary>
			/// The start line uses cue "arbeit01", the countdown "arbeit03" and the end "arbeit02",
			/// so cue numbers do not follow call order.
			/// </summary>
			public SoundData soundStart;
			public SoundData soundTime;
			public SoundData soundEnd;
			private int m_charaId;

			public VoiceData(int charaId_)
			{
				m_charaId = charaId_;
				// Name and path are resolved once here; DownloadPaths looks the character up again
				// instead of reusing them.
				CueSheetPath = SysSound.GetInGameVoice(charaId_).cueSheetPath;
				CueSheetName = SysSound.GetInGameVoice(charaId_).cueSheetName;
				soundStart = new SoundData(CueSheetName, "arbeit01");
				soundTime = new SoundData(CueSheetName, "arbeit03");
				soundEnd = new SoundData(CueSheetName, "arbeit02");
			}

			public string CueSheetPath { get; private set; }
			public string CueSheetName { get; private set; }

			/// <summary>
			/// DLパスを取得
			/// </summary>
			/// <returns>ダウンロードパス</returns>
			public string[] DownloadPaths()
			{
				var list = new List<string>();
				list.Add(SysSound.GetInGameVoice(m_charaId).cueSheetAwbDownloadPath);
				list.Add(SysSound.GetInGameVoice(m_charaId).cueSheetAcbDownloadPath);

				return list.ToArray();
			}

			/// <summary>
			/// 開始時の台詞を再生する
			/// </summary>
			public void PlayStart()
			{
				soundStart.PlayVoice();
			}

			/// <summary>
			/// カウントダウン時の台詞を再生する
			/// </summary>
			public void PlayTime()
			{
				soundTime.PlayVoice();
			}

			/// <summary>
			/// 終了時の台詞を再生する
			/// </summary>
			public void PlayEnd()
			{
				soundEnd.PlayVoice();
			}

			/// <summary>
			/// リセット
			/// </summary>
			public void Reset()
			{
				soundStart.Reset();
				soundTime.Reset();
				soundEnd.Reset();
			}

			/// <summary>
			/// クリア
			/// </summary>
			public void Clear()
			{
				// All three sounds share this character's sheet name, so the same sheet is removed
				// by name three times.
				soundStart.Clear();
				soundTime.Clear();
				soundEnd.Clear();
			}
		}

	}

	/// <summary>
	/// サウンドデータ
	/// </summary>
	public class SoundData
	{
		public string cueSheetName;
		public string cueName;

		public SoundData(string cueSheetName_, string cueName_)
		{
			cueSheetName = cueSheetName_;
			cueName = cueName_;
		}

		/// <summary>
		/// 再生する
		/// </summary>
		public void Play()
		{
			// Play goes through play while PlayVoice uses playVoice; both do nothing when the
			// sheet is not registered.
			AppCueSheet cueSheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(cueSheetName);
			if (cueSheet != null)
			{
				cueSheet.play(cueName, null);
			}
		}

		/// <summary>
		/// ボイスを再生する
		/// </summary>
		public void PlayVoice()
		{
			AppCueSheet cueSheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(cueSheetName);
			if (cueSheet != null)
			{
				cueSheet.playVoice(cueName, null);
			}
		}

		/// <summary>
		/// リセット
		/// </summary>
		public void Reset()
		{
		}

		/// <summary>
		/// クリア
		/// </summary>
		public void Clear()
		{
			// When the manager instance reads as false, for example when it is absent, removal is
			// skipped instead of calling into it.
			if (!MonoSingleton<AppCueSheetManager>.Instance)
			{
				return;
			}
			MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(cueSheetName);
		}
	}

	/// <summary>
	/// SEデータ
	/// </summary>
	public class SEData
	{
		/// <summary>
		/// Built once when SEData is first used, so SysSound must be ready by then; the first pair
		/// is fixed and the result pair comes from SysSound.
		/// </summary>
		public static string[] DownloadPaths =
		{
			"Sound/Sound012/Sound012_001_001.acb",
			"Sound/Sound012/Sound012_001_001.awb",
			// リザルト
			SysSound.GeResultSe().cueSheetAcbDownloadPath,
			SysSound.GeResultSe().cueSheetAwbDownloadPath,
		};

		public SEData()
		{
			// Sheet names are cached at construction, and every play call uses these cached names.
			this.ArbeitSheet = SysSound.GetInGameSeArbeitSe().cueSheetName;
			this.ArbeitSheetPath = SysSound.GetInGameSeArbeitSe().cueSheetPath;
			this.ResultSheet = SysSound.GeResultSe().cueSheetName;
			this.ResultSheetPath = SysSound.GeResultSe().cueSheetPath;
		}

		public void Regist()
		{
			MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(ArbeitSheet, false, ArbeitSheetPath, null);
			MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(ResultSheet, false, ResultSheetPath, null);
		}

		public void Remove()
		{
			MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(ArbeitSheet);
			MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(ResultSheet);
		}

		public string CueSheet { get { return this.ArbeitSheet; } }
		public string CueSheetPath { get { return this.ArbeitSheetPath; } }

		public void PlayCoin()
		{
			// The coin sound comes from the result sheet, not the arbeit sheet; each wrapper
			// passes a fixed priority, from -10 to 50 across this class.
			this.play(this.ResultSheet, "1", 0);
		}
		public void PlayCountDown()
		{
			this.play(this.ArbeitSheet, "se_d01", 40);
		}
		public void PlayGameStart()
		{
			this.play(this.ArbeitSheet, "se_d02", 50);
		}
		public void PlayGameEnd()
		{
			this.play(this.ArbeitSheet, "se_d03", 50);
		}
		public void PlayPopHeart()
		{
			this.play(this.ArbeitSheet, "se_d04", -10);
		}
		public void PlayGetCoin()
		{
			this.play(this.ArbeitSheet, "se_d05", 10);
		}
		public void PlayGetItem()
		{
			this.play(this.ArbeitSheet, "se_d06", 10);
		}
		public void PlayWarp()
		{
			this.play(this.ArbeitSheet, "se_d07", 10);
		}
		public void PlayDispSpot()
		{
			this.play(this.ArbeitSheet, "se_d08", 10);
		}
		public void PlayWalk()
		{
			this.play(this.ArbeitSheet, "se_d09", -10);
		}

		/// <summary>
		/// Fade times are set on the whole sheet before each play; no wrapper passes them, so every
		/// SE here plays with 0 fade in and out.
		/// </summary>
		private void play(string cueSheet_, string cueName_, int priority_, float fadeInTime = 0.0f, float fadeOutTime = 0.0f)
		{
			var cs = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(cueSheet_);
			if (cs != null)
			{
				cs.setFadeInTime(fadeInTime);
				cs.setFadeOutTime(fadeOutTime);
				cs.playSe(cueName_, priority_, null);
			}
		}

		private void stop(string cueSheet_, string cueName_)
		{
			var cs = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(cueSheet_);
			if (cs != null)
			{
				cs.stop(cueName_, false);
			}
		}

		readonly string ArbeitSheet = null;
		readonly string ArbeitSheetPath = null;
		readonly string ResultSheet = null;
		readonly string ResultSheetPath = null;
	}

	/// <summary>
	/// BGMデータ
	/// </summary>
	public class BGMData
	{
		/// <summary>
		/// Two fixed BGM asset paths, read by the outer DownloadPaths without an instance.
		/// </summary>
		public static string[] DownloadPaths =
		{
			"Sound/Sound012/Sound012_001_002.acb",
			"Sound/Sound012/Sound012_001_002.awb",
		};

		public BGMData()
		{
			// Only the arbeit BGM sheet is registered by Regist; the basic BGM sheet used below is
			// looked up but never added here.
			this.ArbeitSheet = SysSound.GetInGameSeArbeitBgm().cueSheetName;
			this.ArbeitSheetPath = SysSound.GetInGameSeArbeitBgm().cueSheetPath;
		}

		public void Regist()
		{
			MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(ArbeitSheet, false, ArbeitSheetPath, null);
		}

		public void Remove()
		{
			MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(ArbeitSheet);
		}

		public string CueSheet { get { return this.ArbeitSheet; } }
		public string CueSheetPath { get { return this.ArbeitSheetPath; } }

		public void PlayBGM()
		{
			// The street tune plays from the basic BGM sheet, with the enum value as its cue name,
			// so BGM_STREET (0) becomes "0".
			this.play(SysSound.GetBasicBgm().cueSheetName, ((int)eBgm.BGM_STREET).ToString(), 50);
		}
		public void StopBGM()
		{
			this.stop(SysSound.GetBasicBgm().cueSheetName, ((int)eBgm.BGM_STREET).ToString());
		}
		public bool IsPlayBGM()
		{
			return this.isPlaying(SysSound.GetBasicBgm().cueSheetName, ((int)eBgm.BGM_STREET).ToString());
		}

		/// <summary>
		/// Game BGM and the result jingle both play on the arbeit sheet at priority 100, above
		/// every SE priority in this file.
		/// </summary>
		public void PlayGameBGM()
		{
			this.play(this.ArbeitSheet, "bgm_d01", 100);
		}
		public void PlayResult()
		{
			this.play(this.ArbeitSheet, "jgl_d01", 100);
		}
		public void StopResult()
		{
			this.stop(this.ArbeitSheet, "jgl_d01");
		}

		public void StopGameBGM()
		{
			this.stop(this.ArbeitSheet, "bgm_d01");
		}

		/// <summary>
		/// Pause and resume address the same "bgm_d01" cue, so resume only affects the game BGM.
		/// </summary>
		public void PauseGameBGM()
		{
			this.pause(this.ArbeitSheet, "bgm_d01");
		}

		public void ResumeGameBGM()
		{
			this.resume(this.ArbeitSheet, "bgm_d01");
		}

		private void play(string cueSheet_, string cueName_, int priority_ = 0)
		{
			var cs = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(cueSheet_);
			if (cs != null)
			{
				cs.playBgm(cueName_, priority_, null);
			}
		}

		private void stop(string cueSheet_, string cueName_)
		{
			var cs = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(cueSheet_);
			if (cs != null)
			{
				cs.stop(cueName_, false);
			}
		}

		private void pause(string cueSheet_, string cueName_)
		{
			var cs = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(cueSheet_);
			if (cs != null)
			{
				cs.pause(cueName_);
			}
		}

		private void resume(string cueSheet_, string cueName_)
		{
			var cs = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(cueSheet_);
			if (cs != null)
			{
				cs.resume(cueName_);
			}
		}

		private bool isPlaying(string cueSheet_, string cueName_)
		{
			var cs = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(cueSheet_);
			// False when the sheet is not registered; otherwise true only while the cue's playback
			// status is Playing.
			return cs != null && cs.getCueState(cueName_) == CriAtomExPlayback.Status.Playing;
		}

		readonly string ArbeitSheet = null;
		readonly string ArbeitSheetPath = null;
	}
}
