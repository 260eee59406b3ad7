using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// ボタンセット
/// </summary>
public class EtudeCtrlBtnSet : MonoBehaviour
{
	/// <summary>
	/// アニメーションヘルパー
	/// </summary>
	[SerializeField] EtudeAnimatorHelper m_animatorHelper;

	/// <summary>
	/// Clicks are received through this collider's object, not through the button set itself.
	/// </summary>
	[SerializeField] BoxCollider m_collider;

	//	---------------------------------------------------------------------------------------------------

	/// <summary>
	/// コライダーにクリック時の挙動を設定
	/// </summary>
	public void SetClick( Action action )
	{
		// Assigning replaces any earlier handler; a null action leaves a handler that does
		// nothing.
		UIEventListener.Get( m_collider.gameObject ).onClick = ( GameObject go_ ) => 
		{
			if ( action != null )
			{
				action();
			}
		};
	}

	/// <summary>
	/// 初期化
	/// </summary>
	public IEnumerator OnInit()
	{
		// Finishes after one frame; there is nothing to set up.
		yield return true;
	}

	/// <summary>
	/// アニメーションイン
	/// </summary>
	public void In()
	{
		m_animatorHelper.In();
	}

	/// <summary>
	/// アニメーションオン
	/// </summary>
	public void On()
	{
		m_animatorHelper.On();
	}

	/// <summary>
	/// アニメーションアウト
	/// </summary>
	public void Out()
	{
		// After Out the object is inactive, so In needs it reactivated first.
		m_animatorHelper.Out();
	}

	/// <summary>
	/// アニメーションオフ
	/// </summary>
	public void Off()
	{
		// Plays "Off" through Play, so unlike Out the object stays active.
		m_animatorHelper.Play( "Off" );
	}
}
