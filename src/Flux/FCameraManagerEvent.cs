/*
 * Switches which camera is active along a Flux track. Each event turns its camera on when
 * triggered and off when finished, and the track's first event starts by turning every event's
 * camera off.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Flux
{
	/// <summary>
	/// ０―トラック定義
	/// </summary>
	[FEvent("Camera/Camera Manager")]
	public class FCameraManagerEvent : FEvent
	{
		
		[Tooltip("Camera that should become active")] 
		[SerializeField]
		private Camera _camera;
		
		public FCameraManagerEvent () {
		}
		
		public Camera Camera {
			get {
				return _camera;
			}
			set {
				_camera = value;
			}
		}

		/// <summary>
		/// 初期化
		/// </summary>
		protected override void OnInit() {
			//　トラックの初期化時に、IDが０のイベントが基準となる
			if (GetId() == 0) {
				// Only the event with id 0 does this, so the cameras are reset once per track
				// initialization.
				List<FEvent> events = Track.Events;
				foreach(FCameraManagerEvent ev in events) {
					if (ev.Camera != null) {
						ev.Camera.gameObject.SetActive(false);
					}
				}
			}
		}

		/// <summary>
		/// トリガー発生時のイベント
		/// </summary>
		protected override void OnTrigger(float timeSinceTrigger) {
			_camera.gameObject.SetActive(true);
		}

		/// <summary>
		/// 終了時の処理
		/// </summary>
		protected override void OnFinish() {
			_camera.gameObject.SetActive(false);
		}
		
		public override string Text { 
			get {
				// The timeline label is the camera name, or a warning when none is set.
				return _camera == null ? "!Missing!" : _camera.name; 
			}
			set {
			}
		}	
	}
}
