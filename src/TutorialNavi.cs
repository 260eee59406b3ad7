/*
 * Shows one narration line with a face sprite and text, then plays its voice when the show
 * animation ends. m_state records whether the panel is already visible, so the next line uses the
 * On animation rather than the In entry. A button press calls the stored callback; on the last
 * line (m_isOut) the Out animation plays first.
 */
using System;
using UnityEngine;

/// <summary>
/// チュートリアルナビ
/// </summary>
public class TutorialNavi : TutorialAnimator {

	/// <summary>
	/// ステート
	/// </summary>
	enum State {
		On,
		Off,
	}

	#region members

	[SerializeField]
	GameObject m_button;

	[SerializeField]
	UISprite m_face;

	[SerializeField]
	UILabel m_label;

	Action m_finishDel;
	bool m_isOut;
	/// <summary>
	/// Set to On by Setup and back to Off only when the last line leaves, so consecutive lines skip
	/// the entry animation.
	/// </summary>
	State m_state;

	#endregion // members

	#region mono

	void Start() {
		AppClickSoundEventClick.Get(m_button).onClick += (_) => {
			if (m_isOut) {
				// onFinish runs after Out completes; for the other lines it runs at once and the
				// panel's state stays On.
				Out(onFinish);
				m_state = State.Off;
			} else {
				onFinish();
			}
		};
		gameObject.SetActive(false);
		m_state = State.Off;
	}

	#endregion // mono

	#region public

	/// <summary>
	/// セットアップ
	/// </summary>
	public void Setup(int faceId, int cueId, string text, Action finishDel, bool isOut) {
		m_isOut = isOut;
		gameObject.SetActive(true);
		// faceId is padded to two digits, so 3 becomes "Navi_Face_03".
		m_face.spriteName = string.Format("Navi_Face_{0:00}", faceId);
		m_label.text = text;
		m_finishDel = finishDel;
		if (m_state == State.On) {
			On(() => {
				TutorialMainManager.PlayVoice(cueId);
			});
		} else {
			m_state = State.On;
			In(() => {
				TutorialMainManager.PlayVoice(cueId);
			});
		}
	}

	#endregion // public

	#region private

	/// <summary>
	/// 終了時
	/// </summary>
	void onFinish() {
		// Deactivates before calling the callback; when the callback shows the next line, Setup
		// activates the panel again.
		gameObject.SetActive(false);
		if (m_finishDel != null) {
			m_finishDel();
		}
	}

	#endregion // private
}
