using UnityEngine;

namespace Flux
{
	/// <summary>
	/// サウンドデータ
	/// </summary>
	[System.Serializable]
	public class FCRISoundData  {
		public GameObject m_target;						// AppCueSheetを持つ対象
		public FCRISoundAction m_action;				// アクション
		public int m_seId					= 0;		// SEID
		public float m_volume				= 0;		// ボリューム
		public float m_startTime			= 0.0f;		// 再生開始時間
		public bool m_fadeIn				= false;	// フェードイン
		public float m_fadeInTime			= 0.0f;		// フェードインするタイミング
		public bool m_fadeOut				= false;	// フェードアウト
		public float m_fadeOutTime			= 0.0f;		// フェードアウトするタイミング
		public bool m_finish				= true;		// 終了時に止めるか
	}
}
