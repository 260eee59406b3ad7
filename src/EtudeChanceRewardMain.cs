/*
 * Plays the In animation on a serialized animator and calls the caller back when it ends. The
 * nested AnimatorObject wraps the animator in an AnimatorHelper on first use and keeps one
 * callback slot that In, On and Off share.
 */
using System;
using UnityEngine;

public class EtudeChanceRewardMain : MonoBehaviour
{
	[Serializable]
	public class UI
	{
		[Serializable]
		public class AnimatorObject
		{
			[SerializeField]
			private Animator m_anime;

			private AnimatorHelper m_animeHelper;

			private Action m_finishDel;

			public AnimatorHelper Anime
			{
				get
				{
					// The helper is built only on first access, so the serialized animator must be
					// assigned by then.
					if (m_animeHelper == null)
					{
						m_animeHelper = AnimatorHelper.Get(m_anime);
					}
					return m_animeHelper;
				}
			}

			public void In(Action finishDel = null)
			{
				// There is only one slot, so a second call before the first animation ends
				// replaces the pending callback and only the newer one runs.
				m_finishDel = finishDel;
				Anime.Play("In", delegate
				{
					onFinish();
				});
			}

			public void On(Action finishDel = null)
			{
				m_finishDel = finishDel;
				Anime.Play("On", delegate
				{
					onFinish();
				});
			}

			public void Off(Action finishDel = null)
			{
				m_finishDel = finishDel;
				Anime.Play("Off", delegate
				{
					onFinish();
				});
			}

			private void onFinish()
			{
				// A null check lets callers pass no callback.
				if (m_finishDel != null)
				{
					m_finishDel();
				}
			}
		}

		public AnimatorObject anim;
	}

	[SerializeField]
	private UI m_ui;

	public void In(Action result_)
	{
		m_ui.anim.In(result_);
	}
}
