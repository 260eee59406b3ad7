/*
 * Defines the serialized settings of a voice cue and an event that plays it through the
 * FluxManager's voice manager. On trigger the event fetches a FluxSoundData for its FCRIVoiceData,
 * then plays, stops or changes volume according to m_action. Pause, resume, finish and stop
 * forward to that data. OnUpdateEvent stops the voice when Sequence.Speed leaves 1, and when speed
 * returns to 1 it seeks to m_startTime plus the elapsed time and plays again.
 */
using System;
using UnityEngine;

namespace Flux
{
	/// <summary>
	/// ボイスデータ
	/// </summary>
	[System.Serializable]
	public class FCRIVoiceData  {
		/// <summary>
		/// m_action picks what OnTrigger does. m_volume feeds both ChangeVolume and replay.
		/// m_startTime and m_fadeOutTime are applied when playback resumes after a speed change.
		/// m_finish decides whether OnFinish stops the voice.
		/// </summary>
		public FCRISoundAction m_action;	// アクション
		public int m_seId						= 0;		/// <summary>SEID</summary>
		public float m_volume				= 0;		/// ボリューム
		public float m_startTime			= 0.0f;		/// 再生開始時間
		public bool m_fadeIn					= false;	/// フェードイン
		public float m_fadeInTime			= 0.0f;		/// フェードインするタイミング
		public bool m_fadeOut				= false;	/// フェードアウト
		public float m_fadeOutTime			= 0.0f;		/// フェードアウトするタイミング
		public bool m_finish					= true;		/// 終了時に止めるか

		public FCRIVoiceData() {
		}
	}

	/// <summary>
	/// ０―トラック定義
	/// </summary>
	[FEvent("Original/CRI/Voice")]
	public class FCRIVoiceEvent : FEvent
	{
		#region GC.Flux_Track元からのメンバ
		[SerializeField]
		private FCRIVoiceData m_data;

		private AppCueSheet m_cueSheet = null;
		private FluxCriBaseManager.FluxSoundData m_voiceData = null;

		private float m_currentSpeed;
		
		#endregion
		public FCRIVoiceEvent () {
			m_data = new FCRIVoiceData();
		}
		/// <summary>
		/// 初期化
		/// </summary>
		protected override void OnInit() {
		}

		/// <summary>
		/// トリガー時点で行う初期化
		/// </summary>
		protected void TriggerInit() {
			// Assumes normal speed, so the first Sequence.Speed that differs from 1 stops the
			// voice.
			m_currentSpeed = 1;
			if (MonoSingleton<FluxManager>.Instance != null) {
				// Stays null when no FluxManager exists; OnTrigger then does nothing, and each
				// later trigger tries again.
				m_voiceData = MonoSingleton<FluxManager>.Instance.Voice.GetData(m_data);
			}
		}

		protected void reset() {
			m_cueSheet = null;
			m_voiceData = null;
		}
		/// <summary>
		/// トリガー発生時のイベント
		/// </summary>
		protected override void OnTrigger(float timeSinceTrigger) {
			if (m_voiceData == null) {
				// プレイヤー上か
				TriggerInit();
			}
			if (m_voiceData != null) {
				switch(m_data.m_action) {
				case FCRISoundAction.Play:
					m_voiceData.Play(FluxCriBaseManager.FluxSoundData.PlayType.NONE);
					break;
				case FCRISoundAction.Stop:
					m_voiceData.Stop(false);
					break;
				case FCRISoundAction.ChangeVolume:
					m_voiceData.ChangeVolume(m_data.m_volume);
					break;
				}
				m_voiceData.InitStatus();
			}
		}
		
		/// <summary>
		/// 一時停止での処理
		/// </summary>
		protected override void OnPause() {
			m_voiceData.Pause();
		}

		/// <summary>
		/// 再開での処理
		/// </summary>
		protected override void OnResume() {
			if (Sequence.IsPlaying) {
				m_voiceData.Resume();
			}
		}

		/// <summary>
		/// 終了時の処理
		/// </summary>
		protected override void OnFinish() {
			// Volume changes stay in effect at the end; the other actions stop the voice only when
			// m_finish is set.
			if (m_voiceData != null && m_data.m_action != FCRISoundAction.ChangeVolume) {
				if (m_data.m_finish) {
					m_voiceData.Stop(false);
				}
			}
		}

		/// <summary>
		/// 中断処理
		/// </summary>
		protected override void OnStop() {
			if (m_voiceData != null) {
				m_voiceData.Stop(false);
			}
		}

		/// <summary>
		///  アップデート
		/// </summary>
		protected override void OnUpdateEvent(float timeSinceTrigger) {
			if (m_currentSpeed == Sequence.Speed) {
				return;
			}
			m_currentSpeed = Sequence.Speed;
			
			// Only a return to exactly 1 restarts playback; any other speed stops it.
			if (m_currentSpeed == 1.0f) {
				// SEの再生位置の対応
				if (m_voiceData.IsStateRemoved()) {
					m_voiceData.SetSeek(m_data.m_startTime + timeSinceTrigger);	// 再生値のセット
					m_voiceData.SetVolume(m_data.m_volume);
					m_voiceData.SetFadeOut(m_data.m_fadeOutTime);
					m_voiceData.Play(FluxCriBaseManager.FluxSoundData.PlayType.NONE);
				}
			} else {
				m_voiceData.Stop(true);
			}
		}
	}
}
