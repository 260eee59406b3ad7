/*
 * Plays one of four named animator states through a lazily fetched helper and runs an optional
 * callback when the state finishes. Each play calls AppUICollider.On once, and the stored flag
 * decides whether onFinish, or an interrupting play, calls AppUICollider.Off(1) for it.
 */
using UnityEngine;
using System;

[System.Serializable]
public class CommonAnimatorObject : MonoBehaviour
{
	// =========== シリアライズ対象 ==========
	[UnityEngine.Serialization.FormerlySerializedAs( "m_anime" )]
	[SerializeField] private Animator m_anime;
	// =====================================

	private AnimatorHelper m_animeHelper;
	/// <summary>
	/// Holds only the latest play's callback, so an interrupted play's callback is replaced and
	/// never run.
	/// </summary>
	private Action m_finishDel;
	private bool m_colliderOff;

	// 一応Property化
	public AnimatorHelper Anime
	{
		get
		{
			// Fetched from the serialized Animator on first access and reused afterwards.
			if( m_animeHelper == null )
			{
				m_animeHelper = AnimatorHelper.Get( m_anime );
			}

			return m_animeHelper;
		}
	}

	public void In( Action finishDel = null, bool colliderOff = true ) { play( finishDel, "In", colliderOff ); }
	public void Out( Action finishDel = null, bool colliderOff = true ) { play( finishDel, "Out", colliderOff ); }
	public void On( Action finishDel = null, bool colliderOff = true ) { play( finishDel, "On", colliderOff ); }
	public void Off( Action finishDel = null, bool colliderOff = true ) { play( finishDel, "Off", colliderOff ); }

	private void play( Action finishDel, string animeName, bool colliderOff = true )
	{
		// An interrupted animation never reaches onFinish, so its block is released here, by its
		// own call's flag, before a new one is taken.
		if( Anime.IsPlay )
		{
			Anime.Stop();

			if( m_colliderOff )
			{
				AppUICollider.Off( 1 );
			}
		}

		// Set only after the interrupted animation's flag has been used, so each Off(1) follows
		// the flag of the call it belongs to.
		m_colliderOff = colliderOff;

		AppUICollider.On();

		m_finishDel = finishDel;

		Anime.Play( animeName, onFinish, null );
	}

	private void onFinish( GameObject go )
	{
		if( m_colliderOff )
		{
			AppUICollider.Off( 1 );
		}

		if( m_finishDel != null )
		{
			m_finishDel();
		}
	}
}
