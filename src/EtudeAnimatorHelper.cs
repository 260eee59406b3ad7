/*
 * Wraps an Animator through AnimatorHelper so a named clip can be played with optional finish and
 * update callbacks. In, On and Out are fixed clip names, and Out also deactivates this object once
 * its clip ends.
 */
using UnityEngine;

/// <summary>
/// 演出向けのアニメーションヘルパー
/// </summary>
public class EtudeAnimatorHelper : MonoBehaviour
{
	/// <summary>
	/// アニメーター
	/// </summary>
	[SerializeField] Animator m_animator;

	/// <summary>
	/// アニメーションする
	/// </summary>
	public void Play( string animeName, GameObjectDelegate finDel = null, GameObjectDelegate updateDel = null )
	{
		AnimatorHelper.Get( m_animator ).Stop();                     // 再生が連続される場合があるので、一度ストップ
		AnimatorHelper.Get( m_animator ).Play( animeName, finDel, updateDel ); // 再生開始
	}

	//	---------------------------------------------------------------------------------------------------

	/// <summary>
	/// イン
	/// </summary>
	public void In( GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null )
	{
		Play( "In", finishDel, updateDel );
	}

	/// <summary>
	/// オン
	/// </summary>
	public void On( GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null )
	{
		Play( "On", finishDel, updateDel );
	}

	/// <summary>
	/// アウト
	/// </summary>
	public void Out( GameObjectDelegate finDel = null, GameObjectDelegate updateDel = null )
	{
		// The caller's callback is wrapped so the object is deactivated before finDel runs; finDel
		// may be null.
		GameObjectDelegate d = delegate( GameObject go )
		{
			this.gameObject.SetActive( false );	// アウトは終了したら非アクティブ
			if ( finDel != null )
			{
				finDel( go );
			}
		};
		
		Play( "Out", d, updateDel );
	}
}
