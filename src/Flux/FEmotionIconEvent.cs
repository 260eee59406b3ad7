/*
 * Shows an emotion icon during a Flux event by driving its Animator. On trigger the event asks the
 * FluxManager's EmoIcon manager for a script matching m_data. For the In_Off action it plays the
 * controller's "_In" state and, once that state ends, the "_On" state. Every update re-seeks the
 * current clip to the sequence time so that scrubbing stays in sync. On finish the icon goes back
 * to the manager with the "_Off" state, and on stop it is removed directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Flux
{
	/// <summary>
	/// エモティコンデータ
	/// </summary>
	[System.Serializable]
	public class FEmotionIconData  {
		public FEmotionIconOwner m_target;			// 操作する対象
		public FEmotionIconAction m_action;			// アクション
		public FEmotionIconType m_type;			// アイコンタイプ
		public bool m_reverse				= false;	// 反転させるか
		public Vector2 m_localPos;
		public FEmotionIconData() {
			m_localPos = new Vector2(0.0f, 0.0f);
		}
	}

	/// <summary>
	/// エモジ０―トラック定義
	/// </summary>
	[FEvent("Original/EmotionIcon")]
	public class FEmotionIconEvent : FEvent
	{
		[SerializeField]
		private FEmotionIconData m_data = new FEmotionIconData();

		private GameObject m_iconObj = null;					// 制御するオブジェクト
		private Animator m_anime = null;
		private float m_prevStartTime;
		private string m_currentClipName = string.Empty;
		private string m_prevClipName = string.Empty;
		/// <summary>
		/// Name of the runtime Animator controller, used as the prefix of the _In, _On and _Off
		/// state names.
		/// </summary>
		private string m_cotrollerName = string.Empty;			// 再生時のエモティコン名
		
		public FEmotionIconEvent () {
		}

		public override string Text {
			get {
				return System.Enum.GetName(typeof(FEmotionIconType), m_data.m_type);
			}
			set {
			}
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
			if (MonoSingleton<FluxManager>.Instance == null) {
				return;
			}

			EmoIconScript script = MonoSingleton<FluxManager>.Instance.EmoIcon.GetScript(m_data);
			if (script != null) {
				m_iconObj = script.gameObject;
				m_anime = script.ctrlFukiBaseAnimator;
				m_cotrollerName = m_anime.runtimeAnimatorController.name;
			}
		}

		protected void reset() {
		}
		
		/// <summary>
		/// トリガー発生時のイベント
		/// </summary>
		protected override void OnTrigger(float timeSinceTrigger) {
			// When Sequence.Speed equals 999, the trigger does nothing.
			if (Sequence.Speed == 999.0f) {
				return;
			}
			// The script and Animator are looked up again on every trigger; if none is found,
			// m_anime keeps its previous value.
			TriggerInit();
			if (m_anime == null) {
				return;
			}

			switch(m_data.m_action){
			case FEmotionIconAction.In_Off:
				animePlay(m_anime, m_cotrollerName + "_In", ()=>{
					animePlay(m_anime, m_cotrollerName + "_On", ()=>{
					});
				});
				break;
			}
		}

		protected void animePlay(Animator anime_, string motion, Action call_) {
			if (anime_ != null) {
				m_currentClipName = motion;
				anime_.Play(motion);
				StartCoroutine(animationEndCall(anime_, call_));
			} else {
				call_.Invoke();
			}
		}
		
		protected IEnumerator animationEndCall(Animator anime_, Action call_) {
			// Waits one frame so that the Play call has taken effect before the state's
			// normalizedTime is read.
			yield return 0;
			
			// アニメーションが終了するまで繰り返します
			while ((anime_ != null) && (anime_.GetCurrentAnimatorStateInfo(0).normalizedTime < 1.0f)) {
				yield return 0;
			}
			
			call_.Invoke();
			yield return 0;
		}

		/// <summary>
		/// 一時停止での処理
		/// </summary>
		protected override void OnPause() {
		}

		/// <summary>
		/// 再開での処理
		/// </summary>
		protected override void OnResume() {
		}

		/// <summary>
		/// 終了時の処理
		/// </summary>
		protected override void OnFinish() {
			switch(m_data.m_action){
			case FEmotionIconAction.In_Off:
				// エモティコンの消え始める
				MonoSingleton<FluxManager>.Instance.EmoIcon.Remove(m_anime, m_cotrollerName + "_Off", m_iconObj);
				break;
			}
		}

		/// <summary>
		/// 中断処理
		/// </summary>
		protected override void OnStop() {
			if (MonoSingleton<FluxManager>.Instance == null) {
				return;
			}
			MonoSingleton<FluxManager>.Instance.EmoIcon.Remove(m_iconObj);
		}
		
		/// <summary>
		///  アップデート
		/// </summary>
		protected override void OnUpdateEvent(float timeSinceTrigger) {
			playSync(timeSinceTrigger);
		}

		private void playSync(float sec) {
			if (m_anime == null) {
				return;
			}
			AnimatorClipInfo[] clips = m_anime.GetCurrentAnimatorClipInfo(0);
			if (clips == null) {
				return;
			}
			if (clips.Length < 1) {
				return;
			}
			AnimationClip clip = clips[0].clip;
			if (clip == null) {
				return;
			}
			// Seeks only when the playing clip's name equals the requested state name; otherwise
			// the Animator runs on its own.
			if (m_currentClipName == clip.name){
				if (Sequence.Speed == 999.0f) {
					m_anime.Play(m_cotrollerName + "_Off");
					return;
				}
				// A newly seen clip records the current time as its start, so its progress is
				// measured from that point.
				if (clip.name != m_prevClipName) {
					m_prevClipName = clip.name;
					m_prevStartTime = sec;
				}
				float startTime = sec - m_prevStartTime;
				// Example: a 2 second clip first seen at sec 1 is set to normalized time 0.5 at
				// sec 2.
				float per = (startTime / clip.length) * 1.0f;
				m_anime.Play(clip.name, 0, per);
			}
		}
	}
}
