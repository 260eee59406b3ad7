/*
 * Wraps one spotlight animator and picks the animation variant by screen aspect ratio. onAwake
 * only binds the helper for the cursor animator, and BaseOnAwake lets callers run the base class
 * version separately.
 */
using UnityEngine;

/// <summary>
/// チュートリアルスポット
/// </summary>
public class TutorialSpot : TutorialAnimator {

	#region members

	/// <summary>
	/// カーソルアニメーター
	/// </summary>
	[SerializeField]
	Animator m_animeCursor;
	AnimatorHelper m_animeHelper;

	#endregion // members

	#region override

	/// <summary>
	/// 起動時
	/// </summary>
	protected override void onAwake() {
		// Does not call base.onAwake; BaseOnAwake exposes it.
		m_animeHelper = AnimatorHelper.Get(m_animeCursor);
	}

	#endregion // override

	#region public

	/// <summary>
	/// 再生
	/// </summary>
	public void Play(string animeName) {
		// 2:1
        if ((float)Screen.width / Screen.height > 1.8f)
        {
            // Ratios above 1.8 use the "-x2" clip: 2436x1125 gives about 2.17 and takes the
            // suffix, while 1920x1080 gives about 1.78 and does not.
            animeName += "-x2";
        }
		m_animeHelper.Play(animeName);
	}

	public void BaseOnAwake() {
		base.onAwake();
	}
	#endregion // public
}
