/*
 * Creates a copy of a prefab when the event triggers and destroys that copy when the event is
 * stopped.
 */
using System;
using UnityEngine;

namespace Flux
{
	/// <summary>
	/// ０―トラック定義
	/// </summary>
	[FEvent("Game Object/Instantiate")]
	public class FInstantiateEvent : FEvent
	{
		[SerializeField]
		private GameObject _prefab;	
		private GameObject _instance;
		
		public FInstantiateEvent () {
		}
		
		protected override void OnTrigger(float timeSinceTrigger) {
			_instance = (GameObject)UnityEngine.Object.Instantiate(_prefab);
		}

		/// <summary>
		/// 中断処理
		/// </summary>
		protected override void OnStop() {
			if (_instance != null) {
				// Destroy is deferred and allowed only in play mode, so in the editor
				// DestroyImmediate is used.
				if (Application.isPlaying) {
					UnityEngine.Object.Destroy(_instance);
				} else {
					UnityEngine.Object.DestroyImmediate(_instance);
				}
			}
		}
	}
}
