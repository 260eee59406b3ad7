/*
 * Drives CRI sound playback from a Flux sequence event. On trigger it fetches a FluxSoundData from
 * the FluxManager's sound manager using the serialized m_data, then plays, stops or changes volume
 * according to m_data.m_action. Pause, resume, finish and stop all forward to that same sound
 * data. While the event runs, OnUpdateEvent stops the sound when Sequence.Speed leaves 1 and
 * restarts it at the matching position when speed returns to 1.
 */
using System;
using UnityEngine;

namespace Flux
{
	/// <summary>
	/// ０―トラック定義
	/// </summary>
	[FEvent("Original/CRI/Sound")]
	public class FCRISoundEvent : FEvent
	{
		[SerializeField]
		private FCRISoundData m_data;
		/// <summary>ACB</summary>
		private AppCueSheet m_cueSheet = null;
		private FluxCriBaseManager.FluxSoundData m_soundData = null;
		private bool m_fadeOutStartFlg = false;
		private float m_currentSpeed;
		public FCRISoundEvent () {
			m_data = new FCRISoundData();
		}

		/// <summary>初期化</summary>
		protected override void OnInit() {
		}

		/// <summary>トリガー時点で行う初期化</summary>
		protected void TriggerInit() {
			// Speed starts at 1 so that OnUpdateEvent acts only once Sequence.Speed differs from
			// normal playback.
			m_currentSpeed = 0.0f;
		
			// 速度を通常に戻しておく
			m_currentSpeed = 1.0f;
			
			if (MonoSingleton<FluxManager>.Instance != null) {
				// The sound data and its cue sheet are fetched lazily on the first trigger;
				// without a FluxManager they stay null and OnTrigger returns early.
				m_soundData = MonoSingleton<FluxManager>.Instance.Sound.GetData(m_data);
				m_cueSheet = m_soundData.cueSheet;
			}
		}
		
		protected void reset() {
			m_soundData = null;
			if (m_data.m_target != null) {
				UnityEngine.Object.Destroy(m_data.m_target.GetComponent<AppCueSheet>());
			}
		}
		/// <summary>トリガー発生時のイベント</summary>
		/// <param name="timeSinceTrigger">スタートからの経過時間</param>
		protected override void OnTrigger(float timeSinceTrigger) {
			App.Log("CRISound timeSinceTrigger:" + timeSinceTrigger);
			if (m_soundData == null) {
				// プレイヤー上か
				TriggerInit();
			}
			if (m_soundData == null) {
				return;
			}
			switch(m_data.m_action) {
			case FCRISoundAction.Play:
				m_soundData.Play(FluxCriBaseManager.FluxSoundData.PlayType.NONE);
				break;
			
			case FCRISoundAction.Stop:
				m_soundData.Stop(false);
				break;
			
			case FCRISoundAction.ChangeVolume:
				m_soundData.ChangeVolume(m_data.m_volume);
				break;
			}
			// The status is reset after every action, including ChangeVolume.
			m_soundData.InitStatus();
		}

		/// <summary>一時停止での処理</summary>
		protected override void OnPause() {
			m_soundData.Pause();
		}
		/// <summary>再開での処理</summary>
		protected override void OnResume() {
			if (Sequence.IsPlaying) {
				m_soundData.Resume();
			}
		}

		/// <summary>終了時の処理</summary>
		protected override void OnFinish() {
			// ChangeVolume events never stop the sound at their end; the other actions stop it
			// only when m_finish is set.
			if (m_soundData != null && m_data.m_action != FCRISoundAction.ChangeVolume) {
				if (m_data.m_finish) {
					m_soundData.Stop(false);
				}
			}
		}

		/// <summary>中断処理</summary>
		protected override void OnStop() {
			if (m_soundData != null) {
				m_soundData.Stop(false);
			}
		}

		/// <summary>アップデート</summary>
		/// <param name="timeSinceTrigger">スタートからの経過時間</param>
		protected override void OnUpdateEvent(float timeSinceTrigger) {
			// Reacts only to changes of Sequence.Speed, so each new speed is handled once.
			if (m_currentSpeed == Sequence.Speed) {
				return;
			}
			m_currentSpeed = Sequence.Speed;
			
			if (m_currentSpeed == 1.0f) {
				// SEの再生位置の対応
				if (m_soundData.IsStateRemoved()) {
					// Example: with m_startTime 0.5 and 3 seconds since the trigger, playback
					// resumes at 3.5.
					m_soundData.SetSeek(m_data.m_startTime + timeSinceTrigger);	// 再生値のセット
					m_soundData.SetVolume(m_data.m_volume);
					m_soundData.SetFadeOut(m_data.m_fadeOutTime);
					m_soundData.Play(FluxCriBaseManager.FluxSoundData.PlayType.NONE);
				}
			} else {
				App.Log("CRI Sound Stop time:" + timeSinceTrigger);
				m_soundData.Stop(true);
			}
		}
	}
}
