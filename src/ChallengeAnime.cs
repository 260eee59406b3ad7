/*
 * Plays the named animator states In, Out, On and Off through an AnimatorHelper that is fetched on
 * first use, and calls AppUICollider around them. Each public method passes its state name to
 * play, which first stops any animation still running. In and Out go through a wrapper finish
 * callback, while On and Off call a different Play overload with an extra argument of 1 and hand
 * the caller's callback straight through.
 */
using UnityEngine;
using static Sys;

public class ChallengeAnime : MonoBehaviour {
	[SerializeField]
	protected Animator m_animeMain;

	// 汎用アニメパラメーター
	protected AnimatorHelper m_anime;

	//-------------------------------------------------------------------
	// In
	//-------------------------------------------------------------------
	public void In(GameObjectDelegate finishDel = null) {
		play("In", finishDel);
	}

	//-------------------------------------------------------------------
	// Out
	//-------------------------------------------------------------------
	public void Out(GameObjectDelegate finishDel = null) {
		play("Out", finishDel);
	}

	//-------------------------------------------------------------------
	// On
	//-------------------------------------------------------------------
	public void On(GameObjectDelegate finishDel = null) {
		play("On", finishDel);
	}

	//-------------------------------------------------------------------
	// Off
	//-------------------------------------------------------------------
	public void Off(GameObjectDelegate finishDel = null) {
		play("Off", finishDel);
	}

	//-------------------------------------------------------------------
	// play
	//-------------------------------------------------------------------
	void play(string stateName, GameObjectDelegate finishDel = null) {
		// The helper is looked up on the first play rather than at startup, so m_animeMain must be
		// assigned in the inspector before any of the public methods is called.
		if (m_anime == null) {
			m_anime = AnimatorHelper.Get (m_animeMain);
		}

		// Only Out calls AppUICollider.On here. The matching Off(1) calls come from an interrupted
		// play below or from the In finish callback.
		if (stateName == "Out") {
			AppUICollider.On ();
		}
		// A running animation is stopped before the new state starts, and AppUICollider.Off(1) is
		// called because that animation is being replaced.
		if (m_anime.IsPlay) {
			m_anime.Stop ();
			AppUICollider.Off(1);
		}

		// アニメーション再生
		GameObjectDelegate del = (go) => {
			// Runs when an In or Out animation finishes. In additionally calls Off(1), and both
			// then forward go to the caller's delegate if one was given.
			if (stateName == "In") {
				AppUICollider.Off(1);
			}
			if (finishDel != null) {
				finishDel(go);
			}
		};


		// ローカルアニメ
		if (stateName == "On" || stateName == "Off") {
			// On and Off skip the wrapper, so finishing them never calls AppUICollider.
			m_anime.Play (stateName, 1,
				finishDel, null
			);
		}
		// 全体動作アニメ
		else {
			m_anime.Play (stateName,
				del, null
			);
		}
	}
}
